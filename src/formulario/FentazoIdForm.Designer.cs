namespace BralaVan.formulario
{
    partial class FentazoIdForm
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
            this.labelSenderId = new System.Windows.Forms.Label();
            this.txtSenderId = new System.Windows.Forms.TextBox();
            this.labelMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.botaoRequisitar = new System.Windows.Forms.Button();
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
            // labelSenderId
            // 
            this.labelSenderId.Location = new System.Drawing.Point(15, 83);
            this.labelSenderId.Name = "labelSenderId";
            this.labelSenderId.TabIndex = 1;
            this.labelSenderId.AutoSize = true;
            this.labelSenderId.Text = "Sender ID";
            // 
            // txtSenderId
            // 
            this.txtSenderId.Location = new System.Drawing.Point(120, 80);
            this.txtSenderId.Name = "txtSenderId";
            this.txtSenderId.Size = new System.Drawing.Size(200, 20);
            this.txtSenderId.TabIndex = 2;
            this.txtSenderId.MaxLength = 11;
            // 
            // labelMotivo
            // 
            this.labelMotivo.Location = new System.Drawing.Point(15, 113);
            this.labelMotivo.Name = "labelMotivo";
            this.labelMotivo.TabIndex = 3;
            this.labelMotivo.AutoSize = true;
            this.labelMotivo.Text = "Motivo";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(120, 110);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(200, 20);
            this.txtMotivo.TabIndex = 4;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Size = new System.Drawing.Size(200, 60);
            // 
            // botaoRequisitar
            // 
            this.botaoRequisitar.Location = new System.Drawing.Point(120, 180);
            this.botaoRequisitar.Name = "botaoRequisitar";
            this.botaoRequisitar.Size = new System.Drawing.Size(100, 30);
            this.botaoRequisitar.TabIndex = 5;
            this.botaoRequisitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaoRequisitar.ForeColor = System.Drawing.Color.White;
            this.botaoRequisitar.Text = "Requisitar";
            this.botaoRequisitar.UseVisualStyleBackColor = false;
            this.botaoRequisitar.Click += new System.EventHandler(this.botaoRequisitar_Click);
            // 
            // FentazoIdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 220);
            this.Controls.Add(this.botaoRequisitar);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.labelMotivo);
            this.Controls.Add(this.txtSenderId);
            this.Controls.Add(this.labelSenderId);
            this.Controls.Add(this.imagemLogotipo);
            this.BackColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::BralaVan.Properties.Resources.logoIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FentazoIdForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Requisitar Sender ID";
            ((System.ComponentModel.ISupportInitialize)(this.imagemLogotipo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imagemLogotipo;
        private System.Windows.Forms.Label labelSenderId;
        private System.Windows.Forms.TextBox txtSenderId;
        private System.Windows.Forms.Label labelMotivo;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Button botaoRequisitar;
    }
}
