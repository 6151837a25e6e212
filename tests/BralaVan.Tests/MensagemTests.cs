/*
 * Sends SMS through the message window with a fresh gateway account for each test. It covers plain
 * and personalised sends, gateway refusals, validating the sheet's numbers, the part counter and
 * the form's own checks. Each test gives credits, signs in with a sheet read from CSV, and drives
 * the window with Escrever and Utilizador. Results are read from the server's stored messages, the
 * message boxes, the sheet and the saved credit text.
 */
using System.Linq;
using System.Windows.Forms;
using BralaVan.Properties;
using Xunit;

namespace BralaVan.Tests
{
    public class MensagemTests
    {
        /// <summary>
        /// Row 1 is the header. Ana's number is valid, Bruno's is valid once its spaces are
        /// removed, and Eva's 12345 is not.
        /// </summary>
        private const string Folha = "Telemóvel,Nome\n923456789,Ana\n923 456 780,Bruno\n12345,Eva";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own account and its
        /// own stored messages.
        /// </summary>
        private readonly string utilizador = Ambiente.NovaConta();

        private Ambiente Abrir(long creditos, string csv = Folha)
        {
            Ambiente.Servidor.DarCreditos(utilizador, creditos);
            return new Ambiente(Ambiente.Entrar(utilizador), csv);
        }

        // Preenche o formulário como o utilizador (coluna -1: nenhuma) e clica em Enviar.
        public static System.Action<MensagemForm> Escrever(int coluna, string texto, bool tags = false, string botao = "botaoEnviar")
        {
            return janela =>
            {
                Ambiente.Controlo<ComboBox>(janela, "comboDestinatarios").SelectedIndex = coluna;
                Ambiente.Controlo<TextBox>(janela, "txtMensagem").Text = texto;
                // Checked turns on personalised sending, where markers such as ##B## are replaced
                // row by row.
                Ambiente.Controlo<CheckBox>(janela, "checkBoxTags").Checked = tags;
                Utilizador.Clicar(janela, botao);
            };
        }

        public static Utilizador Enviar(Ambiente ambiente, string texto, bool tags = false)
        {
            // Answers Yes to the confirmation that comes first, then OK to the result.
            // HistoricoTests sends this way too.
            return new Utilizador().Em(Escrever(0, texto, tags)).Responder("Yes").Responder().Conduzir(ambiente.Ribbon.janelaMensagem.PerformClick);
        }

        [Fact]
        public void UmEnvioSimplesLevaOsNumerosValidosNumSoPedidoEPintaOsInvalidos()
        {
            Ambiente ambiente = Abrir(10);

            Utilizador pessoa = Enviar(ambiente, "Olá a todos");

            var mensagem = Ambiente.Servidor.Mensagens(utilizador).Single();
            // Both valid numbers go in one request, with Bruno's spaces removed. 10 credits less 2
            // leave "8 SMS".
            Assert.Equal(new[] { "923456789", "923456780" }, mensagem.recipients);
            Assert.Equal("Olá a todos", mensagem.text);
            Assert.Equal("FENTAZO", mensagem.sender);
            Assert.Contains("Mensagem não personalizada", pessoa.Mensagens[0]);
            Assert.Equal("Mensagem enviada com sucesso para 2 contactos.\nCusto de envio: 2 SMS", pessoa.Mensagens[1]);
            // Row 4, Eva's 12345, is painted red. Row 3 is not, so spaces alone do not make a
            // number invalid.
            Assert.True(Ambiente.Vermelha(ambiente.Folha, 4, 1));
            Assert.False(Ambiente.Vermelha(ambiente.Folha, 3, 1));
            Assert.Equal("8 SMS", Settings.Default.meusCreditos);
        }

        [Fact]
        public void UmEnvioPersonalizadoDaACadaLinhaOSeuTexto()
        {
            Ambiente ambiente = Abrir(10);

            Utilizador pessoa = Enviar(ambiente, "Olá ##B##, bom dia", true);

            // ##B## takes each row's column B, the name, so each recipient gets a separate message
            // with its own text.
            Assert.Equal(new[] { "923456789:Olá Ana, bom dia", "923456780:Olá Bruno, bom dia" },
                Ambiente.Servidor.Mensagens(utilizador).Select(m => m.recipients.Single() + ":" + m.text));
            Assert.Contains("Mensagem personalizada", pessoa.Mensagens[0]);
            Assert.Equal("Mensagem enviadas com sucesso para 2 destinatários.\nCusto de envio: 2", pessoa.Mensagens[1]);
            Assert.Equal("8 SMS", Settings.Default.meusCreditos);
        }

