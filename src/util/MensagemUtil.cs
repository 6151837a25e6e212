/*
 * Shows modal Windows Forms message boxes: error, success and warning notices with a single OK
 * button and a matching icon, and Yes/No confirmations that return the button chosen.
 */
using System.Windows.Forms;

namespace BralaVan.util
{
    class MensagemUtil
    {
        public static void mostrarMensagemDeErro(string conteudo)
        {
            // default(string) is null, passed as the caption where the other overloads pass a
            // title or an empty string.
            MessageBox.Show(conteudo, default(string), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static void mostrarMensagemDeErro(string titulo, string conteudo)
        {
            MessageBox.Show(conteudo, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static void mostrarMensagemDeSucesso(string conteudo)
        {
            MessageBox.Show(conteudo, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void mostrarMensagemDeSucesso(string titulo, string conteudo)
        {
            MessageBox.Show(conteudo, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void mostrarMensagemDeAlerta(string titulo, string conteudo)
        {
            MessageBox.Show(conteudo, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static DialogResult mostrarJanelaDeConfirmacao(string titulo, string conteudo)
        {
            // Without an icon argument the confirmation uses the question mark icon.
            return mostrarJanelaDeConfirmacao(titulo, conteudo, MessageBoxIcon.Question);
        }
        public static DialogResult mostrarJanelaDeConfirmacao(string titulo, string conteudo, MessageBoxIcon messageBoxIcon)
        {
            // Button2 makes No the default, so pressing Enter declines the action.
            return MessageBox.Show(conteudo, titulo, MessageBoxButtons.YesNo, messageBoxIcon, MessageBoxDefaultButton.Button2);
        }
    }
}
