namespace BralaVan.formulario
{
    partial class PartePublicaForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.imagemLogotipo = new System.Windows.Forms.PictureBox();
            this.abas = new System.Windows.Forms.TabControl();
            this.abaEntrar = new System.Windows.Forms.TabPage();
            this.labelUtilizador = new System.Windows.Forms.Label();
            this.txtUtilizador = new System.Windows.Forms.TextBox();
            this.labelPalavraPasse = new System.Windows.Forms.Label();
            this.txtPalavraPasse = new System.Windows.Forms.TextBox();
            this.botaoEntrar = new System.Windows.Forms.Button();
            this.abaCriarConta = new System.Windows.Forms.TabPage();
            this.labelNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.labelTelemovel = new System.Windows.Forms.Label();
            this.txtTelemovel = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.labelPalavraPasseDaConta = new System.Windows.Forms.Label();
            this.txtPalavraPasseDaConta = new System.Windows.Forms.TextBox();
            this.botaoCriarConta = new System.Windows.Forms.Button();
            this.abaRecuperar = new System.Windows.Forms.TabPage();
            this.labelUtilizadorARecuperar = new System.Windows.Forms.Label();
            this.txtUtilizadorARecuperar = new System.Windows.Forms.TextBox();
            this.botaoEnviarCodigo = new System.Windows.Forms.Button();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.labelNovaPalavraPasse = new System.Windows.Forms.Label();
            this.txtNovaPalavraPasse = new System.Windows.Forms.TextBox();
            this.labelConfirmarPalavraPasse = new System.Windows.Forms.Label();
            this.txtConfirmarPalavraPasse = new System.Windows.Forms.TextBox();
            this.botaoRecuperar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imagemLogotipo)).BeginInit();
            this.abas.SuspendLayout();
            this.abaEntrar.SuspendLayout();
            this.abaCriarConta.SuspendLayout();
            this.abaRecuperar.SuspendLayout();
            this.SuspendLayout();
            // 
            // imagemLogotipo
            // 
            this.imagemLogotipo.Location = new System.Drawing.Point(12, 12);
            this.imagemLogotipo.Name = "imagemLogotipo";
            this.imagemLogotipo.Size = new System.Drawing.Size(336, 50);
            this.imagemLogotipo.TabIndex = 0;
            this.imagemLogotipo.Image = global::BralaVan.Properties.Resources.logoHead;
            this.imagemLogotipo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imagemLogotipo.TabStop = false;
            // 
            // abas
            // 
            this.abas.Controls.Add(this.abaEntrar);
            this.abas.Controls.Add(this.abaCriarConta);
            this.abas.Controls.Add(this.abaRecuperar);
            this.abas.Location = new System.Drawing.Point(12, 70);
            this.abas.Name = "abas";
            this.abas.Size = new System.Drawing.Size(336, 220);
            this.abas.TabIndex = 1;
            // 
            // abaEntrar
            // 
            this.abaEntrar.Controls.Add(this.labelUtilizador);
            this.abaEntrar.Controls.Add(this.txtUtilizador);
            this.abaEntrar.Controls.Add(this.labelPalavraPasse);
            this.abaEntrar.Controls.Add(this.txtPalavraPasse);
            this.abaEntrar.Controls.Add(this.botaoEntrar);
            this.abaEntrar.Location = new System.Drawing.Point(4, 22);
            this.abaEntrar.Name = "abaEntrar";
            this.abaEntrar.Size = new System.Drawing.Size(328, 194);
            this.abaEntrar.TabIndex = 2;
            this.abaEntrar.Padding = new System.Windows.Forms.Padding(3);
            this.abaEntrar.Text = "Entrar";
            // 
            // labelUtilizador
            // 
            this.labelUtilizador.Location = new System.Drawing.Point(15, 20);
            this.labelUtilizador.Name = "labelUtilizador";
            this.labelUtilizador.TabIndex = 3;
            this.labelUtilizador.AutoSize = true;
            this.labelUtilizador.Text = "Utilizador";
            // 
            // txtUtilizador
            // 
            this.txtUtilizador.Location = new System.Drawing.Point(120, 17);
            this.txtUtilizador.Name = "txtUtilizador";
            this.txtUtilizador.Size = new System.Drawing.Size(180, 20);
            this.txtUtilizador.TabIndex = 4;
            // 
            // labelPalavraPasse
            // 
            this.labelPalavraPasse.Location = new System.Drawing.Point(15, 50);
            this.labelPalavraPasse.Name = "labelPalavraPasse";
            this.labelPalavraPasse.TabIndex = 5;
            this.labelPalavraPasse.AutoSize = true;
            this.labelPalavraPasse.Text = "Palavra-passe";
            // 
            // txtPalavraPasse
            // 
            this.txtPalavraPasse.Location = new System.Drawing.Point(120, 47);
            this.txtPalavraPasse.Name = "txtPalavraPasse";
            this.txtPalavraPasse.Size = new System.Drawing.Size(180, 20);
            this.txtPalavraPasse.TabIndex = 6;
            this.txtPalavraPasse.UseSystemPasswordChar = true;
            // 
            // botaoEntrar
            // 
            this.botaoEntrar.Location = new System.Drawing.Point(120, 85);
            this.botaoEntrar.Name = "botaoEntrar";
            this.botaoEntrar.Size = new System.Drawing.Size(100, 30);
            this.botaoEntrar.TabIndex = 7;
            this.botaoEntrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaoEntrar.ForeColor = System.Drawing.Color.White;
            this.botaoEntrar.Text = "Entrar";
            this.botaoEntrar.UseVisualStyleBackColor = false;
            this.botaoEntrar.Click += new System.EventHandler(this.botaoEntrar_Click);
            // 
            // abaCriarConta
            // 
            this.abaCriarConta.Controls.Add(this.labelNome);
            this.abaCriarConta.Controls.Add(this.txtNome);
            this.abaCriarConta.Controls.Add(this.labelTelemovel);
            this.abaCriarConta.Controls.Add(this.txtTelemovel);
            this.abaCriarConta.Controls.Add(this.labelEmail);
            this.abaCriarConta.Controls.Add(this.txtEmail);
            this.abaCriarConta.Controls.Add(this.labelPalavraPasseDaConta);
            this.abaCriarConta.Controls.Add(this.txtPalavraPasseDaConta);
            this.abaCriarConta.Controls.Add(this.botaoCriarConta);
            this.abaCriarConta.Location = new System.Drawing.Point(4, 22);
            this.abaCriarConta.Name = "abaCriarConta";
            this.abaCriarConta.Size = new System.Drawing.Size(328, 194);
            this.abaCriarConta.TabIndex = 8;
            this.abaCriarConta.Padding = new System.Windows.Forms.Padding(3);
            this.abaCriarConta.Text = "Criar conta";
            // 
            // labelNome
            // 
            this.labelNome.Location = new System.Drawing.Point(15, 20);
            this.labelNome.Name = "labelNome";
            this.labelNome.TabIndex = 9;
            this.labelNome.AutoSize = true;
            this.labelNome.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(120, 17);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(180, 20);
            this.txtNome.TabIndex = 10;
            // 
            // labelTelemovel
            // 
            this.labelTelemovel.Location = new System.Drawing.Point(15, 50);
            this.labelTelemovel.Name = "labelTelemovel";
            this.labelTelemovel.TabIndex = 11;
            this.labelTelemovel.AutoSize = true;
            this.labelTelemovel.Text = "Telemóvel";
            // 
            // txtTelemovel
            // 
            this.txtTelemovel.Location = new System.Drawing.Point(120, 47);
            this.txtTelemovel.Name = "txtTelemovel";
            this.txtTelemovel.Size = new System.Drawing.Size(180, 20);
            this.txtTelemovel.TabIndex = 12;
            // 
            // labelEmail
            // 
            this.labelEmail.Location = new System.Drawing.Point(15, 80);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.TabIndex = 13;
            this.labelEmail.AutoSize = true;
            this.labelEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(120, 77);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(180, 20);
            this.txtEmail.TabIndex = 14;
            // 
            // labelPalavraPasseDaConta
            // 
            this.labelPalavraPasseDaConta.Location = new System.Drawing.Point(15, 110);
            this.labelPalavraPasseDaConta.Name = "labelPalavraPasseDaConta";
            this.labelPalavraPasseDaConta.TabIndex = 15;
            this.labelPalavraPasseDaConta.AutoSize = true;
            this.labelPalavraPasseDaConta.Text = "Palavra-passe";
            // 
            // txtPalavraPasseDaConta
            // 
            this.txtPalavraPasseDaConta.Location = new System.Drawing.Point(120, 107);
            this.txtPalavraPasseDaConta.Name = "txtPalavraPasseDaConta";
            this.txtPalavraPasseDaConta.Size = new System.Drawing.Size(180, 20);
            this.txtPalavraPasseDaConta.TabIndex = 16;
            this.txtPalavraPasseDaConta.UseSystemPasswordChar = true;
            // 
            // botaoCriarConta
            // 
            this.botaoCriarConta.Location = new System.Drawing.Point(120, 145);
            this.botaoCriarConta.Name = "botaoCriarConta";
            this.botaoCriarConta.Size = new System.Drawing.Size(100, 30);
            this.botaoCriarConta.TabIndex = 17;
            this.botaoCriarConta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaoCriarConta.ForeColor = System.Drawing.Color.White;
            this.botaoCriarConta.Text = "Criar conta";
            this.botaoCriarConta.UseVisualStyleBackColor = false;
            this.botaoCriarConta.Click += new System.EventHandler(this.botaoCriarConta_Click);
            // 
            // abaRecuperar
            // 
            this.abaRecuperar.Controls.Add(this.labelUtilizadorARecuperar);
            this.abaRecuperar.Controls.Add(this.txtUtilizadorARecuperar);
            this.abaRecuperar.Controls.Add(this.botaoEnviarCodigo);
            this.abaRecuperar.Controls.Add(this.labelCodigo);
            this.abaRecuperar.Controls.Add(this.txtCodigo);
            this.abaRecuperar.Controls.Add(this.labelNovaPalavraPasse);
            this.abaRecuperar.Controls.Add(this.txtNovaPalavraPasse);
            this.abaRecuperar.Controls.Add(this.labelConfirmarPalavraPasse);
            this.abaRecuperar.Controls.Add(this.txtConfirmarPalavraPasse);
            this.abaRecuperar.Controls.Add(this.botaoRecuperar);
            this.abaRecuperar.Location = new System.Drawing.Point(4, 22);
            this.abaRecuperar.Name = "abaRecuperar";
            this.abaRecuperar.Size = new System.Drawing.Size(328, 194);
            this.abaRecuperar.TabIndex = 18;
            this.abaRecuperar.Padding = new System.Windows.Forms.Padding(3);
            this.abaRecuperar.Text = "Recuperar palavra-passe";
            // 
            // labelUtilizadorARecuperar
            // 
            this.labelUtilizadorARecuperar.Location = new System.Drawing.Point(15, 20);
            this.labelUtilizadorARecuperar.Name = "labelUtilizadorARecuperar";
            this.labelUtilizadorARecuperar.TabIndex = 19;
            this.labelUtilizadorARecuperar.AutoSize = true;
            this.labelUtilizadorARecuperar.Text = "Utilizador";
            // 
            // txtUtilizadorARecuperar
            // 
            this.txtUtilizadorARecuperar.Location = new System.Drawing.Point(120, 17);
            this.txtUtilizadorARecuperar.Name = "txtUtilizadorARecuperar";
            this.txtUtilizadorARecuperar.Size = new System.Drawing.Size(100, 20);
            this.txtUtilizadorARecuperar.TabIndex = 20;
            // 
            // botaoEnviarCodigo
            // 
            this.botaoEnviarCodigo.Location = new System.Drawing.Point(225, 15);
            this.botaoEnviarCodigo.Name = "botaoEnviarCodigo";
            this.botaoEnviarCodigo.Size = new System.Drawing.Size(90, 24);
            this.botaoEnviarCodigo.TabIndex = 21;
            this.botaoEnviarCodigo.Text = "Enviar código";
            this.botaoEnviarCodigo.UseVisualStyleBackColor = true;
            this.botaoEnviarCodigo.Click += new System.EventHandler(this.botaoEnviarCodigo_Click);
            // 
            // labelCodigo
            // 
            this.labelCodigo.Location = new System.Drawing.Point(15, 50);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.TabIndex = 22;
            this.labelCodigo.AutoSize = true;
            this.labelCodigo.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(120, 47);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(180, 20);
            this.txtCodigo.TabIndex = 23;
            // 
            // labelNovaPalavraPasse
            // 
            this.labelNovaPalavraPasse.Location = new System.Drawing.Point(15, 80);
            this.labelNovaPalavraPasse.Name = "labelNovaPalavraPasse";
            this.labelNovaPalavraPasse.TabIndex = 24;
            this.labelNovaPalavraPasse.AutoSize = true;
            this.labelNovaPalavraPasse.Text = "Nova palavra-passe";
            // 
            // txtNovaPalavraPasse
            // 
            this.txtNovaPalavraPasse.Location = new System.Drawing.Point(120, 77);
            this.txtNovaPalavraPasse.Name = "txtNovaPalavraPasse";
            this.txtNovaPalavraPasse.Size = new System.Drawing.Size(180, 20);
            this.txtNovaPalavraPasse.TabIndex = 25;
            this.txtNovaPalavraPasse.UseSystemPasswordChar = true;
            // 
            // labelConfirmarPalavraPasse
            // 
            this.labelConfirmarPalavraPasse.Location = new System.Drawing.Point(15, 110);
            this.labelConfirmarPalavraPasse.Name = "labelConfirmarPalavraPasse";
            this.labelConfirmarPalavraPasse.TabIndex = 26;
            this.labelConfirmarPalavraPasse.AutoSize = true;
            this.labelConfirmarPalavraPasse.Text = "Confirmar";
            // 
            // txtConfirmarPalavraPasse
            // 
            this.txtConfirmarPalavraPasse.Location = new System.Drawing.Point(120, 107);
            this.txtConfirmarPalavraPasse.Name = "txtConfirmarPalavraPasse";
            this.txtConfirmarPalavraPasse.Size = new System.Drawing.Size(180, 20);
            this.txtConfirmarPalavraPasse.TabIndex = 27;
            this.txtConfirmarPalavraPasse.UseSystemPasswordChar = true;
            // 
            // botaoRecuperar
            // 
            this.botaoRecuperar.Location = new System.Drawing.Point(120, 145);
            this.botaoRecuperar.Name = "botaoRecuperar";
            this.botaoRecuperar.Size = new System.Drawing.Size(100, 30);
            this.botaoRecuperar.TabIndex = 28;
            this.botaoRecuperar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaoRecuperar.ForeColor = System.Drawing.Color.White;
            this.botaoRecuperar.Text = "Alterar";
            this.botaoRecuperar.UseVisualStyleBackColor = false;
            this.botaoRecuperar.Click += new System.EventHandler(this.botaoRecuperar_Click);
            // 
            // PartePublicaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 302);
            this.Controls.Add(this.abas);
            this.Controls.Add(this.imagemLogotipo);
            this.BackColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::BralaVan.Properties.Resources.logoIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PartePublicaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fentazo SMS - Entrar";
            ((System.ComponentModel.ISupportInitialize)(this.imagemLogotipo)).EndInit();
            this.abas.ResumeLayout(false);
            this.abaEntrar.ResumeLayout(false);
            this.abaEntrar.PerformLayout();
            this.abaCriarConta.ResumeLayout(false);
            this.abaCriarConta.PerformLayout();
            this.abaRecuperar.ResumeLayout(false);
            this.abaRecuperar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imagemLogotipo;
        private System.Windows.Forms.TabControl abas;
        private System.Windows.Forms.TabPage abaEntrar;
        private System.Windows.Forms.Label labelUtilizador;
        private System.Windows.Forms.TextBox txtUtilizador;
        private System.Windows.Forms.Label labelPalavraPasse;
        private System.Windows.Forms.TextBox txtPalavraPasse;
        private System.Windows.Forms.Button botaoEntrar;
        private System.Windows.Forms.TabPage abaCriarConta;
        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label labelTelemovel;
        private System.Windows.Forms.TextBox txtTelemovel;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label labelPalavraPasseDaConta;
        private System.Windows.Forms.TextBox txtPalavraPasseDaConta;
        private System.Windows.Forms.Button botaoCriarConta;
        private System.Windows.Forms.TabPage abaRecuperar;
        private System.Windows.Forms.Label labelUtilizadorARecuperar;
        private System.Windows.Forms.TextBox txtUtilizadorARecuperar;
        private System.Windows.Forms.Button botaoEnviarCodigo;
        private System.Windows.Forms.Label labelCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label labelNovaPalavraPasse;
        private System.Windows.Forms.TextBox txtNovaPalavraPasse;
        private System.Windows.Forms.Label labelConfirmarPalavraPasse;
        private System.Windows.Forms.TextBox txtConfirmarPalavraPasse;
        private System.Windows.Forms.Button botaoRecuperar;
    }
}
