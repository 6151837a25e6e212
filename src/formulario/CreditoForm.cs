/*
 * Modal dialog that redeems a recharge code. The trimmed code is posted as JSON to the server's
 * credit/recharge endpoint, with the session token as a query parameter. On success, the reply
 * gives the new balance, which is passed to the owning Ribbon to save, and the number of SMS that
 * were added. On failure, the response body is turned into an error message and the dialog stays
 * open so the user can try again.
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
    public partial class CreditoForm : Form
    {
        JsonUtil jsonUtil;
        RequisicaoHttpUtil requisicaoHttpUtil;
        private Ribbon ribbon;

        public CreditoForm()
        {
            InitializeComponent();
            this.jsonUtil = new JsonUtil();
            this.requisicaoHttpUtil = new RequisicaoHttpUtil();
            this.botaoCarregar.BackColor = cores.AZUL1;
        }

        /// <summary>
        /// Must be called before a recharge succeeds, because the success path saves the new
        /// balance through this ribbon.
        /// </summary>
        public void setRibbon(Ribbon ribbon)
        {
            this.ribbon = ribbon;
        }

        public void mostrarJanela()
        {
            // The previous code is cleared each time the dialog opens, so an old code is not shown
            // again.
            txtCodigo.Text = string.Empty;
            ShowDialog();
        }

        private void botaoCarregar_Click(object sender, EventArgs e)
        {
            Carregamento carregamento = new Carregamento();
            carregamento.voucher = txtCodigo.Text.Trim();
            string conteudoRespostaJson = requisicaoHttpUtil.executarRequisicaoPost(Settings.Default.enderecoDoServidor + "credit/recharge?token=" + Ribbon.TOKEN, jsonUtil.toJson(carregamento));

            if (requisicaoHttpUtil.sucesso)
            {
                carregamento = (Carregamento)jsonUtil.toObject(conteudoRespostaJson, typeof(Carregamento));
                ribbon.salvarCreditosNoFicheiroDePropriedades(carregamento.currentCredits.ToString());
                Close();
                MensagemUtil.mostrarMensagemDeSucesso("Carregamento efectuado com sucesso.\nForam adicionados " + carregamento.credits + " SMS à sua conta.");
            }
            else
            {
                MensagemUtil.mostrarMensagemDeErro(ExcepcaoHandler.tratarMensagemDeErroDeCredito(conteudoRespostaJson));
            }
        }
    }
}
