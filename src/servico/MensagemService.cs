/*
 * Sends SMS messages to phone numbers read from a chosen column of the active Excel sheet's used
 * range, through an HTTP server whose base address comes from settings. The public enviarMensagem
 * shows a pre-send summary and, once the user confirms, passes control to carregarDadosDoExcel,
 * which does the work on a background thread. Text marked as formatted that contains ##tag##
 * placeholders goes out as one GET request per row, with the tags filled from that row. Any other
 * text goes out as a single JSON POST listing every valid number. carregarNomesDasColunas builds
 * the tag-to-column map that personalized sends depend on, validarTelemoveis can clean numbers in
 * place beforehand, and the counters and recipient builder are instance fields shared by these
 * methods and their threads.
 */
using Microsoft.Office.Interop.Excel;
using BralaVan.excepcao;
using BralaVan.modelo;
using BralaVan.util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Application = Microsoft.Office.Interop.Excel.Application;
using Task = System.Threading.Tasks.Task;

namespace BralaVan.servico
{
    /// <summary>
    /// Keeps state between calls, so the order of calls matters. validarTelemoveis fills the
    /// counters that the confirmation summary reads, carregarNomesDasColunas fills the tag map, and
    /// the public enviarMensagem creates the recipient builder.
    /// </summary>
    class MensagemService
    {
        /// <summary>
        /// Accepts 9 followed by exactly eight digits, optionally preceded by one of the listed
        /// prefixes. For example, "923456789" and "+244923456789" pass, while "92345678" (too
        /// short) and "923 456 789" (has spaces) fail until they go through formatarTelemovel.
        /// </summary>
        private Regex regexTelemovel = new Regex(@"^(\+2449|002449|2449|9){1}[0-9]{8}$");
        private RequisicaoHttpUtil requisicaoHttpUtil;
        private JsonUtil jsonUtil;
        public MensagemForm mensagemForm { get; set; }
        /// <summary>
        /// Comma-separated list of valid recipients for the non-personalized POST. It is created
        /// only by the public enviarMensagem, so verificarNumeros and the send thread need that
        /// method to have run first.
        /// </summary>
        private StringBuilder stringBuilder;
        /// <summary>
        /// Maps each "##X##" tag to its column index within the used range. It is null until
        /// carregarNomesDasColunas has been called.
        /// </summary>
        private List<FormacaoMap> formacoesMap;
        /// <summary>
        /// Counts recipients that were accepted: by validation, by a successful personalized send,
        /// or by being added to the bulk list. Validation and sending both reuse this field and
        /// reset it.
        /// </summary>
        private long contadorDeEnvioDeMensagemPersonalizado = 0;
        private long contadorDeEnvioDeMensagemPersonalizadoParaDestinatariosIncorretos = 0;
        /// <summary>
        /// Sum of SMS segments over successful personalized sends. It is reported as the cost in
        /// that path's success message.
        /// </summary>
        private long totalDeMensagensEnviadas = 0;
        /// <summary>
        /// Set to true once validarTelemoveis starts, and set back to false only if validation
        /// throws. While true, the confirmation summary reports the validation counts instead of
        /// the raw row count.
        /// </summary>
        private bool validou = false;
        /// <summary>
        /// Worker thread of the most recent send. The bulk path aborts it from inside itself.
        /// </summary>
        private Thread task;
        public MensagemService()
        {
            this.requisicaoHttpUtil = new RequisicaoHttpUtil();
            this.jsonUtil = new JsonUtil();
        }

