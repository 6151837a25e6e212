/*
 * Shows the account's sent-message report for a date range in a read-only grid, with totals below
 * it, and can export what is shown to a landscape A4 PDF. A search runs once when the form loads
 * and again each time the button is pressed. Every search replaces both the grid rows and the
 * totals label. Export reads from the grid and the label, not from the server, so the PDF matches
 * the last search.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BralaVan.constante;
using BralaVan.excepcao;
using BralaVan.modelo;
using BralaVan.Properties;
using BralaVan.util;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FontePdf = iTextSharp.text.Font;

namespace BralaVan.formulario
{
    public partial class HistoricoMensagemForm : Form
    {
        JsonUtil jsonUtil;
        RequisicaoHttpUtil requisicaoHttpUtil;

        public HistoricoMensagemForm()
        {
            InitializeComponent();
            this.jsonUtil = new JsonUtil();
            this.requisicaoHttpUtil = new RequisicaoHttpUtil();
            this.botaoExportar.BackColor = cores.AZUL1;
            // The default range covers the last 30 days, up to and including today.
            this.dataInicio.Value = DateTime.Today.AddDays(-30);
            this.dataFim.Value = DateTime.Today;
            // Rows are filled by position, so this column order must match the argument order of
            // Rows.Add in pesquisarMensagens. The PDF table also takes its column count and
            // headers from these columns.
            foreach (string coluna in new string[] { "Data", "Sender ID", "Mensagem", "Destinatários", "Partes", "SMS", "Entregues", "Recusadas", "Expiradas", "Não entregues", "Pendentes" })
            {
                grelhaMensagens.Columns.Add(coluna, coluna);
            }
        }

        private void HistoricoMensagemForm_Load(object sender, EventArgs e)
        {
            pesquisarMensagens();
        }

        private void botaoPesquisar_Click(object sender, EventArgs e)
        {
            pesquisarMensagens();
        }

        private void pesquisarMensagens()
        {
            // Both dates are sent as yyyyMMdd, eight digits with no separators, so only the date
            // part of each picker is used.
            string conteudoRespostaJson = requisicaoHttpUtil.executarRequisicaoGet(Settings.Default.enderecoDoServidor + "message/report?token=" + Ribbon.TOKEN
                + "&start=" + dataInicio.Value.ToString("yyyyMMdd") + "&end=" + dataFim.Value.ToString("yyyyMMdd"));
            // The grid is emptied before the result is checked, and export is enabled only after a
            // successful search. A failed search therefore leaves nothing to export.
            grelhaMensagens.Rows.Clear();
            botaoExportar.Enabled = requisicaoHttpUtil.sucesso;

            if (requisicaoHttpUtil.sucesso)
            {
                Historico historico = (Historico)jsonUtil.toObject(conteudoRespostaJson, typeof(Historico));
                foreach (MensagemReport mensagem in historico.sms)
                {
                    grelhaMensagens.Rows.Add(mensagem.recordDate, mensagem.sender, mensagem.text, mensagem.totalRecipients, mensagem.totalMessagesPart, mensagem.totalMessages,
                        mensagem.totalDelivered, mensagem.totalRefused, mensagem.totalExpired, mensagem.totalUndelivered, mensagem.totalPending);
                }
                labelTotais.Text = "Mensagens: " + historico.totalMessages + "   Partes: " + historico.totalMessagesPart + "   SMS: " + historico.totalSMS
                    + "   Destinatários: " + historico.totalRecipients + "\nEntregues: " + historico.totalDelivered + "   Recusadas: " + historico.totalRefused
                    + "   Expiradas: " + historico.totalExpired + "   Não entregues: " + historico.totalUndelivered + "   Pendentes: " + historico.totalPending;
            }
            else
            {
                // On failure, the error text replaces the totals instead of opening a message box.
                labelTotais.Text = ExcepcaoHandler.tratarMensagemDeErroDeSms(conteudoRespostaJson);
            }
        }

        private void botaoExportar_Click(object sender, EventArgs e)
        {
            if (dialogoGuardar.ShowDialog() == DialogResult.OK)
            {
                exportarParaPdf(dialogoGuardar.FileName);
                MensagemUtil.mostrarMensagemDeSucesso("Relatório exportado para " + dialogoGuardar.FileName);
            }
        }

        private void exportarParaPdf(string caminho)
        {
            FontePdf fonte = new FontePdf(FontePdf.HELVETICA, 8, FontePdf.NORMAL);
            FontePdf fonteNegrito = new FontePdf(FontePdf.HELVETICA, 8, FontePdf.BOLD);
            // Landscape A4 with 40-point side and bottom margins and a 140-point top margin, which
            // keeps the top of each page clear of the flowing content.
            Document documento = new Document(PageSize.A4.Rotate(), 40, 40, 140, 40);
            PdfWriter writer = PdfWriter.GetInstance(documento, new FileStream(caminho, FileMode.Create));
            // The page event handler is attached before Open so that it applies from the first
            // page onward.
            writer.PageEvent = new ITextEvents();
            documento.Open();
            documento.Add(new Paragraph("Histórico de mensagens de " + dataInicio.Value.ToString("dd-MM-yyyy") + " a " + dataFim.Value.ToString("dd-MM-yyyy"), new FontePdf(FontePdf.HELVETICA, 12, FontePdf.BOLD)));
            documento.Add(new Paragraph(labelTotais.Text, fonte));

            PdfPTable tabela = new PdfPTable(grelhaMensagens.Columns.Count);
            tabela.WidthPercentage = 100;
            // The first row, which holds the column headers, repeats at the top of each page the
            // table spans.
            tabela.HeaderRows = 1;
            tabela.SpacingBefore = 10;
            foreach (DataGridViewColumn coluna in grelhaMensagens.Columns)
            {
                tabela.AddCell(new Phrase(coluna.HeaderText, fonteNegrito));
            }
            foreach (DataGridViewRow linha in grelhaMensagens.Rows)
            {
                foreach (DataGridViewCell celula in linha.Cells)
                {
                    // Each grid row adds one cell per column, so the table fills row by row in
                    // step with the grid. A null cell value becomes an empty string.
                    tabela.AddCell(new Phrase(Convert.ToString(celula.Value), fonte));
                }
            }
            documento.Add(tabela);
            documento.Close();
        }
    }
}
