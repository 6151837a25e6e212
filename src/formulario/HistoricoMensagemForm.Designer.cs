namespace BralaVan.formulario
{
    partial class HistoricoMensagemForm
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
            this.labelDe = new System.Windows.Forms.Label();
            this.dataInicio = new System.Windows.Forms.DateTimePicker();
            this.labelAte = new System.Windows.Forms.Label();
            this.dataFim = new System.Windows.Forms.DateTimePicker();
            this.botaoPesquisar = new System.Windows.Forms.Button();
            this.botaoExportar = new System.Windows.Forms.Button();
            this.grelhaMensagens = new System.Windows.Forms.DataGridView();
            this.labelTotais = new System.Windows.Forms.Label();
            this.dialogoGuardar = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.grelhaMensagens)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDe
            // 
            this.labelDe.Location = new System.Drawing.Point(12, 16);
            this.labelDe.Name = "labelDe";
            this.labelDe.TabIndex = 0;
            this.labelDe.AutoSize = true;
            this.labelDe.Text = "De";
            // 
            // dataInicio
            // 
            this.dataInicio.Location = new System.Drawing.Point(40, 12);
            this.dataInicio.Name = "dataInicio";
            this.dataInicio.Size = new System.Drawing.Size(110, 20);
            this.dataInicio.TabIndex = 1;
            this.dataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // labelAte
            // 
            this.labelAte.Location = new System.Drawing.Point(160, 16);
            this.labelAte.Name = "labelAte";
            this.labelAte.TabIndex = 2;
            this.labelAte.AutoSize = true;
            this.labelAte.Text = "Até";
            // 
            // dataFim
            // 
            this.dataFim.Location = new System.Drawing.Point(190, 12);
            this.dataFim.Name = "dataFim";
            this.dataFim.Size = new System.Drawing.Size(110, 20);
            this.dataFim.TabIndex = 3;
            this.dataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // botaoPesquisar
            // 
            this.botaoPesquisar.Location = new System.Drawing.Point(310, 10);
            this.botaoPesquisar.Name = "botaoPesquisar";
            this.botaoPesquisar.Size = new System.Drawing.Size(90, 24);
            this.botaoPesquisar.TabIndex = 4;
            this.botaoPesquisar.Text = "Pesquisar";
            this.botaoPesquisar.UseVisualStyleBackColor = true;
            this.botaoPesquisar.Click += new System.EventHandler(this.botaoPesquisar_Click);
            // 
            // botaoExportar
            // 
            this.botaoExportar.Location = new System.Drawing.Point(688, 8);
            this.botaoExportar.Name = "botaoExportar";
            this.botaoExportar.Size = new System.Drawing.Size(100, 30);
            this.botaoExportar.TabIndex = 5;
            this.botaoExportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaoExportar.ForeColor = System.Drawing.Color.White;
            this.botaoExportar.Text = "Exportar PDF";
            this.botaoExportar.UseVisualStyleBackColor = false;
            this.botaoExportar.Click += new System.EventHandler(this.botaoExportar_Click);
            // 
            // grelhaMensagens
            // 
            this.grelhaMensagens.Location = new System.Drawing.Point(12, 45);
            this.grelhaMensagens.Name = "grelhaMensagens";
            this.grelhaMensagens.Size = new System.Drawing.Size(776, 370);
            this.grelhaMensagens.TabIndex = 6;
            this.grelhaMensagens.AllowUserToAddRows = false;
            this.grelhaMensagens.AllowUserToDeleteRows = false;
            this.grelhaMensagens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grelhaMensagens.ReadOnly = true;
            this.grelhaMensagens.RowHeadersVisible = false;
            // 
            // labelTotais
            // 
            this.labelTotais.Location = new System.Drawing.Point(12, 425);
            this.labelTotais.Name = "labelTotais";
            this.labelTotais.Size = new System.Drawing.Size(776, 45);
            this.labelTotais.TabIndex = 7;
            // 
            // dialogoGuardar
            // 
            this.dialogoGuardar.DefaultExt = "pdf";
            this.dialogoGuardar.FileName = "historico.pdf";
            this.dialogoGuardar.Filter = "PDF (*.pdf)|*.pdf";
            // 
            // HistoricoMensagemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.labelTotais);
            this.Controls.Add(this.grelhaMensagens);
            this.Controls.Add(this.botaoExportar);
            this.Controls.Add(this.botaoPesquisar);
            this.Controls.Add(this.dataFim);
            this.Controls.Add(this.labelAte);
            this.Controls.Add(this.dataInicio);
            this.Controls.Add(this.labelDe);
            this.BackColor = System.Drawing.Color.White;
            this.Icon = global::BralaVan.Properties.Resources.logoIcon;
            this.Load += new System.EventHandler(this.HistoricoMensagemForm_Load);
            this.Name = "HistoricoMensagemForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Histórico de mensagens";
            ((System.ComponentModel.ISupportInitialize)(this.grelhaMensagens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelDe;
        private System.Windows.Forms.DateTimePicker dataInicio;
        private System.Windows.Forms.Label labelAte;
        private System.Windows.Forms.DateTimePicker dataFim;
        private System.Windows.Forms.Button botaoPesquisar;
        private System.Windows.Forms.Button botaoExportar;
        private System.Windows.Forms.DataGridView grelhaMensagens;
        private System.Windows.Forms.Label labelTotais;
        private System.Windows.Forms.SaveFileDialog dialogoGuardar;
    }
}
