/*
 * Collects a sender ID, a recipient column from an Excel sheet, the message text and an optional
 * send time, checks them, and hands them to MensagemService, which receives a reference to this
 * form so it can call back into it. Sender IDs come from an HTTP request to the configured server,
 * made when the form is built and again each time it is shown. As the text changes, a counter
 * shows how many SMS parts it needs, based on whether every character is in an allowed set. The
 * methods that wrap work in Invoke can be called from a non-UI thread. Closing the window only
 * hides it, so one instance is shown again and again.
 */
using CircularProgressBar;
using BralaVan.constante;
using BralaVan.modelo;
using BralaVan.servico;
using BralaVan.util;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace BralaVan
{
    public partial class MensagemForm : Form
    {
        RequisicaoHttpUtil enviarMensagem = new RequisicaoHttpUtil();

        JsonUtil jsonUtil;
        RequisicaoHttpUtil requisicaoHttpUtil;
        MensagemService mensagemService;
        /// <summary>
        /// One-based: comboDestinatarios_SelectedIndexChanged_1 stores SelectedIndex + 1, so 0 (the
        /// default, or the value after the selection is cleared to -1) means no column is chosen,
        /// and EnviarMensagem rejects it.
        /// </summary>
        int indiceDaColunaSelecionadaParaOsDestinatarios; //index da coluna para os destinatarios selecionados no excel
        string colunaSelecionadaParaOsDestinatarios; //nome da coluna para os destinatarios selecionados no excel
        private Ribbon ribbon;

        /// <summary>
        /// Starts MaxLength at the larger plain-text limit (1530); getTotalDeMensagem later
        /// switches it by encoding. The sender-ID request in buscarFentazoIDs completes before the
        /// constructor returns.
        /// </summary>
        public MensagemForm()
        {
            InitializeComponent();
            this.txtMensagem.MaxLength = MensagemValidator.TAMANHO_MAXIMO_DA_MENSAGEM_SEM_CARACTERE_ESPECIAL;
            this.requisicaoHttpUtil = new RequisicaoHttpUtil();
            this.jsonUtil = new JsonUtil();
            this.mensagemService = new MensagemService();
            this.mensagemService.mensagemForm = this;
            this.botaoEnviar.BackColor = cores.AZUL1;
            this.lblCreditos.BackColor = cores.AZUL1;
            buscarFentazoIDs();
        }
        /// <summary>
        /// If no ribbon is set, the consultarCreditos calls in mostrarJanelaParaEnviarSms and
        /// ocultarJanela throw, and their catch blocks swallow the exception.
        /// </summary>
        public void setRibbon(Ribbon ribbon)
        {
            this.ribbon = ribbon;
        }
        public Ribbon getRibbon()
        {
            return ribbon;
        }

        
         

        private void botaoEnviar_Click(object sender, EventArgs e)
        {
            EnviarMensagem();
        }
        /// <summary>
        /// Invoke runs the change on the control's UI thread and waits for it, so a worker thread
        /// can toggle the send spinner.
        /// </summary>
        public void mostrarBarraDeProgresso(bool sim)
        {
            circularProgressBarEnviarMensagem.Invoke(new Action(delegate ()
            {
                circularProgressBarEnviarMensagem.Visible = sim;
            }));
        }

        /// <summary>
        /// Cancels every close except a Windows shutdown and hides the form instead. Hiding ends
        /// ShowDialog while keeping the instance and its state for the next
        /// mostrarJanelaParaEnviarSms.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.WindowsShutDown) return;

            e.Cancel = true;
            this.Hide();
        }
        
        /// <summary>
        /// Limits the schedule to between now and six days ahead. MaxDate is raised before MinDate
        /// moves up, so MinDate never exceeds MaxDate, which the picker would reject; Value is then
        /// reset to now, inside the new range.
        /// </summary>
        private void checkBoxAgendamento_CheckedChanged(object sender, EventArgs e)
        {
            txtAgendamento.Visible = checkBoxAgendamento.Checked;
            txtAgendamento.MaxDate = DateTime.Now.AddDays(6);
            txtAgendamento.MinDate = DateTime.Now;
            txtAgendamento.Value = DateTime.Now;
        }

        void verific()
        {
        }

        /// <summary>
        /// Checks run in order (sender, text, column, schedule), and the first failure shows an
        /// error and stops. The schedule check only rejects past times: a value 5 minutes ago gives
        /// TotalMinutes -5 and is refused. The picker value is passed even when scheduling is off;
        /// the last flag tells the service whether to use it.
        /// </summary>
        void EnviarMensagem()
        {
            string senderId = comboFentazoID.Text.Trim();
            string conteudo = txtMensagem.Text.Trim();

            if (senderId.Length == 0 )
            {
                MensagemUtil.mostrarMensagemDeErro("Selecione o Sender ID");
                return;
            }
            
            if (conteudo.Length == 0 )
            {
                MensagemUtil.mostrarMensagemDeErro("Informe o conteúdo da mensagem");
                return;
            }
            
            
            
            if (indiceDaColunaSelecionadaParaOsDestinatarios <= 0)
            {
                MensagemUtil.mostrarMensagemDeErro("Selecione a coluna dos destinatários no ficheiro Excel");
                return;
            }
            
            if (checkBoxAgendamento.Checked)
            {
                TimeSpan timeSpan = txtAgendamento.Value.Subtract(DateTime.Now);
                double totalMinutes = timeSpan.TotalMinutes;
                
                if (totalMinutes < 0)
                {
                    MensagemUtil.mostrarMensagemDeErro("A data e hora do agendamento deve ser superior a data e hora actual (" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + ")");
                    return;
                }
            }

            mensagemService.enviarMensagem(comboFentazoID.Text, 
                indiceDaColunaSelecionadaParaOsDestinatarios, 
                conteudo, 
                checkBoxTags.Checked, 
                txtAgendamento.Value, 
                checkBoxAgendamento.Checked);
            
        }

        /// <summary>
        /// Must run on the UI thread. Besides clearing the inputs, it re-requests the sender IDs
        /// and reloads the column names from the service.
        /// </summary>
        public void limparTela()
        {
            setTexto(string.Empty);
            checkBoxTags.Checked = false;
            labelAlertaTags.Visible = false;
            txtAgendamento.MaxDate = DateTime.Now.AddDays(6);
            txtAgendamento.MinDate = DateTime.Now;
            txtAgendamento.Value = DateTime.Now;
            buscarFentazoIDs();
            adicionarNomesDasColunasNasComboBoxesDestinatariosETags();
        }

        /// <summary>
        /// Cross-thread version of limparTela: it resets the text, tags and schedule range but does
        /// not reload sender IDs or columns.
        /// </summary>
        public void limparTelaComDelegate()
        {
            txtMensagem.Invoke(new Action(delegate () {
                txtMensagem.Text = string.Empty;
            }));
            checkBoxTags.Invoke(new Action(delegate () {
                checkBoxTags.Checked = false;
            }));

            labelAlertaTags.Invoke(new Action(delegate () {
                labelAlertaTags.Visible = false;
            }));

            txtAgendamento.Invoke(new Action(delegate () {
                txtAgendamento.MaxDate = DateTime.Now.AddDays(6);
                txtAgendamento.MinDate = DateTime.Now;
                txtAgendamento.Value = DateTime.Now;
            }));
        }

        public void setTexto(string texto)
        {
            txtMensagem.Text = texto;
        }
        
        /// <summary>
        /// Requests every sender ID unpaginated, authenticated with Ribbon.TOKEN. Selection: an
        /// empty list or any exception leaves only "FENTAZO", selected; otherwise the entry whose
        /// pattern is true is selected, and if several are flagged the last one wins; if none is
        /// flagged, the first item is selected.
        /// </summary>
        public void buscarFentazoIDs()
        {
            try
            {

                string json = requisicaoHttpUtil.executarRequisicaoGet(Properties.Settings.Default.enderecoDoServidor + "sender-id/list-all"
                    + "?token=" + Ribbon.TOKEN + "&paginate=false");

                Pagina<FentazoId> pagina = (Pagina<FentazoId>)jsonUtil.toObject(json, typeof(Pagina<FentazoId>));
                comboFentazoID.Items.Clear();
                FentazoId defaultSenderId = null;
                foreach (FentazoId fentazoId in pagina.content)
                {
                    comboFentazoID.Items.Add(fentazoId.sender);
                    if (fentazoId.pattern)
                    {
                        defaultSenderId = fentazoId;
                    }
                }

                if (comboFentazoID.Items.Count == 0)
                {
                    comboFentazoID.Items.Add("FENTAZO");
                    comboFentazoID.SelectedIndex = 0;
                }
                else if (defaultSenderId != null)
                {
                    comboFentazoID.SelectedItem = defaultSenderId.sender;
                }
                else
                {
                    comboFentazoID.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
                comboFentazoID.Items.Clear();
                comboFentazoID.Items.Add("FENTAZO");
                comboFentazoID.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Resets the form before ShowDialog, so each opening starts empty with fresh sender IDs
        /// and columns. A failed credit refresh does not stop the window from opening.
        /// </summary>
        public void mostrarJanelaParaEnviarSms()
        {
            limparTela();
            comboDestinatarios.Focus();
            try
            {
                ribbon.consultarCreditos();
            }
            catch (Exception)
            {

            }
            ShowDialog();
        }


        /// <summary>
        /// Setting SelectedIndex to -1 first fires the change handler when a column was chosen,
        /// which resets the stored index to 0 (none) before the items are replaced.
        /// </summary>
        private void adicionarNomesDasColunasNasComboBoxesDestinatariosETags()
        {
            comboDestinatarios.SelectedIndex = -1;
            comboDestinatarios.Items.Clear();

            List<string> nomesDasColunas = mensagemService.carregarNomesDasColunas();

            foreach (string nomeDaColunaParaOsDestinatarios in nomesDasColunas)
            {

                comboDestinatarios.Items.Add(nomeDaColunaParaOsDestinatarios);
            }
        }

        /// <summary>
        /// Example: choosing the third item (SelectedIndex 2) stores column 3; clearing the
        /// selection (-1) stores 0.
        /// </summary>
        private void comboDestinatarios_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            indiceDaColunaSelecionadaParaOsDestinatarios = comboDestinatarios.SelectedIndex +1 ;
            colunaSelecionadaParaOsDestinatarios = comboDestinatarios.Text;
        }
               
        /// <summary>
        /// The counter only updates while the trimmed text stays within its encoding's limit; past
        /// it, the label keeps its last value.
        /// </summary>
        private void txtMensagem_TextChanged(object sender, EventArgs e)
        {
            string mensagem = txtMensagem.Text;

            int TAMANHO_MAXIMO = MensagemValidator.isBinary(mensagem) ? MensagemValidator.TAMANHO_MAXIMO_DA_MENSAGEM_COM_CARACTERE_ESPECIAL - mensagem.Length : MensagemValidator.TAMANHO_MAXIMO_DA_MENSAGEM_SEM_CARACTERE_ESPECIAL - mensagem.Length;

            if (!atingiuTamanhoMaximo(mensagem.Trim())) {

                actualizarContadorDeMensagem(null, labelTotalDeMensagens, mensagem, TAMANHO_MAXIMO);
            } else {
            }
    }

    /// <summary>
    /// True when the text is longer than the limit for its encoding. Example: 700 characters with
    /// one outside the allowed set gives 670 - 700 = -30, so true.
    /// </summary>
    private bool atingiuTamanhoMaximo(string texto) {
            int TAMANHO_MAXIMO = MensagemValidator.isBinary(texto) ? MensagemValidator.TAMANHO_MAXIMO_DA_MENSAGEM_COM_CARACTERE_ESPECIAL - texto.Length : MensagemValidator.TAMANHO_MAXIMO_DA_MENSAGEM_SEM_CARACTERE_ESPECIAL - texto.Length;
            return TAMANHO_MAXIMO < 0;
    }

            /// <summary>
            /// Recomputes the remaining count itself and writes to the labelTotalDeMensagens field.
            /// Empty text shows "0/10 SMS", which avoids counting an empty string as one part.
            /// </summary>
            private void actualizarContadorDeMensagem(Label labelEnviarSmsCaracteresRestantes, Label labelEnviarSmsParte, String texto, int totalCaracteres)
            {
                totalCaracteres = MensagemValidator.isBinary(texto) ? MensagemValidator.TAMANHO_MAXIMO_DA_MENSAGEM_COM_CARACTERE_ESPECIAL - texto.Length : MensagemValidator.TAMANHO_MAXIMO_DA_MENSAGEM_SEM_CARACTERE_ESPECIAL - texto.Length;
                
                labelTotalDeMensagens.Text = texto.Length == 0 ?
                    MensagemValidator.TAMANHO_DA_MENSAGEM_VAZIA + "/10 SMS"
                                        :
                    getTotalDeMensagem(texto) + "/10 SMS";
            }

            /// <summary>
            /// Example: plain text of 160 characters is 1 part; 161 gives 161 / 153 = 1 plus 1 for
            /// the remainder = 2; 306 is exactly 2. Binary text of 71 gives 71 / 67 + 1 = 2. Both
            /// limits come to 10 parts (1530 / 153, 670 / 67). This method also sets MaxLength as a
            /// side effect.
            /// </summary>
            public int getTotalDeMensagem(string texto)
            {
                if (MensagemValidator.isBinary(texto))
                {
                    txtMensagem.MaxLength = MensagemValidator.TAMANHO_MAXIMO_DA_MENSAGEM_COM_CARACTERE_ESPECIAL;
                    return texto.Length <= 70 ? 1 : texto.Length / 67 + (texto.Length % 67 == 0 ? 0 : 1);
                }
                else
                {
                    txtMensagem.MaxLength = MensagemValidator.TAMANHO_MAXIMO_DA_MENSAGEM_SEM_CARACTERE_ESPECIAL;
                    return texto.Length <= 160 ? 1 : texto.Length / 153 + (texto.Length % 153 == 0 ? 0 : 1);
                }
            }

            private void checkBoxTags_CheckedChanged(object sender, EventArgs e)
            {
                labelAlertaTags.Visible = checkBoxTags.Checked;
            }

            /// <summary>
            /// Needs a chosen column, whose one-based index is passed to the service for
            /// phone-number validation; the spinner is shown before that call starts.
            /// </summary>
            private void checar_Click(object sender, EventArgs e)
            {
                if (comboDestinatarios.SelectedIndex >= 0)
                {
                    circularProgressBar1.Visible = true;
                    mensagemService.validarTelemoveis(indiceDaColunaSelecionadaParaOsDestinatarios);                    
                }
                else
                {
                    MensagemUtil.mostrarMensagemDeErro("Selecione a coluna dos destinatários no ficheiro Excel");
                }

            }


            /// <summary>
            /// Refreshes the credits, then hides the window on the UI thread, which ends the
            /// ShowDialog started in mostrarJanelaParaEnviarSms.
            /// </summary>
            public void ocultarJanela()
            {
                this.Invoke(new Action(delegate () {
                    try
                    {
                        ribbon.consultarCreditos();
                    }
                    catch (Exception)
                    {

                    }
                this.Hide();
                }));
            }



        /// <summary>
        /// true puts the form in a busy state: spinner shown, send disabled, validate button hidden
        /// and column choice locked; false undoes all four. Each control is updated through its own
        /// Invoke.
        /// </summary>
        public void delegarActualizacao(bool mostraProgressBar)
        {
            circularProgressBar1.Invoke(new Action(delegate ()
            {
                circularProgressBar1.Visible = mostraProgressBar;
            }));


            botaoEnviar.Invoke(new Action(delegate ()
            {
                botaoEnviar.Enabled = !mostraProgressBar;
            }));

            botaoValidarDestinatarios.Invoke(new Action(delegate ()
            {
                botaoValidarDestinatarios.Visible = !mostraProgressBar;
            }));


            comboDestinatarios.Invoke(new Action(delegate ()
            {
                comboDestinatarios.Enabled = !mostraProgressBar;
            }));
        }


        private void bunifuFlatButton1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Returns null until a column has been chosen.
        /// </summary>
        public string GetColunaSelecionadaParaOsDestinatarios()
        {
            return colunaSelecionadaParaOsDestinatarios;
        }

        /// <summary>
        /// isBinary is true when the message has any character outside the allowed pattern. An
        /// empty string also counts as binary, because the pattern needs at least one character.
        /// </summary>
        public class MensagemValidator
        {
            private static String CARACTERES_ESPECIAIS = "^[a-zA-Z0-9 ;:!,-_<>='~àÉéèùìòÇÖÑÄÜàäèéñöÉüÅÆ¤€¡Øæø¿ßΦΠΣΩΨΓΘΔ%#\"@£§$&/\n\r\\?\\.\\*\\+\\\\(\\)\\{\\}\\^\\|\\[\\]]+$";
            private static String CARACTERES_UNICODE = CARACTERES_ESPECIAIS;
            public static int TAMANHO_MAXIMO_DA_MENSAGEM_COM_CARACTERE_ESPECIAL = 670;
            public static int TAMANHO_MAXIMO_DA_MENSAGEM_SEM_CARACTERE_ESPECIAL = 1530;
            public static int TAMANHO_DA_MENSAGEM_VAZIA = 0;
            public static String CREDITOS = " SMS";
            public static String SUFIXO_TOTAL_DE_MENSAGENS = " /10 SMS";
            public static String SUFIXO_CARACTERES_RESTANTES = " Caracteres restantes";
            /// <summary>
            /// Built once, when the class is first used, from the same anchored pattern that
            /// isBinary tests.
            /// </summary>
            private static Regex regex = new Regex(CARACTERES_UNICODE);

            public static bool isBinary(String mensagem)
            {
                return !regex.Match(mensagem).Success;
            }

        }
    }
}
