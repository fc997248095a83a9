using System.Net.Http;
using System.Threading.Tasks;

namespace PROJETO.Tests
{
    public class AcessoTests
    {
        [Fact]
        public async Task SemLoginVaiParaLoginEDepoisVoltaAoRelatorio()
        {
            HttpClient client = Site.NewClient();
            HttpResponseMessage response = await client.GetAsync("RelCategoria.aspx?ParamAno=2026");
            string loginUrl = response.RequestMessage.RequestUri.PathAndQuery;
            Assert.StartsWith("/Login.aspx?ReturnUrl=", loginUrl);
            Assert.DoesNotContain("Energia", await response.Content.ReadAsStringAsync());

            response = await Site.SignIn(client, loginUrl, "igreja2026");
            Assert.Equal("/RelCategoria.aspx?ParamAno=2026", response.RequestMessage.RequestUri.PathAndQuery);
            Assert.Contains("Energia", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task SenhaErradaFicaNoLogin()
        {
            HttpClient client = Site.NewClient();
            HttpResponseMessage response = await Site.SignIn(client, "Login.aspx", "errada");
            Assert.Equal("/Login.aspx", response.RequestMessage.RequestUri.AbsolutePath);
            response = await client.GetAsync("RelCategoria.aspx");
            Assert.Equal("/Login.aspx", response.RequestMessage.RequestUri.AbsolutePath);
        }
    }
}
