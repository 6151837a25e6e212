// Stand-in for Excel hosting the add-in through the VSTO runtime: it opens a CSV file as the active worksheet and
// shows it in a grid (values and font colours), creates the add-in through its ThisAddIn, shows the ribbon's tabs
// with their groups and buttons (only the visible ones), raises the ribbon's Load and each button's Click.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace Excel
{
    public class JanelaExcel : Form
    {
        private readonly Worksheet folha;
        private readonly IList<RibbonBase> ribbons;
        private Range usada;
        private readonly TabControl faixa = new TabControl { Dock = DockStyle.Top, Height = 110 };
        /// <summary>
        /// The grid is read-only, so cells cannot be typed into from this window, unlike Excel.
        /// </summary>
        private readonly DataGridView grelha = new DataGridView { Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false };

        [STAThread]
        public static void Main(string[] args)
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            Worksheet folha = Worksheet.FromCsv(args[0]);
            BralaVan.ThisAddIn addIn = new BralaVan.ThisAddIn(new Microsoft.Office.Tools.Excel.ApplicationFactory(), new Microsoft.Office.Interop.Excel.Application(folha));
            System.Windows.Forms.Application.Run(new JanelaExcel(folha, addIn.CreateRibbons()));
        }

        public JanelaExcel(Worksheet folha, IList<RibbonBase> ribbons)
        {
            this.folha = folha;
            this.ribbons = ribbons;
            Text = "Excel (stand-in) - Livro1";
            Size = new Size(900, 600);
            Controls.Add(grelha);
            Controls.Add(faixa);
            grelha.CellValueNeeded += (s, e) => e.Value = usada[e.RowIndex + 1, e.ColumnIndex + 1].Text;
            grelha.CellFormatting += (s, e) => e.CellStyle.ForeColor = ColorTranslator.FromOle(Convert.ToInt32(usada[e.RowIndex + 1, e.ColumnIndex + 1].Font.Color));
            folha.Changed += (s, e) => BeginInvoke(new Action(MostrarFolha));
            foreach (RibbonBase ribbon in ribbons)
            {
                ((RibbonUI)ribbon.RibbonUI).Invalidated += (s, e) => { if (IsHandleCreated) BeginInvoke(new Action(MostrarFaixa)); };
            }
            MostrarFolha();
            MostrarFaixa();
            // Mono deixa por vezes a janela desactivada quando uma caixa de mensagem de outra thread fecha.
            Timer reactivar = new Timer { Interval = 500, Enabled = true };
            reactivar.Tick += (s, e) => { if (!Enabled && !System.Windows.Forms.Application.OpenForms.Cast<Form>().Any(f => f != this && f.Visible)) Enabled = true; };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (RibbonBase ribbon in ribbons)
            {
                ribbon.PerformLoad();
            }
            MostrarFaixa();
        }

        private void MostrarFolha()
        {
            usada = folha.UsedRange;
            grelha.ColumnCount = usada.Columns.Count;
            for (int coluna = 0; coluna < grelha.ColumnCount; coluna++)
            {
                grelha.Columns[coluna].HeaderText = Range.NomeDaColuna(coluna + 1);
            }
            grelha.RowCount = usada.Rows.Count;
            grelha.Invalidate();
        }

        public void MostrarFaixa()
        {
            faixa.TabPages.Clear();
            foreach (RibbonTab tab in ribbons.SelectMany(r => r.Tabs).Where(t => t.Visible))
            {
                TabPage pagina = new TabPage(tab.Label);
                FlowLayoutPanel grupos = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (RibbonGroup grupo in tab.Groups.Where(g => g.Visible))
                {
                    GroupBox caixa = new GroupBox { Text = grupo.Label, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink,
                        MinimumSize = new Size(TextRenderer.MeasureText(grupo.Label, Font).Width + 16, 0) };
                    FlowLayoutPanel botoes = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    // Only RibbonButton items are drawn, and other control types in a group are
                    // left out, unlike Excel, which shows every kind of ribbon control.
                    foreach (RibbonButton botao in grupo.Items.OfType<RibbonButton>().Where(b => b.Visible))
                    {
                        Button controlo = new Button { Text = botao.Label, Name = botao.Name, Image = botao.ShowImage ? botao.Image : null,
                            TextImageRelation = TextImageRelation.ImageAboveText, AutoSize = true };
                        controlo.Click += (s, e) => botao.PerformClick();
                        botoes.Controls.Add(controlo);
                    }
                    caixa.Controls.Add(botoes);
                    grupos.Controls.Add(caixa);
                }
                pagina.Controls.Add(grupos);
                faixa.TabPages.Add(pagina);
            }
        }
    }
}
