/*
 * These xUnit tests drive the public login window the way a person would: each Em step queues an
 * action for the next PartePublicaForm that opens, Responder steps sit between actions, and
 * Conduzir starts everything by clicking the ribbon's login button. Submeter and Entrar build
 * those actions by picking a tab, filling named fields and clicking a named button. Each test then
 * checks the messages the person saw, whether a session started, and what was saved in the
 * settings.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BralaVan.formulario;
using Xunit;

namespace BralaVan.Tests
{
    public class PartePublicaTests
    {
        // Escolhe a aba, preenche os campos e clica no botão, como o utilizador.
        private static System.Action<PartePublicaForm> Submeter(string aba, string botao, params string[] camposEValores)
        {
            return janela =>
            {
                // Selecting the tab first puts its fields and button on the visible page before
                // they are filled and clicked.
                Ambiente.Controlo<TabControl>(janela, "abas").SelectedTab = Ambiente.Controlo<TabPage>(janela, aba);
                Utilizador.Submeter(botao, camposEValores)(janela);
            };
        }

        private static System.Action<PartePublicaForm> Entrar(string utilizador, string palavraPasse)
        {
            return Submeter("abaEntrar", "botaoEntrar", "txtUtilizador", utilizador, "txtPalavraPasse", palavraPasse);
        }

        [Fact]
        public void EntrarGuardaOTokenEMostraOsGruposDaSessao()
        {
            string utilizador = Ambiente.NovaConta();
            Ambiente ambiente = new Ambiente("");

            // The test relies on accounts from Ambiente.NovaConta accepting "segredo1".
            new Utilizador().Em(Entrar(utilizador, "segredo1")).Conduzir(ambiente.Ribbon.btnLogin.PerformClick);

            Assert.True(ambiente.SessaoIniciada);
            // Asking the server whether the saved token exists proves the token kept in settings
            // is valid there, not just non-empty.
            Assert.Equal("true", Ambiente.Pedir("user/exist?token=" + Properties.Settings.Default.token));
            Assert.Equal("Conta " + utilizador, Properties.Settings.Default.nomeDoUtilizador);
        }

        [Fact]
        public void UmaPalavraPasseErradaMostraOErroEDeixaAJanelaAberta()
        {
            string utilizador = Ambiente.NovaConta();
            Ambiente ambiente = new Ambiente("");

            // The extra Em step after Responder only runs if the login window is still open after
            // the error, so closing it there also ends the test.
            Utilizador pessoa = new Utilizador().Em(Entrar(utilizador, "errada")).Responder()
                .Em<PartePublicaForm>(janela => janela.Close()).Conduzir(ambiente.Ribbon.btnLogin.PerformClick);

            Assert.Equal(new[] { "Utilizador ou palavra-passe inválida" }, pessoa.Mensagens);
            Assert.False(ambiente.SessaoIniciada);
        }

        [Fact]
        public void UmaContaCriadaEntraComOTelemovel()
        {
            Ambiente ambiente = new Ambiente("");

            Utilizador pessoa = new Utilizador()
                .Em(Submeter("abaCriarConta", "botaoCriarConta", "txtNome", "Maria", "txtTelemovel", "931000001", "txtEmail", "maria@exemplo.ao", "txtPalavraPasseDaConta", "nova-senha")).Responder()
                .Em(Submeter("abaCriarConta", "botaoCriarConta")).Responder()
                .Em(Entrar("931000001", "nova-senha")).Conduzir(ambiente.Ribbon.btnLogin.PerformClick);

            Assert.StartsWith("Conta criada com sucesso", pessoa.Mensagens[0]);
            Assert.Contains("931000001 is already in use", pessoa.Mensagens[1]);
            Assert.True(ambiente.SessaoIniciada);
            Assert.Equal("Maria", Properties.Settings.Default.nomeDoUtilizador);
        }

        [Fact]
        public void APalavraPasseRecuperadaSubstituiAAntiga()
        {
            string utilizador = Ambiente.NovaConta();
            Ambiente ambiente = new Ambiente("");
            // The recovery code appears only on console output, so output is captured here and
            // restored in finally even if a step fails.
            StringWriter consola = new StringWriter();
            TextWriter original = System.Console.Out;
            System.Console.SetOut(consola);
            string codigo = null;
            Utilizador pessoa;
            try
            {
                pessoa = new Utilizador()
                    .Em(Submeter("abaRecuperar", "botaoEnviarCodigo", "txtUtilizadorARecuperar", "929999999")).Responder()
                    .Em(Submeter("abaRecuperar", "botaoEnviarCodigo", "txtUtilizadorARecuperar", utilizador)).Responder()
                    .Em(Submeter("abaRecuperar", "botaoRecuperar", "txtCodigo", "errado", "txtNovaPalavraPasse", "outra", "txtConfirmarPalavraPasse", "outra")).Responder()
                    .Em<PartePublicaForm>(janela =>
                    {
                        // The code is read inside this step because it is printed only after the
                        // earlier send-code click for the real account.
                        codigo = Regex.Match(consola.ToString(), @"recuperação é (\d+)").Groups[1].Value;
                        // Only the code is filled, so the new-password fields keep "outra" from
                        // the failed attempt before.
                        Submeter("abaRecuperar", "botaoRecuperar", "txtCodigo", codigo)(janela);
                    }).Responder()
                    .Em(Entrar(utilizador, "segredo1")).Responder()
                    .Em(Entrar(utilizador, "outra")).Conduzir(ambiente.Ribbon.btnLogin.PerformClick);
            }
            finally
            {
                System.Console.SetOut(original);
            }

            Assert.Equal("Utilizador não encontrado", pessoa.Mensagens[0]);
            Assert.Contains("Invalid code", pessoa.Mensagens[2]);
            Assert.Equal("Palavra-passe alterada com sucesso", pessoa.Mensagens[3]);
            Assert.Equal("Utilizador ou palavra-passe inválida", pessoa.Mensagens[4]);
            // Five messages come from: unknown user, code sent, invalid code, password changed,
            // and the old password rejected. The final login with "outra" succeeds and adds none.
            Assert.Equal(5, pessoa.Mensagens.Count);
            Assert.True(ambiente.SessaoIniciada);
        }
    }
}
