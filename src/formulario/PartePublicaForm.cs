/*
 * A modal dialog for signing in, creating an account and recovering a password against the server
 * at Settings.Default.enderecoDoServidor. Each button builds a request object from the text boxes,
 * serializes it with JsonUtil and sends it through the shared RequisicaoHttpUtil. It then reads
 * that helper's sucesso flag to choose between success handling and an error text mapped by
 * ExcepcaoHandler. A successful login stores the returned token and closes the dialog, while the
 * other flows switch to the login tab with the username filled in.
 */
using System;
using System.Windows.Forms;
using BralaVan.constante;
using BralaVan.excepcao;
using BralaVan.modelo;
using BralaVan.Properties;
using BralaVan.util;

namespace BralaVan.formulario
{
    public partial class PartePublicaForm : Form
    {
        JsonUtil jsonUtil;
        /// <summary>
        /// A single instance is shared by every handler, and its sucesso flag describes only the
        /// most recent request, so each handler must read it straight after its own call.
        /// </summary>
        RequisicaoHttpUtil requisicaoHttpUtil;
        private Ribbon ribbon;

        public PartePublicaForm()
        {
            InitializeComponent();
            this.jsonUtil = new JsonUtil();
            this.requisicaoHttpUtil = new RequisicaoHttpUtil();
            this.botaoEntrar.BackColor = cores.AZUL1;
            this.botaoCriarConta.BackColor = cores.AZUL1;
            this.botaoRecuperar.BackColor = cores.AZUL1;
        }

        /// <summary>
        /// Must be called before the login button is clicked, because a successful login calls into
        /// ribbon and would throw while it is still null.
        /// </summary>
        public void setRibbon(Ribbon ribbon)
        {
            this.ribbon = ribbon;
        }

        public void mostrarJanela()
        {
            // Blocks the caller until the dialog closes, which a successful login does itself
            // through Close().
            ShowDialog();
        }

        private void botaoEntrar_Click(object sender, EventArgs e)
        {
            // The username is trimmed but the password is not, so leading or trailing spaces in
            // the password are sent as part of it.
            Autenticacao autenticacao = new Autenticacao(txtUtilizador.Text.Trim(), txtPalavraPasse.Text);
            string conteudoRespostaJson = requisicaoHttpUtil.executarRequisicaoPost(Settings.Default.enderecoDoServidor + "user/login", jsonUtil.toJson(autenticacao));

            if (requisicaoHttpUtil.sucesso)
            {
                AccessToken accessToken = (AccessToken)jsonUtil.toObject(conteudoRespostaJson, typeof(AccessToken));
                FicheiroUtil.guardarConteudoNoFicheiro(accessToken.token);
                ribbon.verificarSeExisteTokenGuardadoSenaoBloquear();
                // Clearing the password before closing means a later mostrarJanela call reopens
                // the dialog without the old password in the field.
                txtPalavraPasse.Text = string.Empty;
                Close();
            }
            else
            {
                MensagemUtil.mostrarMensagemDeErro(ExcepcaoHandler.tratarMensagemDeErroDeLogin(conteudoRespostaJson));
            }
        }

        private void botaoCriarConta_Click(object sender, EventArgs e)
        {
            // As with login, only the password is left untrimmed.
            Conta conta = new Conta(txtNome.Text.Trim(), txtTelemovel.Text.Trim(), txtEmail.Text.Trim(), txtPalavraPasseDaConta.Text);
            string conteudoRespostaJson = requisicaoHttpUtil.executarRequisicaoPost(Settings.Default.enderecoDoServidor + "user/create", jsonUtil.toJson(conta));

            if (requisicaoHttpUtil.sucesso)
            {
                // conta.username, whatever the Conta constructor set it to, is both shown to the
                // user and copied into the login field.
                MensagemUtil.mostrarMensagemDeSucesso("Conta criada com sucesso.\nEntre com o seu número de telemóvel: " + conta.username);
                txtUtilizador.Text = conta.username;
                abas.SelectedTab = abaEntrar;
            }
            else
            {
                MensagemUtil.mostrarMensagemDeErro(ExcepcaoHandler.tratarMensagemDeErroDeConta(conteudoRespostaJson));
            }
        }

        private void botaoEnviarCodigo_Click(object sender, EventArgs e)
        {
            // The username is URL-encoded because a literal '+' in a query string decodes as a
            // space, so a number such as "+2449…" would otherwise arrive on the server with a
            // blank in place of the '+'.
            string conteudoRespostaJson = requisicaoHttpUtil.executarRequisicaoGet(Settings.Default.enderecoDoServidor + "user/recover-password?username="
                + System.Web.HttpUtility.UrlEncode(txtUtilizadorARecuperar.Text.Trim()));

            if (requisicaoHttpUtil.sucesso)
            {
                MensagemUtil.mostrarMensagemDeSucesso("O código de recuperação foi enviado por SMS para o utilizador " + txtUtilizadorARecuperar.Text.Trim());
            }
            else
            {
                MensagemUtil.mostrarMensagemDeErro(ExcepcaoHandler.tratarMensagemDeErroDeConta(conteudoRespostaJson));
            }
        }

        private void botaoRecuperar_Click(object sender, EventArgs e)
        {
            // The new password and its confirmation are sent exactly as typed, and no match check
            // is done here, so the server's answer decides whether they agree.
            RecuperaPalavraPasse recuperaPalavraPasse = new RecuperaPalavraPasse(txtUtilizadorARecuperar.Text.Trim(), txtCodigo.Text.Trim(), txtNovaPalavraPasse.Text, txtConfirmarPalavraPasse.Text);
            string conteudoRespostaJson = requisicaoHttpUtil.executarRequisicaoPost(Settings.Default.enderecoDoServidor + "user/reset-password", jsonUtil.toJson(recuperaPalavraPasse));

            if (requisicaoHttpUtil.sucesso)
            {
                MensagemUtil.mostrarMensagemDeSucesso("Palavra-passe alterada com sucesso");
                txtUtilizador.Text = recuperaPalavraPasse.username;
                abas.SelectedTab = abaEntrar;
            }
            else
            {
                MensagemUtil.mostrarMensagemDeErro(ExcepcaoHandler.tratarMensagemDeErroDeConta(conteudoRespostaJson));
            }
        }
    }
}
