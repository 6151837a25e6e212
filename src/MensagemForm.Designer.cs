namespace BralaVan
{
    partial class MensagemForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MensagemForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMensagem = new System.Windows.Forms.TextBox();
            this.checkBoxTags = new System.Windows.Forms.CheckBox();
            this.comboFentazoID = new System.Windows.Forms.ComboBox();
            this.comboDestinatarios = new System.Windows.Forms.ComboBox();
            this.botaoEnviar = new System.Windows.Forms.Button();
            this.labelTotalDeMensagens = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.circularProgressBar1 = new CircularProgressBar.CircularProgressBar();
            this.botaoValidarDestinatarios = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelAlertaTags = new System.Windows.Forms.Label();
            this.checkBoxAgendamento = new System.Windows.Forms.CheckBox();
            this.txtAgendamento = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCreditos = new System.Windows.Forms.Label();
            this.temporizador = new System.Windows.Forms.Timer(this.components);
            this.circularProgressBarEnviarMensagem = new CircularProgressBar.CircularProgressBar();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(37, 25);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sender ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(20, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Destinatários";
            // 
            // txtMensagem
            // 
            this.txtMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtMensagem.Location = new System.Drawing.Point(20, 61);
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensagem.Size = new System.Drawing.Size(430, 185);
            this.txtMensagem.TabIndex = 5;
            this.txtMensagem.TextChanged += new System.EventHandler(this.txtMensagem_TextChanged);
            // 
            // checkBoxTags
            // 
            this.checkBoxTags.AutoSize = true;
            this.checkBoxTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.checkBoxTags.Location = new System.Drawing.Point(20, 28);
            this.checkBoxTags.Name = "checkBoxTags";
            this.checkBoxTags.Size = new System.Drawing.Size(48, 17);
            this.checkBoxTags.TabIndex = 3;
            this.checkBoxTags.Text = "Tags";
            this.checkBoxTags.UseVisualStyleBackColor = true;
            this.checkBoxTags.CheckedChanged += new System.EventHandler(this.checkBoxTags_CheckedChanged);
            // 
            // comboFentazoID
            // 
            this.comboFentazoID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFentazoID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.comboFentazoID.FormattingEnabled = true;
            this.comboFentazoID.Location = new System.Drawing.Point(103, 21);
            this.comboFentazoID.Name = "comboFentazoID";
            this.comboFentazoID.Size = new System.Drawing.Size(120, 24);
            this.comboFentazoID.TabIndex = 2;
            // 
            // comboDestinatarios
            // 
            this.comboDestinatarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDestinatarios.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.comboDestinatarios.FormattingEnabled = true;
            this.comboDestinatarios.Location = new System.Drawing.Point(103, 51);
            this.comboDestinatarios.Name = "comboDestinatarios";
            this.comboDestinatarios.Size = new System.Drawing.Size(120, 24);
            this.comboDestinatarios.TabIndex = 1;
            this.comboDestinatarios.SelectedIndexChanged += new System.EventHandler(this.comboDestinatarios_SelectedIndexChanged_1);
            // 
            // botaoEnviar
            // 
            this.botaoEnviar.BackColor = System.Drawing.SystemColors.Highlight;
            this.botaoEnviar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botaoEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaoEnviar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.botaoEnviar.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.botaoEnviar.Location = new System.Drawing.Point(208, 482);
            this.botaoEnviar.Name = "botaoEnviar";
            this.botaoEnviar.Size = new System.Drawing.Size(100, 30);
            this.botaoEnviar.TabIndex = 8;
            this.botaoEnviar.Text = "Enviar";
            this.botaoEnviar.UseVisualStyleBackColor = false;
            this.botaoEnviar.Click += new System.EventHandler(this.botaoEnviar_Click);
            // 
            // labelTotalDeMensagens
            // 
            this.labelTotalDeMensagens.AutoSize = true;
            this.labelTotalDeMensagens.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.labelTotalDeMensagens.Location = new System.Drawing.Point(395, 267);
            this.labelTotalDeMensagens.Name = "labelTotalDeMensagens";
            this.labelTotalDeMensagens.Size = new System.Drawing.Size(54, 13);
            this.labelTotalDeMensagens.TabIndex = 12;
            this.labelTotalDeMensagens.Text = "0/10 SMS";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.circularProgressBar1);
            this.groupBox1.Controls.Add(this.botaoValidarDestinatarios);
            this.groupBox1.Controls.Add(this.comboDestinatarios);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboFentazoID);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(20, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 93);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // circularProgressBar1
            // 
            this.circularProgressBar1.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            this.circularProgressBar1.AnimationSpeed = 750;
            this.circularProgressBar1.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, System.Drawing.FontStyle.Bold);
            this.circularProgressBar1.ForeColor = System.Drawing.Color.Black;
            this.circularProgressBar1.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.circularProgressBar1.InnerMargin = 0;
            this.circularProgressBar1.InnerWidth = 2;
            this.circularProgressBar1.Location = new System.Drawing.Point(365, 51);
            this.circularProgressBar1.MarqueeAnimationSpeed = 750;
            this.circularProgressBar1.Name = "circularProgressBar1";
            this.circularProgressBar1.OuterColor = System.Drawing.Color.White;
            this.circularProgressBar1.OuterMargin = -15;
            this.circularProgressBar1.OuterWidth = 8;
            this.circularProgressBar1.ProgressColor = System.Drawing.Color.Green;
            this.circularProgressBar1.ProgressWidth = 2;
            this.circularProgressBar1.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 36F);
            this.circularProgressBar1.Size = new System.Drawing.Size(24, 24);
            this.circularProgressBar1.StartAngle = 270;
            this.circularProgressBar1.Step = 1;
            this.circularProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.circularProgressBar1.SubscriptColor = System.Drawing.Color.Transparent;
            this.circularProgressBar1.SubscriptMargin = new System.Windows.Forms.Padding(0);
            this.circularProgressBar1.SubscriptText = "";
            this.circularProgressBar1.SuperscriptColor = System.Drawing.Color.Transparent;
            this.circularProgressBar1.SuperscriptMargin = new System.Windows.Forms.Padding(0);
            this.circularProgressBar1.SuperscriptText = "";
            this.circularProgressBar1.TabIndex = 5;
            this.circularProgressBar1.TextMargin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.circularProgressBar1.Value = 35;
            this.circularProgressBar1.Visible = false;
            // 
            // botaoValidarDestinatarios
            // 
            this.botaoValidarDestinatarios.Location = new System.Drawing.Point(229, 51);
            this.botaoValidarDestinatarios.Name = "botaoValidarDestinatarios";
            this.botaoValidarDestinatarios.Size = new System.Drawing.Size(130, 24);
            this.botaoValidarDestinatarios.TabIndex = 3;
            this.botaoValidarDestinatarios.Text = "Validar destinatários";
            this.botaoValidarDestinatarios.UseVisualStyleBackColor = true;
            this.botaoValidarDestinatarios.Click += new System.EventHandler(this.checar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelAlertaTags);
            this.groupBox2.Controls.Add(this.checkBoxAgendamento);
            this.groupBox2.Controls.Add(this.txtAgendamento);
            this.groupBox2.Controls.Add(this.txtMensagem);
            this.groupBox2.Controls.Add(this.checkBoxTags);
            this.groupBox2.Controls.Add(this.labelTotalDeMensagens);
            this.groupBox2.Location = new System.Drawing.Point(20, 135);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(470, 299);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mensagem";
            // 
            // labelAlertaTags
            // 
            this.labelAlertaTags.AutoSize = true;
            this.labelAlertaTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlertaTags.ForeColor = System.Drawing.Color.Red;
            this.labelAlertaTags.Location = new System.Drawing.Point(70, 30);
            this.labelAlertaTags.Name = "labelAlertaTags";
            this.labelAlertaTags.Size = new System.Drawing.Size(289, 13);
            this.labelAlertaTags.TabIndex = 13;
            this.labelAlertaTags.Text = "A utilização de tags poderá alterar o tamanho da mensagem";
            this.labelAlertaTags.Visible = false;
            // 
            // checkBoxAgendamento
            // 
            this.checkBoxAgendamento.AutoSize = true;
            this.checkBoxAgendamento.Location = new System.Drawing.Point(20, 267);
            this.checkBoxAgendamento.Name = "checkBoxAgendamento";
            this.checkBoxAgendamento.Size = new System.Drawing.Size(95, 17);
            this.checkBoxAgendamento.TabIndex = 6;
            this.checkBoxAgendamento.Text = "Agendar envio";
            this.checkBoxAgendamento.UseVisualStyleBackColor = true;
            this.checkBoxAgendamento.CheckedChanged += new System.EventHandler(this.checkBoxAgendamento_CheckedChanged);
            // 
            // txtAgendamento
            // 
            this.txtAgendamento.CustomFormat = "dd-MM-yyyy, HH:mm";
            this.txtAgendamento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtAgendamento.Location = new System.Drawing.Point(120, 265);
            this.txtAgendamento.MinDate = new System.DateTime(2019, 1, 14, 0, 0, 0, 0);
            this.txtAgendamento.Name = "txtAgendamento";
            this.txtAgendamento.Size = new System.Drawing.Size(148, 20);
            this.txtAgendamento.TabIndex = 7;
            this.txtAgendamento.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblCreditos, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(-8, -3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(524, 33);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // lblCreditos
            // 
            this.lblCreditos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreditos.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblCreditos.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BralaVan.Properties.Settings.Default, "meusCreditos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblCreditos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblCreditos.ForeColor = System.Drawing.Color.White;
            this.lblCreditos.Location = new System.Drawing.Point(3, 0);
            this.lblCreditos.Name = "lblCreditos";
            this.lblCreditos.Size = new System.Drawing.Size(518, 33);
            this.lblCreditos.TabIndex = 15;
            this.lblCreditos.Text = global::BralaVan.Properties.Settings.Default.meusCreditos;
            this.lblCreditos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // circularProgressBarEnviarMensagem
            // 
            this.circularProgressBarEnviarMensagem.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            this.circularProgressBarEnviarMensagem.AnimationSpeed = 750;
            this.circularProgressBarEnviarMensagem.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressBarEnviarMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, System.Drawing.FontStyle.Bold);
            this.circularProgressBarEnviarMensagem.ForeColor = System.Drawing.Color.Black;
            this.circularProgressBarEnviarMensagem.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.circularProgressBarEnviarMensagem.InnerMargin = 0;
            this.circularProgressBarEnviarMensagem.InnerWidth = 2;
            this.circularProgressBarEnviarMensagem.Location = new System.Drawing.Point(249, 440);
            this.circularProgressBarEnviarMensagem.MarqueeAnimationSpeed = 750;
            this.circularProgressBarEnviarMensagem.Name = "circularProgressBarEnviarMensagem";
            this.circularProgressBarEnviarMensagem.OuterColor = System.Drawing.Color.White;
            this.circularProgressBarEnviarMensagem.OuterMargin = -15;
            this.circularProgressBarEnviarMensagem.OuterWidth = 8;
            this.circularProgressBarEnviarMensagem.ProgressColor = System.Drawing.Color.Green;
            this.circularProgressBarEnviarMensagem.ProgressWidth = 2;
            this.circularProgressBarEnviarMensagem.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 36F);
            this.circularProgressBarEnviarMensagem.Size = new System.Drawing.Size(24, 24);
            this.circularProgressBarEnviarMensagem.StartAngle = 270;
            this.circularProgressBarEnviarMensagem.Step = 1;
            this.circularProgressBarEnviarMensagem.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.circularProgressBarEnviarMensagem.SubscriptColor = System.Drawing.Color.Transparent;
            this.circularProgressBarEnviarMensagem.SubscriptMargin = new System.Windows.Forms.Padding(0);
            this.circularProgressBarEnviarMensagem.SubscriptText = "";
            this.circularProgressBarEnviarMensagem.SuperscriptColor = System.Drawing.Color.Transparent;
            this.circularProgressBarEnviarMensagem.SuperscriptMargin = new System.Windows.Forms.Padding(0);
            this.circularProgressBarEnviarMensagem.SuperscriptText = "";
            this.circularProgressBarEnviarMensagem.TabIndex = 17;
            this.circularProgressBarEnviarMensagem.TextMargin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.circularProgressBarEnviarMensagem.Value = 35;
            this.circularProgressBarEnviarMensagem.Visible = false;
            // 
            // MensagemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(509, 531);
            this.Controls.Add(this.circularProgressBarEnviarMensagem);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.botaoEnviar);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(525, 570);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(525, 570);
            this.Name = "MensagemForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enviar mensagens";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMensagem;
        private System.Windows.Forms.CheckBox checkBoxTags;
        private System.Windows.Forms.ComboBox comboFentazoID;
        private System.Windows.Forms.ComboBox comboDestinatarios;
        private System.Windows.Forms.Button botaoEnviar;
        private System.Windows.Forms.Label labelTotalDeMensagens;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxAgendamento;
        private System.Windows.Forms.DateTimePicker txtAgendamento;
        private System.Windows.Forms.Label lblCreditos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Timer temporizador;
        private System.Windows.Forms.Label labelAlertaTags;
        private System.Windows.Forms.Button botaoValidarDestinatarios;
        private CircularProgressBar.CircularProgressBar circularProgressBar1;
        private CircularProgressBar.CircularProgressBar circularProgressBarEnviarMensagem;
    }
}
