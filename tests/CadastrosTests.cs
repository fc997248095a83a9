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

        [Theory]
        [InlineData("RelCategoria.aspx", "GV_DS_RelCategoria", "Aluguel|Saída|Despesas", "Dízimos|Entrada|Receitas", "Energia|Saída|Despesas", "Ofertas|Entrada|Receitas")]
        [InlineData("RelGrupoCategoria.aspx", "GV_DS_RelGrupoCategoria", "Despesas", "Receitas")]
        [InlineData("RelCentroCusto.aspx", "GV_DS_RelCentroCusto", "Missões", "Sede")]
        [InlineData("RelContas.aspx", "GV_DS_RelContas", "Caixa|-|-|-|1490.00", "Conta Corrente|Banco do Brasil|1234|5678-9|720.00")]
        [InlineData("RelCorrentistas.aspx", "GV_DS_RelCorrentistas", "Companhia de Energia|11.111.111/0001-11|3333-0000", "Imobiliária Lar|22.222.222/0001-22|4444-0000")]
        [InlineData("RelTranferencias.aspx", "GV_DS_RelTranferencias", "05/03/2026|Caixa|Conta Corrente|100.00|Depósito")]
        [InlineData("RelSinteticosGrupo.aspx", "GV_DS_DadosLancamento", "Despesas|0.00|170.00", "Receitas|880.00|0.00")]
        public async Task Relatorio(string url, string dataSource, params string[] rows)
        {
            Assert.Equal(rows, Site.Rows(await site.Report(url), dataSource));
        }
    }
}
