/*
 * Shows the about dialog, with the version label filled in from the running assembly's version
 * number when the dialog is built.
 */
using System.Windows.Forms;

namespace BralaVan.formulario
{
    public partial class Acerca : Form
    {
        public Acerca()
        {
            InitializeComponent();
            this.labelVersao.Text = "Versão " + typeof(Acerca).Assembly.GetName().Version;
        }
    }
}
