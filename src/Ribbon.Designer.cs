namespace BralaVan
{
    public partial class Ribbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        public Ribbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Ribbon1 = this.Factory.CreateRibbonTab();
            this.GrupologIn = this.Factory.CreateRibbonGroup();
            this.btnLogin = this.Factory.CreateRibbonButton();
            this.GrupoEnviarSMS = this.Factory.CreateRibbonGroup();
            this.janelaMensagem = this.Factory.CreateRibbonButton();
            this.btnHistoricoMensagens = this.Factory.CreateRibbonButton();
            this.GrupoSenderID = this.Factory.CreateRibbonGroup();
            this.btnRequisitar = this.Factory.CreateRibbonButton();
            this.GrupoCreditos = this.Factory.CreateRibbonGroup();
            this.btnCarregarSms = this.Factory.CreateRibbonButton();
            this.groupAcerca = this.Factory.CreateRibbonGroup();
            this.button1 = this.Factory.CreateRibbonButton();
            this.GrupoTerminarSessao = this.Factory.CreateRibbonGroup();
            this.button2 = this.Factory.CreateRibbonButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.Ribbon1.SuspendLayout();
            this.GrupologIn.SuspendLayout();
            this.GrupoEnviarSMS.SuspendLayout();
            this.GrupoSenderID.SuspendLayout();
            this.GrupoCreditos.SuspendLayout();
            this.groupAcerca.SuspendLayout();
            this.GrupoTerminarSessao.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ribbon1
            // 
            this.Ribbon1.Groups.Add(this.GrupologIn);
            this.Ribbon1.Groups.Add(this.GrupoEnviarSMS);
            this.Ribbon1.Groups.Add(this.GrupoSenderID);
            this.Ribbon1.Groups.Add(this.GrupoCreditos);
            this.Ribbon1.Groups.Add(this.groupAcerca);
            this.Ribbon1.Groups.Add(this.GrupoTerminarSessao);
            this.Ribbon1.Label = "FENTAZO";
            this.Ribbon1.Name = "Ribbon1";
            // 
            // GrupologIn
            // 
            this.GrupologIn.Items.Add(this.btnLogin);
            this.GrupologIn.Label = "Autenticação";
            this.GrupologIn.Name = "GrupologIn";
            // 
            // btnLogin
            // 
            this.btnLogin.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnLogin.Description = "logIn";
            this.btnLogin.Image = global::BralaVan.Properties.Resources.entrar;
            this.btnLogin.Label = "Entrar";
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.ShowImage = true;
            this.btnLogin.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLogin_Click);
            // 
            // GrupoEnviarSMS
            // 
            this.GrupoEnviarSMS.Items.Add(this.janelaMensagem);
            this.GrupoEnviarSMS.Items.Add(this.btnHistoricoMensagens);
            this.GrupoEnviarSMS.Label = "Mensagens";
            this.GrupoEnviarSMS.Name = "GrupoEnviarSMS";
            // 
            // janelaMensagem
            // 
            this.janelaMensagem.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.janelaMensagem.Description = "logIn";
            this.janelaMensagem.Image = global::BralaVan.Properties.Resources.enviarMensagem;
            this.janelaMensagem.Label = "Enviar";
            this.janelaMensagem.Name = "janelaMensagem";
            this.janelaMensagem.ShowImage = true;
            this.janelaMensagem.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnEnviarSms_Click);
            // 
            // btnHistoricoMensagens
            // 
            this.btnHistoricoMensagens.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnHistoricoMensagens.Image = global::BralaVan.Properties.Resources.historicoSms;
            this.btnHistoricoMensagens.Label = "Histórico";
            this.btnHistoricoMensagens.Name = "btnHistoricoMensagens";
            this.btnHistoricoMensagens.ShowImage = true;
            this.btnHistoricoMensagens.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnHistoricoMensagens_Click);
            // 
            // GrupoSenderID
            // 
            this.GrupoSenderID.Items.Add(this.btnRequisitar);
            this.GrupoSenderID.Label = "Criar Sender ID";
            this.GrupoSenderID.Name = "GrupoSenderID";
            // 
            // btnRequisitar
            // 
            this.btnRequisitar.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnRequisitar.Description = "logIn";
            this.btnRequisitar.Image = global::BralaVan.Properties.Resources.fentazoId;
            this.btnRequisitar.Label = "SenderID";
            this.btnRequisitar.Name = "btnRequisitar";
            this.btnRequisitar.ShowImage = true;
            this.btnRequisitar.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnRequisitar_Click);
            // 
            // GrupoCreditos
            // 
            this.GrupoCreditos.Items.Add(this.btnCarregarSms);
            this.GrupoCreditos.Label = "Carregar Conta";
            this.GrupoCreditos.Name = "GrupoCreditos";
            // 
            // btnCarregarSms
            // 
            this.btnCarregarSms.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnCarregarSms.Description = "logIn";
            this.btnCarregarSms.Image = global::BralaVan.Properties.Resources.creditos;
            this.btnCarregarSms.Label = "Carregar";
            this.btnCarregarSms.Name = "btnCarregarSms";
            this.btnCarregarSms.ShowImage = true;
            this.btnCarregarSms.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCarregarSms_Click);
            // 
            // groupAcerca
            // 
            this.groupAcerca.Items.Add(this.button1);
            this.groupAcerca.Label = "Ajuda";
            this.groupAcerca.Name = "groupAcerca";
            // 
            // button1
            // 
            this.button1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button1.Image = global::BralaVan.Properties.Resources.ajuda;
            this.button1.Label = "";
            this.button1.Name = "button1";
            this.button1.ShowImage = true;
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click_1);
            // 
            // GrupoTerminarSessao
            // 
            this.GrupoTerminarSessao.Items.Add(this.button2);
            this.GrupoTerminarSessao.Label = "Terminar sessão";
            this.GrupoTerminarSessao.Name = "GrupoTerminarSessao";
            // 
            // button2
            // 
            this.button2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button2.Image = global::BralaVan.Properties.Resources.sair;
            this.button2.Label = "Saír";
            this.button2.Name = "button2";
            this.button2.ShowImage = true;
            this.button2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button2_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Ribbon
            // 
            this.Name = "Ribbon";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.Ribbon1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.Ribbon1.ResumeLayout(false);
            this.Ribbon1.PerformLayout();
            this.GrupologIn.ResumeLayout(false);
            this.GrupologIn.PerformLayout();
            this.GrupoEnviarSMS.ResumeLayout(false);
            this.GrupoEnviarSMS.PerformLayout();
            this.GrupoSenderID.ResumeLayout(false);
            this.GrupoSenderID.PerformLayout();
            this.GrupoCreditos.ResumeLayout(false);
            this.GrupoCreditos.PerformLayout();
            this.groupAcerca.ResumeLayout(false);
            this.groupAcerca.PerformLayout();
            this.GrupoTerminarSessao.ResumeLayout(false);
            this.GrupoTerminarSessao.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab Ribbon1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup GrupologIn;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup GrupoEnviarSMS;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup GrupoSenderID;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup GrupoCreditos;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupAcerca;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup GrupoTerminarSessao;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLogin;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton janelaMensagem;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnHistoricoMensagens;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnRequisitar;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCarregarSms;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button2;
    }

    partial class ThisRibbonCollection
    {
        internal Ribbon ribbon1
        {
            get { return this.GetRibbon<Ribbon>(); }
        }
    }
}
