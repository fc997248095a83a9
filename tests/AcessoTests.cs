/*
 * Checks the login gate end to end against a site running on localhost port 8080. An anonymous
 * request for a report must be redirected to the forms login with a ReturnUrl, and signing in from
 * that URL must return to the same report with its query intact. A wrong password must leave the
 * client on the login page.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace PROJETO.Tests
{
    public class AcessoTests
    {
        [Fact]
        public async Task SemLoginVaiParaLoginEDepoisVoltaAoRelatorio()
        {
            // Redirects are not followed here, so the 302 response and its Location header can be
            // inspected directly.
            HttpClient anonimo = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri("http://localhost:8080/") };
            HttpResponseMessage response = await anonimo.GetAsync("RelCategoria.aspx?ParamAno=2026");
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            string loginUrl = response.Headers.Location.OriginalString;
            Assert.StartsWith("/Login.aspx?ReturnUrl=", loginUrl);
            Assert.DoesNotContain("Energia", await response.Content.ReadAsStringAsync());

            response = await Site.SignIn(Site.NewClient(), loginUrl, "igreja2026");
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
            // The redirect to the login page is followed automatically, so the final request URI,
            // not the status code, shows the rejection.
            Assert.Equal("/Login.aspx", response.RequestMessage.RequestUri.AbsolutePath);
        }
    }
}
