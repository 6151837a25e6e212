namespace BralaVan.formulario
{
    partial class CreditoForm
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
            this.labelCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.botaoCarregar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imagemLogotipo)).BeginInit();
            this.SuspendLayout();
            // 
            // imagemLogotipo
            // 
            this.imagemLogotipo.Location = new System.Drawing.Point(12, 12);
            this.imagemLogotipo.Name = "imagemLogotipo";
            this.imagemLogotipo.Size = new System.Drawing.Size(316, 50);
            this.imagemLogotipo.TabIndex = 0;
            this.imagemLogotipo.Image = global::BralaVan.Properties.Resources.logoHead;
            this.imagemLogotipo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imagemLogotipo.TabStop = false;
            // 
            // labelCodigo
            // 
            this.labelCodigo.Location = new System.Drawing.Point(15, 83);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.TabIndex = 1;
            this.labelCodigo.AutoSize = true;
            this.labelCodigo.Text = "Código da recarga";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(120, 80);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(200, 20);
            this.txtCodigo.TabIndex = 2;
            // 
            // botaoCarregar
            // 
            this.botaoCarregar.Location = new System.Drawing.Point(120, 115);
            this.botaoCarregar.Name = "botaoCarregar";
            this.botaoCarregar.Size = new System.Drawing.Size(100, 30);
            this.botaoCarregar.TabIndex = 3;
            this.botaoCarregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaoCarregar.ForeColor = System.Drawing.Color.White;
            this.botaoCarregar.Text = "Carregar";
            this.botaoCarregar.UseVisualStyleBackColor = false;
            this.botaoCarregar.Click += new System.EventHandler(this.botaoCarregar_Click);
            // 
            // CreditoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.botaoCarregar);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.labelCodigo);
            this.Controls.Add(this.imagemLogotipo);
            this.BackColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::BralaVan.Properties.Resources.logoIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreditoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carregar conta";
            ((System.ComponentModel.ISupportInitialize)(this.imagemLogotipo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imagemLogotipo;
        private System.Windows.Forms.Label labelCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Button botaoCarregar;
    }
}
