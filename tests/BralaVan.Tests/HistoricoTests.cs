/*
 * Sends two messages to two numbers, then checks the history window's rows and totals and the PDF
 * it exports through a Save As dialog. It also checks that a period ending yesterday has no
 * records.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BralaVan.formulario;
using iTextSharp.text.pdf;
using Xunit;

namespace BralaVan.Tests
{
    public class HistoricoTests
    {
        [Fact]
        public void OHistoricoMostraAsMensagensEnviadasExportaOsParaPdfEUmPeriodoVazioNaoTemRegistos()
        {
            string utilizador = Ambiente.NovaConta();
            Ambiente.Servidor.DarCreditos(utilizador, 10);
            Ambiente ambiente = new Ambiente(Ambiente.Entrar(utilizador), "Telemóvel\n923456789\n923456780");
            MensagemTests.Enviar(ambiente, "Primeira mensagem");
            // 8 + 200 = 208 characters, more than 160, so this message goes in two parts.
            MensagemTests.Enviar(ambiente, "Segunda " + new string('b', 200));
            string pdf = Path.Combine(Path.GetTempPath(), "historico-" + Guid.NewGuid() + ".pdf");
            string[] linhas = null, totais = new string[2];

            Utilizador pessoa = new Utilizador().Em<HistoricoMensagemForm>(janela =>
            {
                // Each row is joined with "|" from its third cell on, skipping the first two
                // cells.
                linhas = Ambiente.Controlo<DataGridView>(janela, "grelhaMensagens").Rows.Cast<DataGridViewRow>()
                    .Select(linha => string.Join("|", linha.Cells.Cast<DataGridViewCell>().Skip(2).Select(celula => celula.Value))).ToArray();
                totais[0] = Ambiente.Controlo<Label>(janela, "labelTotais").Text;
                Utilizador.Clicar(janela, "botaoExportar");
            }).Em<Form>(dialogo =>
            {
                // The file name box is found by its suggested text, historico.pdf, and replaced
                // with a unique temporary path. This step matches any Form titled Save As.
                dialogo.Controls.OfType<ComboBox>().Single(nome => nome.Text == "historico.pdf").Text = pdf;
                dialogo.Controls.OfType<Button>().Single(botao => botao.Text == "Save").PerformClick();
            }, dialogo => dialogo.Text == "Save As").Responder().Em<HistoricoMensagemForm>(janela =>
            {
                // A period from a year ago to yesterday leaves out today's sends, so the search
                // gives "Sem registos" and zero rows, joined as "Sem registos0".
                Ambiente.Controlo<DateTimePicker>(janela, "dataInicio").Value = DateTime.Today.AddYears(-1);
                Ambiente.Controlo<DateTimePicker>(janela, "dataFim").Value = DateTime.Today.AddDays(-1);
                Utilizador.Clicar(janela, "botaoPesquisar");
                totais[1] = Ambiente.Controlo<Label>(janela, "labelTotais").Text + Ambiente.Controlo<DataGridView>(janela, "grelhaMensagens").Rows.Count;
                janela.Close();
            }).Conduzir(ambiente.Ribbon.btnHistoricoMensagens.PerformClick);

            Assert.Equal(new[] { "Primeira mensagem|2|1|2|2|0|0|0|0", "Segunda " + new string('b', 200) + "|2|2|4|2|0|0|0|0" }, linhas);
            // The totals follow from the rows: parts 1 + 2 = 3, SMS 1×2 + 2×2 = 6, and recipients
            // 2 + 2 = 4.
            Assert.Equal("Mensagens: 2   Partes: 3   SMS: 6   Destinatários: 4\nEntregues: 4   Recusadas: 0   Expiradas: 0   Não entregues: 0   Pendentes: 0", totais[0]);
            Assert.Equal(new[] { "Relatório exportado para " + pdf }, pessoa.Mensagens);
            PdfReader leitor = new PdfReader(pdf);
            // Reads every object number from 1 to XrefSize - 1 and keeps the streams. Their
            // decoded bytes are read as Windows-1252 so the accented text can be searched.
            string conteudo = string.Concat(Enumerable.Range(1, leitor.XrefSize - 1).Select(leitor.GetPdfObject).OfType<PrStream>()
                .Select(fluxo => Encoding.GetEncoding(1252).GetString(PdfReader.GetStreamBytes(fluxo))));
            Assert.Contains("Página 1 de", conteudo);
            Assert.Contains("1 0 0 1 0 0 Tm\n(1)Tj", conteudo);
            Assert.Contains("Primeira", conteudo);
            Assert.Contains("Mensagens: 2   Partes: 3   SMS: 6", conteudo);
            Assert.Equal("Sem registos0", totais[1]);
        }
    }
}