        /// <summary>
        /// Builds a pre-send report and asks for confirmation. Only a "Yes" answer shows the
        /// progress bar and starts the send. The report shows validated counts if validation ran,
        /// and otherwise shows the used range's row count, which includes any header row.
        /// </summary>
        public void enviarMensagem(string fentazoId, int colunaSelecionadaParaOsDestinatarios, string texto, bool textoEstaFormatado, DateTime agendamento, bool estaAgendada)
        {
            // A fresh builder is created for each send, so numbers from an earlier send are not
            // carried into the new recipient list.
            stringBuilder = new StringBuilder();
            Worksheet worksheet = Globals.ThisAddIn.GetActiveWorksheet();
            Microsoft.Office.Interop.Excel.Range range = worksheet.UsedRange;
            Regex regexPalavrasChave = new Regex(@"##\w*##");
            // Number of SMS segments the text needs, as computed by the form. It is multiplied per
            // recipient to estimate cost.
            int numMensagens = mensagemForm.getTotalDeMensagem(texto);
            StringBuilder sb = new StringBuilder("Sender Id: ").Append(fentazoId)
            .Append("\nColuna dos destinatários: ").Append(mensagemForm.GetColunaSelecionadaParaOsDestinatarios())
            .Append("\n\nMensagem: ").Append(texto)
            .Append("\n\nQuantidade de mensagens: ").Append(numMensagens);
            if (validou)
            {
                sb.Append("\nTotal de destinatários válidos: ").Append(contadorDeEnvioDeMensagemPersonalizado);
                sb.Append("\nTotal de destinatários inválidos: ").Append(contadorDeEnvioDeMensagemPersonalizadoParaDestinatariosIncorretos);
                if (!textoEstaFormatado) {
                    // The estimate is valid recipients times segments, for example 120 recipients
                    // × 2 segments = 240 SMS. It is omitted for formatted text because each
                    // personalized text can differ in length.
                    sb.Append("\nCusto de envio: ").Append(contadorDeEnvioDeMensagemPersonalizado * numMensagens).Append(" SMS");
                }
            }
            else
            {
                sb.Append("\nTotal de destinatários: ").Append(range.Rows.Count);
            }        
            // Tags in text that is not marked as formatted are left as literal text, so the user
            // is warned before it is sent that way.
            if (!textoEstaFormatado && regexPalavrasChave.Match(texto).Success)
            {
                sb.Append("\n\nA mensagem contém tags, mas será enviada como mensagem normal. Deseja prosseguir?");
            }
            else
            {
                if (textoEstaFormatado && regexPalavrasChave.Match(texto).Success){
                    sb.Append("\nMensagem personalizada");
                } else {
                    sb.Append("\nMensagem não personalizada");
                }
                sb.Append("\n\nDeseja prosseguir?");
            }
            if (MensagemUtil.mostrarJanelaDeConfirmacao("Confirmação - Pré-relatório de envio", sb.ToString()) == System.Windows.Forms.DialogResult.Yes)
            {
                mensagemForm.mostrarBarraDeProgresso(true);
                carregarDadosDoExcel(range, colunaSelecionadaParaOsDestinatarios, fentazoId, texto, textoEstaFormatado, agendamento, estaAgendada);
            }
        }
        private void carregarDadosDoExcel(Microsoft.Office.Interop.Excel.Range range,
        int colunaSelecionadaParaOsDestinatarios, string fentazoId, string texto, bool textoEstaFormatado, DateTime dateTime, bool estaAgendada)
        {
            // All Excel reads and the HTTP calls run on this thread, so the form is not blocked
            // while rows are processed. Results are reported through mensagemForm and message
            // boxes.
            task = new Thread(delegate () {
                // Row indices are relative to the used range and start at 1, so a header in the
                // first row is checked like any other cell.
                int linhaInicial = 1 , linhaFinal = range.Rows.Count;
                Regex regexPalavrasChave = new Regex(@"##\w*##");
                // Uses the same test as the confirmation step: formatted text with at least one
                // ##tag## takes the per-recipient path.
                if (textoEstaFormatado && regexPalavrasChave.Match(texto).Success)
                {
                    totalDeMensagensEnviadas = 0;
                    contadorDeEnvioDeMensagemPersonalizadoParaDestinatariosIncorretos = 0;
                    contadorDeEnvioDeMensagemPersonalizado = 0;
                    // Collects every tag occurrence, so a repeated tag appears more than once. The
                    // repeat is harmless because Replace below swaps every occurrence on the first
                    // pass.
                    MatchCollection matchCollection = regexPalavrasChave.Matches(texto);
                    List<string> lista = new List<string>();
                    foreach (Match m in matchCollection)
                    {
                        lista.Add(m.Value);
                    }
                    for (int indice = linhaInicial; indice <= linhaFinal; indice++)
                    {
                        try
                        {
                            if (range.Cells[indice, colunaSelecionadaParaOsDestinatarios] != null)
                            {
                              
                                Microsoft.Office.Interop.Excel.Range cell = range.Cells[indice, colunaSelecionadaParaOsDestinatarios];
                                // Strips separators before matching, so "(923) 456-789" becomes
                                // "923456789" and passes.
                                String telemovel = formatarTelemovel(cell.Text);
                                if (regexTelemovel.Match(telemovel).Success)
                                {
                                    StringBuilder sb = new StringBuilder().Append(texto);
                                    foreach (string campoFormatado in lista) {
                                        // The first map entry whose format equals the tag wins. A
                                        // tag with no entry, for example "##Z##" when column Z has
                                        // no header, stays in the text unchanged.
                                        foreach (FormacaoMap formacao in formacoesMap) {
                                            if (formacao.formato.Equals(campoFormatado)) {
                                                // Fills the tag with the displayed text of the same
                                                // row's mapped column. For example, "Olá ##B##" on a
                                                // row whose column B shows "Ana" becomes "Olá Ana".
                                                sb.Replace(campoFormatado, range.Cells[indice, formacao.indice].Text);
                                                break;
                                            }
                                        }
                                    }
                                    enviarMensagem(fentazoId, telemovel, sb.ToString(), estaAgendada, dateTime);
                                    // A recipient counts as sent only if the HTTP helper flagged
                                    // the last request as successful.
                                    if (requisicaoHttpUtil.sucesso) contadorDeEnvioDeMensagemPersonalizado++;
                                }
                                else
                                {
                                    contadorDeEnvioDeMensagemPersonalizadoParaDestinatariosIncorretos++;
                                    // Invalid numbers are painted red in the sheet, so the user
                                    // can find and correct them.
                                    cell.Font.Color = ColorTranslator.ToOle(System.Drawing.Color.Red);
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    // Any successful send, with or without invalid rows, closes the form and
                    // reports the total number of segments as the cost. Only when nothing was sent
                    // is an error shown, worded by whether any numbers were invalid.
                    if (contadorDeEnvioDeMensagemPersonalizado > 0 && contadorDeEnvioDeMensagemPersonalizadoParaDestinatariosIncorretos > 0)
                    {
                        mensagemForm.mostrarBarraDeProgresso(false);
                        mensagemForm.limparTelaComDelegate();
                        mensagemForm.ocultarJanela();
                        MensagemUtil.mostrarMensagemDeSucesso("Mensagem enviadas com sucesso para " + contadorDeEnvioDeMensagemPersonalizado + " destinatários.\nCusto de envio: " + totalDeMensagensEnviadas);
                    }
                    else if (contadorDeEnvioDeMensagemPersonalizado > 0)
                    {
                        mensagemForm.limparTelaComDelegate();
                        mensagemForm.mostrarBarraDeProgresso(false);
                        mensagemForm.ocultarJanela();
                        MensagemUtil.mostrarMensagemDeSucesso("Mensagem enviadas com sucesso para " + contadorDeEnvioDeMensagemPersonalizado + " destinatários.\nCusto de envio: " + totalDeMensagensEnviadas);
                    }
                    else if (contadorDeEnvioDeMensagemPersonalizadoParaDestinatariosIncorretos > 0)
                    {
                        mensagemForm.mostrarBarraDeProgresso(false);
                        MensagemUtil.mostrarMensagemDeErro("Mensagem não enviada", "Os números dos destinatários estão inválidos");
                    } else {
                        mensagemForm.mostrarBarraDeProgresso(false);
                        MensagemUtil.mostrarMensagemDeErro("Mensagem não enviada", "Não foi possível enviar as mensagens");
                    }
                    // Counters are cleared after reporting, so the next validation or send starts
                    // from zero.
                    contadorDeEnvioDeMensagemPersonalizado = 0;
                    contadorDeEnvioDeMensagemPersonalizadoParaDestinatariosIncorretos = 0;
                }
                else
                {
                    contadorDeEnvioDeMensagemPersonalizado = 0;
                    contadorDeEnvioDeMensagemPersonalizadoParaDestinatariosIncorretos = 0;
                    List<string> listaDeMensagens1 = new List<string>();
                    for (int indice = linhaInicial; indice <= linhaFinal; indice++)
                    {
                        try
                        {
                            if (range.Cells[indice, colunaSelecionadaParaOsDestinatarios] != null)
                            {
                                Microsoft.Office.Interop.Excel.Range cell = range.Cells[indice, colunaSelecionadaParaOsDestinatarios];
                                String telemovel = formatarTelemovel(cell.Text);
                                if (regexTelemovel.Match(telemovel).Success)
                                {
                                    // Valid numbers are joined as "n1,n2,...,". The trailing comma
                                    // is removed before posting.
                                    stringBuilder.Append(telemovel);
                                    stringBuilder.Append(",");
                                    contadorDeEnvioDeMensagemPersonalizado++;
                                }
                                else
                                {
                                    contadorDeEnvioDeMensagemPersonalizadoParaDestinatariosIncorretos++;
                                    cell.Font.Color = ColorTranslator.ToOle(System.Drawing.Color.Red);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    try
                    {
                        try {
                           // Drops the final comma, so "923456789,912345678," becomes
                           // "923456789,912345678". With no valid numbers the length is 0,
                           // Remove(-1, 1) throws ArgumentOutOfRangeException, and the empty catch
                           // lets the post go ahead with an empty list.
                           stringBuilder.Remove(stringBuilder.Length - 1, 1);
                        } catch (Exception e) {}

                        MensagemPost mensagemPost = new MensagemPost(fentazoId, stringBuilder.ToString(), texto);
                        mensagemPost.groups = "";
                        // A scheduled send passes the date as a 12-digit
                        // year-month-day-hour-minute string. An empty string means send
                        // immediately.
                        mensagemPost.schedule = estaAgendada ? dateTime.ToString("yyyyMMddHHmm") : "";

                        String data = jsonUtil.toJson(mensagemPost);
                        // One POST carries every recipient. The token travels in the query string,
                        // and the JSON body holds the sender, the recipients and the text.
                        String resultado = requisicaoHttpUtil.executarRequisicaoPost(Properties.Settings.Default.enderecoDoServidor + "message/send?token=" + Ribbon.TOKEN, data);
                        if (requisicaoHttpUtil.sucesso)
                        {                          
                            mensagemForm.limparTelaComDelegate();
                            mensagemForm.mostrarBarraDeProgresso(false);
                            mensagemForm.ocultarJanela();
                            // Cost is reported as valid recipients × segments for the shared text.
                            MensagemUtil.mostrarMensagemDeSucesso("Mensagem enviada com sucesso para " + contadorDeEnvioDeMensagemPersonalizado + " contactos.\nCusto de envio: " + (contadorDeEnvioDeMensagemPersonalizado * mensagemForm.getTotalDeMensagem(texto)) + " SMS");
                        }
                        else
                        {
                            mensagemForm.mostrarBarraDeProgresso(false);
                            // The server's response body is turned into a user-facing error text
                            // by ExcepcaoHandler.
                            MensagemUtil.mostrarMensagemDeErro("Mensagem não enviada", ExcepcaoHandler.tratarMensagemDeErroDeSms(resultado));
                        }
                    }
                    catch (WebException ex)
                    {
                        mensagemForm.mostrarBarraDeProgresso(false);
                        MensagemUtil.mostrarMensagemDeErro("Mensagem não enviada", ex.Message);
                    }
                    catch (Exception ex)
                    {
                        mensagemForm.mostrarBarraDeProgresso(false);
                        // Any other failure is shown with its stack trace as the detail text.
                        MensagemUtil.mostrarMensagemDeErro("Exitem números mal formatados", ex.StackTrace);
                    }
                    try
                    {
                        // The worker aborts itself as its last step. The empty catch does not stop
                        // the abort, because .NET Framework re-raises ThreadAbortException at the
                        // end of a catch block unless ResetAbort is called.
                        this.task.Abort();
                    }
                    catch (Exception e) {

                    }

                }
            });         
            task.Start();
        }

        /// <summary>
        /// Sends one personalized message by GET, with the text UTF-8 URL-encoded and the schedule
        /// parameter appended only when the send is scheduled. On success it adds this text's
        /// segment count to totalDeMensagensEnviadas. Exceptions are swallowed, and the caller
        /// reads requisicaoHttpUtil.sucesso to decide whether the send counted.
        /// </summary>
        private void enviarMensagem(string fentazoId, string telemovel, string texto, bool estaAgendada, DateTime dateTime)
        {
            try
            {
                StringBuilder sb = new StringBuilder(Properties.Settings.Default.enderecoDoServidor + "message/send?token=")
                    .Append(Ribbon.TOKEN).Append("&sender=").Append(fentazoId)
                    .Append("&recipients=").Append(telemovel)
                    .Append("&text=").Append(System.Web.HttpUtility.UrlEncode(texto, Encoding.UTF8))
                    .Append(estaAgendada? "&schedule=" + dateTime.ToString("yyyyMMddHHmm") : "");
                string resultado = requisicaoHttpUtil.executarRequisicaoGet(sb.ToString());
                if (requisicaoHttpUtil.sucesso) totalDeMensagensEnviadas += mensagemForm.getTotalDeMensagem(texto);
            }
            catch (Exception e){}
        }
        /// <summary>
        /// Rebuilds the tag map from the used range and returns the column letters of every column
        /// whose first-row cell has a value.
        /// </summary>
        public List<String> carregarNomesDasColunas()
        {
            formacoesMap = new List<FormacaoMap>();
            Worksheet worksheet = Globals.ThisAddIn.GetActiveWorksheet();
            Microsoft.Office.Interop.Excel.Range range = worksheet.UsedRange;
            int quantidadeDeColuna = range.Columns.Count;
            List<string> ls = new List<string>();
            for (var i = 1; i <= quantidadeDeColuna; i++)
            {
                if (range.Cells[1, i].Value2 != null)
                {
                    // Address has the form "$B$1:$B$50" for a multi-row range and "$B$1" for a
                    // single row. Splitting on '$' gives "B" at index 1 in both cases, so the tag
                    // becomes "##B##".
                    string address = range.Columns[i].Address;
                    Regex re = new Regex(@"(\$)(\w*):");
                    if (re.IsMatch(address))
                    {
                        string[] splits = address.Split('$');
                        ls.Add(splits[1]);
                        // The stored index is the column's position inside the used range. It
                        // matches how range.Cells is indexed during sending, even when the used
                        // range does not start at column A.
                        formacoesMap.Add(new FormacaoMap("##" + splits[1]+"##",i));
                    } else {
                        Regex re2 = new Regex(@"(\$)(\w*)");
                        if (re2.IsMatch(address))
                        {
                            string[] splits = address.Split('$');
                            ls.Add(splits[1]);
                            formacoesMap.Add(new FormacaoMap("##" + splits[1]+"##",i));
                        }
                    }
                       
                }
            }
            return ls;
        }
        /// <summary>
        /// Integer percentage, truncated: valor 3 of total 8 gives 300 / 8 = 37. A total of 0
        /// throws DivideByZeroException.
        /// </summary>
        private int getPercentagem(int valor, int total)
        {
            return (valor * 100) / total;
        }
        /// <summary>
        /// The range is read on the calling thread, and the returned thread does the scan. Cells
        /// that pass as they are are only counted. Cells that pass after cleaning are rewritten
        /// with the cleaned value. Cells that still fail are counted as invalid and painted red.
        /// </summary>
        private Thread validarTelemoveisAssincrono(int indiceDaColunaSelecionada)
        {
            Worksheet worksheet = Globals.ThisAddIn.GetActiveWorksheet();
            Microsoft.Office.Interop.Excel.Range range = worksheet.UsedRange;
            return new Thread(delegate ()
            {
                try
                {
                    contadorDeEnvioDeMensagemPersonalizado =  0;
                    contadorDeEnvioDeMensagemPersonalizadoParaDestinatariosIncorretos = 0;
                    // Set before the scan, so the confirmation summary switches to these counts
                    // even while the scan is still running.
                    validou = true;
                    int linhaFinal = range.Rows.Count;
                    for (int linha = 1; linha <= linhaFinal; linha++)
                    {
                        if (range.Cells[linha, indiceDaColunaSelecionada] != null)
                        {
                            Microsoft.Office.Interop.Excel.Range cell = range.Cells[linha, indiceDaColunaSelecionada];
                            string telemovel = cell.Text;
                            if (!regexTelemovel.Match(telemovel).Success)
                            {
                                telemovel = formatarTelemovel(telemovel);
                                if (regexTelemovel.Match(telemovel).Success)
                                {
                                    cell.Value = telemovel;
                                    // The "0" number format makes Excel show the rewritten number
                                    // as plain digits.
                                    cell.NumberFormat = "0";
                                    contadorDeEnvioDeMensagemPersonalizado++;
                                }
                                else
                                {
                                    contadorDeEnvioDeMensagemPersonalizadoParaDestinatariosIncorretos++;
                                    cell.Font.Color = ColorTranslator.ToOle(System.Drawing.Color.Red);
                                }
                            }
                            else
                            {
                                contadorDeEnvioDeMensagemPersonalizado++;
                            }
                        }
                    }
                    // Tells the form that validation has finished, on both the normal path and the
                    // error path.
                    mensagemForm.delegarActualizacao(false);
                }catch (Exception ice) {
                    validou = false;
                    mensagemForm.delegarActualizacao(false);
                    MensagemUtil.mostrarMensagemDeErro(ice.StackTrace);
                }
            });
        }
        public void validarTelemoveis(int indiceDaColunaSelecionada)
        {
            Thread task = validarTelemoveisAssincrono(indiceDaColunaSelecionada);
            task.Start();
        }
        /// <summary>
        /// Removes spaces, parentheses, underscores and hyphens, and nothing else. A null input
        /// gives an empty string, which then fails the phone regex.
        /// </summary>
        private string formatarTelemovel(string telemovel)
        {
            return telemovel != null? telemovel.Replace(" ", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty).Replace("_", string.Empty).Replace("-", string.Empty) : string.Empty;
        }
        /// <summary>
        /// Appends every cell whose raw text already matches the phone regex, with no cleaning, to
        /// the shared recipient builder, and paints the others red. It neither counts nor sends,
        /// and it needs stringBuilder to exist already.
        /// </summary>
        public void verificarNumeros(Microsoft.Office.Interop.Excel.Range range, int colunaSelecionadaParaOsDestinatarios, string fentazoId, string texto, bool textoEstaFormatado, DateTime dateTime, bool estaAgendada)
        {
            int linhaInicial = 1, linhaFinal = range.Rows.Count, colunas = range.Columns.Count;
            List<string> colunasNomes = new List<string>();
            for (int indice = linhaInicial; indice <= linhaFinal; indice++)
            {
                if (range.Cells[indice, colunaSelecionadaParaOsDestinatarios] != null)
                {
                    Microsoft.Office.Interop.Excel.Range cell = range.Cells[indice, colunaSelecionadaParaOsDestinatarios];
                    string text = cell.Text;
                    if (regexTelemovel.Match(text).Success)
                    {
                        stringBuilder.Append(text);
                        stringBuilder.Append(",");
                    }
                    else
                    {
                        cell.Font.Color = ColorTranslator.ToOle(System.Drawing.Color.Red);
                    }
                }
            }
        }
    }
}
