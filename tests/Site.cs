/*
 * Serves as the xUnit class fixture and as the set of helpers for talking to the running site. The
 * constructor blocks until its client has signed in, and that client's cookie container then
 * carries the forms-authentication cookie into every Report call. Static helpers create fresh
 * clients, run a login and pull table rows out of rendered HTML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace PROJETO.Tests
{
    public class Site
    {
        public HttpClient Client { get; } = NewClient();

        public Site()
        {
            SignIn(Client, "Login.aspx", "igreja2026").GetAwaiter().GetResult();
        }

        public static HttpClient NewClient()
        {
            // Each client gets its own cookie container and follows redirects by default, so the
            // redirect after a login is followed and the login cookie is kept.
            return new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri("http://localhost:8080/") };
        }

        public static async Task<HttpResponseMessage> SignIn(HttpClient client, string loginUrl, string password)
        {
            // The login page is fetched first because the postback must send back the view state
            // and event-validation fields that the page has just rendered.
            string page = await client.GetStringAsync(loginUrl);
            Dictionary<string, string> form = new Dictionary<string, string>
            {
                ["__VIEWSTATE"] = Hidden(page, "__VIEWSTATE"),
                ["__EVENTVALIDATION"] = Hidden(page, "__EVENTVALIDATION"),
                ["Login1$UserName"] = "tesoureiro",
                ["Login1$Password"] = password,
                ["Login1$LoginButton"] = "Log In"
            };
            return await client.PostAsync(loginUrl, new FormUrlEncodedContent(form));
        }

        public async Task<string> Report(string url)
        {
            HttpResponseMessage response = await Client.GetAsync(url);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.DoesNotContain("Login.aspx", response.RequestMessage.RequestUri.AbsolutePath);
            return await response.Content.ReadAsStringAsync();
        }

        public static List<string> Rows(string html, string dataSource)
        {
            Match table = Regex.Matches(html, "<caption>(.*?)</caption>(.*?)</table>").First(t => WebUtility.HtmlDecode(t.Groups[1].Value) == dataSource);
            // Skip(1) drops the header row, whose cells are th elements and would give an empty
            // string. The patterns do not use single-line mode, so a table or row that spans a
            // newline is not matched.
            return Regex.Matches(table.Groups[2].Value, "<tr>(.*?)</tr>").Skip(1)
                .Select(row => string.Join("|", Regex.Matches(row.Groups[1].Value, "<td>(.*?)</td>").Select(cell => WebUtility.HtmlDecode(cell.Groups[1].Value))))
                .ToList();
        }

        private static string Hidden(string page, string name)
        {
            return WebUtility.HtmlDecode(Regex.Match(page, "id=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value);
        }
    }
}
