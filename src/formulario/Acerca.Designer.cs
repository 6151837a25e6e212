namespace BralaVan.formulario
{
    partial class Acerca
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
            this.imagemAcerca = new System.Windows.Forms.PictureBox();
            this.labelProduto = new System.Windows.Forms.Label();
            this.labelVersao = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.botaoFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imagemAcerca)).BeginInit();
            this.SuspendLayout();
            // 
            // imagemAcerca
            // 
            this.imagemAcerca.Location = new System.Drawing.Point(12, 12);
            this.imagemAcerca.Name = "imagemAcerca";
            this.imagemAcerca.Size = new System.Drawing.Size(316, 80);
            this.imagemAcerca.TabIndex = 0;
            this.imagemAcerca.Image = global::BralaVan.Properties.Resources.acerca;
            this.imagemAcerca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imagemAcerca.TabStop = false;
            // 
            // labelProduto
            // 
            this.labelProduto.Location = new System.Drawing.Point(12, 100);
            this.labelProduto.Name = "labelProduto";
            this.labelProduto.TabIndex = 1;
            this.labelProduto.AutoSize = true;
            this.labelProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelProduto.Text = "Fentazo SMS";
            // 
            // labelVersao
            // 
            this.labelVersao.Location = new System.Drawing.Point(12, 125);
            this.labelVersao.Name = "labelVersao";
            this.labelVersao.TabIndex = 2;
            this.labelVersao.AutoSize = true;
            this.labelVersao.Text = "Versão";
            // 
            // labelDescricao
            // 
            this.labelDescricao.Location = new System.Drawing.Point(12, 145);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.TabIndex = 3;
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Text = "Envio de SMS a partir do Excel, pelo Mimo SMS.";
            // 
            // botaoFechar
            // 
            this.botaoFechar.Location = new System.Drawing.Point(120, 185);
            this.botaoFechar.Name = "botaoFechar";
            this.botaoFechar.Size = new System.Drawing.Size(100, 24);
            this.botaoFechar.TabIndex = 4;
            this.botaoFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botaoFechar.Text = "OK";
            this.botaoFechar.UseVisualStyleBackColor = true;
            // 
            // Acerca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 230);
            this.Controls.Add(this.botaoFechar);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.labelVersao);
            this.Controls.Add(this.labelProduto);
            this.Controls.Add(this.imagemAcerca);
            this.BackColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::BralaVan.Properties.Resources.logoIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.botaoFechar;
            this.Name = "Acerca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acerca do Fentazo SMS";
            ((System.ComponentModel.ISupportInitialize)(this.imagemAcerca)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imagemAcerca;
        private System.Windows.Forms.Label labelProduto;
        private System.Windows.Forms.Label labelVersao;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.Button botaoFechar;
    }
}
