using System.Threading.Tasks;

namespace PROJETO.Tests
{
    public class CadastrosTests : IClassFixture<Site>
    {
        private readonly Site site;

        public CadastrosTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public async Task RelCategoria()
        {
            string html = await site.Report("RelCategoria.aspx");
            Assert.Equal(new[] { "Aluguel|Saída|Despesas", "Dízimos|Entrada|Receitas", "Energia|Saída|Despesas", "Ofertas|Entrada|Receitas" }, Site.Rows(html, "GV_DS_RelCategoria"));
        }
    }
}
