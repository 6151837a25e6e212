/*
 * Modal dialog for requesting a sender ID. The requested name and the reason are trimmed and
 * posted as JSON to the server's sender-id/request endpoint, with the session token as a query
 * parameter. On success, the dialog closes and shows the sender name and status from the server's
 * reply. On failure, the fields keep their text and the error message is built from the response
 * body.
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
    public partial class FentazoIdForm : Form
    {
        JsonUtil jsonUtil;
        RequisicaoHttpUtil requisicaoHttpUtil;

        public FentazoIdForm()
        {
            InitializeComponent();
            this.jsonUtil = new JsonUtil();
            this.requisicaoHttpUtil = new RequisicaoHttpUtil();
            this.botaoRequisitar.BackColor = cores.AZUL1;
        }

        public void mostrarJanela()
        {
            // Both fields are emptied each time the dialog opens, so text from an earlier request
            // is not carried over.
            txtSenderId.Text = string.Empty;
            txtMotivo.Text = string.Empty;
            ShowDialog();
        }

        private void botaoRequisitar_Click(object sender, EventArgs e)
        {
            FentazoIdSolicitado fentazoIdSolicitado = new FentazoIdSolicitado(txtSenderId.Text.Trim(), txtMotivo.Text.Trim());
            string conteudoRespostaJson = requisicaoHttpUtil.executarRequisicaoPost(Settings.Default.enderecoDoServidor + "sender-id/request?token=" + Ribbon.TOKEN, jsonUtil.toJson(fentazoIdSolicitado));

            if (requisicaoHttpUtil.sucesso)
            {
                SenderIdSolicitado senderIdSolicitado = (SenderIdSolicitado)jsonUtil.toObject(conteudoRespostaJson, typeof(SenderIdSolicitado));
                Close();
                MensagemUtil.mostrarMensagemDeSucesso("Sender ID " + senderIdSolicitado.sender + " requisitado com sucesso.\nEstado: " + senderIdSolicitado.status);
            }
            else
            {
                MensagemUtil.mostrarMensagemDeErro(ExcepcaoHandler.tratarMensagemDeErroDeFentazoId(conteudoRespostaJson));
            }
        }
    }
}
