using BralaVan.Properties;
using Xunit;

namespace BralaVan.Tests
{
    public class ArranqueTests
    {
        [Fact]
        public void OArranqueSoMostraOsGruposDaSessaoComUmTokenQueOGatewayConhece()
        {
            // An empty token and a token the gateway does not know both leave the session groups
            // hidden.
            Assert.False(new Ambiente("").SessaoIniciada);
            Assert.False(new Ambiente("token-que-o-gateway-nao-conhece").SessaoIniciada);

            string utilizador = Ambiente.NovaConta();
            Ambiente ambiente = new Ambiente(Ambiente.Entrar(utilizador));
            Assert.True(ambiente.SessaoIniciada);
            // With a known token, Ribbon.TOKEN holds it, the account name is saved, and the credit
            // text becomes "0 SMS" for an account with no credits.
            Assert.Equal(Settings.Default.token, Ribbon.TOKEN);
            Assert.Equal("Conta " + utilizador, Settings.Default.nomeDoUtilizador);
            Assert.Equal("0 SMS", Settings.Default.meusCreditos);
        }

        [Fact]
        public void SairTerminaASessaoNoGatewayEApagaOToken()
        {
            string token = Ambiente.Entrar(Ambiente.NovaConta());
            Ambiente ambiente = new Ambiente(token);

            // This click signs out: the gateway no longer knows the token, the settings return to
            // their empty values, and a fresh start with the cleared token shows no session.
            ambiente.Ribbon.button2.PerformClick();

            Assert.False(ambiente.SessaoIniciada);
            Assert.Equal("false", Ambiente.Pedir("user/exist?token=" + token));
            Assert.Equal("", Settings.Default.token);
            Assert.Equal("Nome do utilizador", Settings.Default.nomeDoUtilizador);
            Assert.Equal("0 SMS", Settings.Default.meusCreditos);
            Assert.False(new Ambiente(Settings.Default.token).SessaoIniciada);
        }
    }
}
