/*
 * Drives the account windows opened from the ribbon: requesting a sender ID, loading credit from a
 * voucher code, and the help window. Each message box the program shows is recorded.
 */
using System;
using System.Windows.Forms;
using BralaVan.formulario;
using BralaVan.Properties;
using Xunit;

namespace BralaVan.Tests
{
    public class ContaTests
    {
        [Fact]
        public void OSenderIdRequisitadoFicaGuardadoEOutroIgualERecusado()
        {
            string token = Ambiente.Entrar(Ambiente.NovaConta());
            Ambiente ambiente = new Ambiente(token);
            // Ticks modulo 10000 give names such as LOJA4821 when the ticks end in 4821.
            string nome = "LOJA" + DateTime.Now.Ticks % 10000;

            // The first submit leaves the reason empty and is refused. The second sets only the
            // reason, so the sender ID typed before is still in its box.
            Utilizador pessoa = new Utilizador()
                .Em<FentazoIdForm>(Utilizador.Submeter("botaoRequisitar", "txtSenderId", nome, "txtMotivo", "")).Responder()
                .Em<FentazoIdForm>(Utilizador.Submeter("botaoRequisitar", "txtMotivo", "Avisos aos clientes")).Responder()
                .Conduzir(ambiente.Ribbon.btnRequisitar.PerformClick);
            // A second account asks for the same name in lower case and is refused, so the name
            // check ignores case; its window is then closed. This account's Ambiente is built as
            // an argument before Conduzir runs, which saves its token over the first, so the
            // sender list below passes the first token explicitly.
            Utilizador outra = new Utilizador()
                .Em<FentazoIdForm>(Utilizador.Submeter("botaoRequisitar", "txtSenderId", nome.ToLower(), "txtMotivo", "Outra loja")).Responder()
                .Em<FentazoIdForm>(janela => janela.Close())
                .Conduzir(new Ambiente(Ambiente.Entrar(Ambiente.NovaConta())).Ribbon.btnRequisitar.PerformClick);

            Assert.Equal("Informe o motivo da requisição", pessoa.Mensagens[0]);
            Assert.Equal("Sender ID " + nome + " requisitado com sucesso.\nEstado: Pending", pessoa.Mensagens[1]);
            Assert.Contains("\"sender\":\"" + nome + "\"", Ambiente.Pedir("sender-id/list-all?paginate=false&token=" + token));
            Assert.Equal(new[] { "O Sender Id que requisitou já pertence a um utilizador" }, outra.Mensagens);
        }

        [Fact]
        public void UmaRecargaValidaSoSeUsaUmaVez()
        {
            Ambiente ambiente = new Ambiente(Ambiente.Entrar(Ambiente.NovaConta()));
            string codigo = "RECARGA" + DateTime.Now.Ticks;
            // Three codes are tried in turn: one unknown, one that expired yesterday, and one
            // valid until tomorrow. Only the last adds 500.
            Ambiente.Servidor.AdicionarVoucher(codigo, 500, DateTime.Now.AddDays(1));
            Ambiente.Servidor.AdicionarVoucher(codigo + "-expirado", 500, DateTime.Now.AddDays(-1));

            Utilizador pessoa = new Utilizador()
                .Em<CreditoForm>(Utilizador.Submeter("botaoCarregar", "txtCodigo", "NAO-EXISTE")).Responder()
                .Em<CreditoForm>(Utilizador.Submeter("botaoCarregar", "txtCodigo", codigo + "-expirado")).Responder()
                .Em<CreditoForm>(Utilizador.Submeter("botaoCarregar", "txtCodigo", codigo)).Responder()
                .Conduzir(ambiente.Ribbon.btnCarregarSms.PerformClick);
            Assert.Equal("500 SMS", Settings.Default.meusCreditos);
            // Using the valid code again is refused, and the credit stays at 500.
            Utilizador outraVez = new Utilizador().Em<CreditoForm>(Utilizador.Submeter("botaoCarregar", "txtCodigo", codigo)).Responder()
                .Em<CreditoForm>(janela => janela.Close()).Conduzir(ambiente.Ribbon.btnCarregarSms.PerformClick);

            Assert.Equal(new[] { "Código da recarga inválido", "O código da recarga expirou", "Carregamento efectuado com sucesso.\nForam adicionados 500 SMS à sua conta." },
                pessoa.Mensagens);
            Assert.Equal(new[] { "Esse código da recarga já foi utilizado" }, outraVez.Mensagens);
            Assert.Equal("500 SMS", Settings.Default.meusCreditos);
        }

        [Fact]
        public void AAjudaMostraOProdutoESuaVersao()
        {
            Ambiente ambiente = new Ambiente("");
            string produto = null, versao = null;

            // Reads the product and version labels of the help window, then closes it with its own
            // button.
            new Utilizador().Em<Acerca>(janela =>
            {
                produto = Ambiente.Controlo<Label>(janela, "labelProduto").Text;
                versao = Ambiente.Controlo<Label>(janela, "labelVersao").Text;
                Utilizador.Clicar(janela, "botaoFechar");
            }).Conduzir(ambiente.Ribbon.button1.PerformClick);

            Assert.Equal("Fentazo SMS", produto);
            Assert.Equal("Versão 1.0.0.0", versao);
        }
    }
}