        [Fact]
        public void OEnvioRecusadoPeloGatewayNaoEDadoComoFeitoENadaFicaRegistado()
        {
            // Zero credits, and a sheet with a single line and no header.
            Ambiente ambiente = Abrir(0, "923456789,Ana");

            // Recusas do gateway: sem créditos, um texto Unicode com mais de 670 caracteres, um envio personalizado sem créditos.
            Utilizador pessoa = new Utilizador().Em(Escrever(0, "Olá")).Responder("Yes").Responder()
                .Em(Escrever(0, new string('a', 700) + "`")).Responder("Yes").Responder()
                .Em(Escrever(0, "Olá ##B##", true)).Responder("Yes").Responder()
                .Em<MensagemForm>(janela => janela.Close()).Conduzir(ambiente.Ribbon.janelaMensagem.PerformClick);

            // Each attempt shows a confirmation and then a result, so the gateway's answers are at
            // indexes 1, 3 and 5.
            Assert.Equal("Saldo insuficiente", pessoa.Mensagens[1]);
            Assert.StartsWith("Excedeu o tamanho máximo de caracteres", pessoa.Mensagens[3]);
            Assert.Equal("Não foi possível enviar as mensagens", pessoa.Mensagens[5]);
            // None of the refused sends is stored on the server.
            Assert.Empty(Ambiente.Servidor.Mensagens(utilizador));
        }

        [Fact]
        public void ValidarReescreveOsNumerosEContaOsValidosNoPreRelatorio()
        {
            Ambiente ambiente = Abrir(10, "Telemóvel\n923 456 789\n(923)456-780\n12345");

            Utilizador pessoa = new Utilizador().Em(Escrever(0, "", botao: "botaoValidarDestinatarios"))
                .Em(Escrever(0, "Olá"), janela => !Ambiente.Controlo<Control>(janela, "circularProgressBar1").Visible).Responder("No")
                .Em<MensagemForm>(janela => janela.Close()).Conduzir(ambiente.Ribbon.janelaMensagem.PerformClick);

            // Validation rewrote "923 456 789" and "(923)456-780" in the sheet as bare digits.
            Assert.Equal("923456789", Ambiente.Celula(ambiente.Folha, 2, 1));
            Assert.Equal("923456780", Ambiente.Celula(ambiente.Folha, 3, 1));
            Assert.True(Ambiente.Vermelha(ambiente.Folha, 4, 1));
            Assert.Contains("Total de destinatários válidos: 2\nTotal de destinatários inválidos: 2\nCusto de envio: 2 SMS", pessoa.Mensagens.Single());
            Assert.Empty(Ambiente.Servidor.Mensagens(utilizador));
        }

        [Fact]
        public void OContadorPassaAOutraParteDepoisDe160OuDe70Caracteres()
        {
            Ambiente ambiente = Abrir(0);
            string[] contagens = new string[5];

            new Utilizador().Em<MensagemForm>(janela =>
            {
                TextBox texto = Ambiente.Controlo<TextBox>(janela, "txtMensagem");
                // 160 and 161 plain letters cross the 160-character limit, and 70 and 71 "á" cross
                // the 70-character limit. The last text is 160 characters long with its line break
                // as \r\n, and still counts as one part.
                string[] textos = { new string('a', 160), new string('a', 161), new string('á', 70), new string('á', 71), new string('a', 80) + "\r\n" + new string('a', 78) };
                for (int i = 0; i < textos.Length; i++)
                {
                    texto.Text = textos[i];
                    contagens[i] = Ambiente.Controlo<Label>(janela, "labelTotalDeMensagens").Text;
                }
                janela.Close();
            }).Conduzir(ambiente.Ribbon.janelaMensagem.PerformClick);

            Assert.Equal(new[] { "1/10 SMS", "2/10 SMS", "1/10 SMS", "2/10 SMS", "1/10 SMS" }, contagens);
        }

        [Fact]
        public void OFormularioNaoEnviaSemTextoNemSemColuna()
        {
            Ambiente ambiente = Abrir(10);

            // Text of only spaces is refused as empty, and column -1 is refused. Both refusals are
            // answered with OK.
            Utilizador pessoa = new Utilizador().Em(Escrever(0, "  ")).Responder().Em(Escrever(-1, "Olá")).Responder()
                .Em<MensagemForm>(janela => janela.Close()).Conduzir(ambiente.Ribbon.janelaMensagem.PerformClick);

            Assert.Equal(new[] { "Informe o conteúdo da mensagem", "Selecione a coluna dos destinatários no ficheiro Excel" }, pessoa.Mensagens);
            Assert.Empty(Ambiente.Servidor.Mensagens(utilizador));
        }
    }
}
