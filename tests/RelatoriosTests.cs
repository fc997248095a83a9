/*
 * Fetches each report page through one signed-in client shared by the class and compares the
 * rendered output with expected values. Each table row is flattened into its cell texts joined by
 * "|", so "<td>Aluguel</td><td>Saída</td><td>Despesas</td>" becomes "Aluguel|Saída|Despesas". A
 * second theory checks the report parameters listed on the page.
 */
using System.Threading.Tasks;

namespace PROJETO.Tests
{
    /// <summary>
    /// xUnit builds the Site fixture once for all tests in this class, so its constructor logs in
    /// once and every case reuses those cookies.
    /// </summary>
    public class RelatoriosTests : IClassFixture<Site>
    {
        private readonly Site site;

        public RelatoriosTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Each case gives a page with its query string, the caption of one rendered table and the
        /// expected rows from top to bottom. Captions must match exactly, so "GV_DS_" matches only
        /// a data source with that exact name. A page with several tables, such as
        /// RelContasaPagar.aspx, is listed once per table. Giving no rows, as for
        /// ParamIDMembro=abc, asserts that the table exists but holds no data row. Dates appear as
        /// dd/MM/yyyy and numbers use a dot, because cells are written with a fixed date format and
        /// the invariant culture.
        /// </summary>
        [Theory]
        [InlineData("RelCategoria.aspx", "GV_DS_RelCategoria", "Aluguel|Saída|Despesas", "Dízimos|Entrada|Receitas", "Energia|Saída|Despesas", "Ofertas|Entrada|Receitas")]
        [InlineData("RelGrupoCategoria.aspx", "GV_DS_RelGrupoCategoria", "Despesas", "Receitas")]
        [InlineData("RelCentroCusto.aspx", "GV_DS_RelCentroCusto", "Missões", "Sede")]
        [InlineData("RelContas.aspx", "GV_DS_RelContas", "Caixa|-|-|-|1490.00", "Conta Corrente|Banco do Brasil|1234|5678-9|720.00")]
        [InlineData("RelCorrentistas.aspx", "GV_DS_RelCorrentistas", "Companhia de Energia|11.111.111/0001-11|3333-0000", "Imobiliária Lar|22.222.222/0001-22|4444-0000")]
        [InlineData("RelTranferencias.aspx", "GV_DS_RelTranferencias", "05/03/2026|Caixa|Conta Corrente|100.00|Depósito")]
        [InlineData("RelSinteticosGrupo.aspx", "GV_DS_DadosLancamento", "Despesas|0.00|170.00", "Receitas|880.00|0.00")]
        [InlineData("CartaoDizimista.aspx", "GV_DS_DadosMembro", "1|Ana Souza|Célula Esperança", "3|Carla Dias|Célula Vitória")]
        [InlineData("CartaoDizimoFrente.aspx", "GV_DS_DadosMembros", "1|Ana Souza|Célula Esperança", "3|Carla Dias|Célula Vitória")]
        [InlineData("CartaoDizimoVerso.aspx", "GV_DS_Dados", "Igreja Batista Central|Rua das Flores, 100|Campinas|12.345.678/0001-90")]
        [InlineData("capaEnvelope.aspx", "GV_DS_DadosMembro", "Ana Souza|Rua A, 1|Campinas", "Bruno Lima|Rua B, 2|Campinas", "Carla Dias|Rua C, 3|Valinhos")]
        [InlineData("RelEntradaMembros.aspx", "GV_DS_DadosMembos", "15/06/2018|Bruno Lima|2222-2222|Célula Esperança", "01/02/2020|Ana Souza|1111-1111|Célula Esperança", "20/11/2025|Carla Dias|3333-3333|Célula Vitória")]
        [InlineData("RelControleDizimista.aspx?ParamIDMembro=1", "GV_DS_DadosDizimista", "Ana Souza|07/12/2025|150.00|Dízimo de dezembro", "Ana Souza|10/02/2026|300.00|Dízimo de fevereiro", "Ana Souza|01/03/2026|200.00|Dízimo de março")]
        [InlineData("RelControleDizimista.aspx?ParamIDMembro=abc", "GV_DS_DadosDizimista")]
        [InlineData("RelControleDizimistaOfertantes.aspx", "GV_DS_DadosDizimistas", "Ana Souza|Célula Esperança|650.00|0.00", "Bruno Lima|Célula Esperança|0.00|110.00", "Carla Dias|Célula Vitória|120.00|0.00")]
        [InlineData("RelControleDizimistaOfertantes.aspx", "GV_DS_DadosCelulas", "Célula Esperança|760.00", "Célula Vitória|120.00")]
        [InlineData("EntradaMembroSemanal.aspx", "GV_DS_DadosLancamento", "01/12/2025|150.00", "09/02/2026|300.00", "23/02/2026|250.00", "09/03/2026|120.00", "30/03/2026|60.00")]
        [InlineData("ReciboEntrada.aspx?ParamIDLancamento=4", "GV_DS_DadosLancamento", "01/03/2026|50.00|Bruno Lima|Ofertas|Oferta de março")]
        [InlineData("ReciboSaida.aspx?ParamIdLancamento=6", "GV_DS_", "10/03/2026|90.00|Companhia de Energia|Energia|Luz de março")]
        [InlineData("RelContasaPagar.aspx", "GV_DS_DadosLancamento", "05/04/2026|Imobiliária Lar|Aluguel|Sede|700.00|Aluguel de abril", "15/04/2026|Companhia de Energia|Energia|Sede|95.00|Luz de abril", "20/04/2026|Companhia de Energia|Energia|Missões|35.00|Luz do salão de missões")]
        [InlineData("RelContasaPagar.aspx", "GV_DS_DadosCC", "Missões|35.00", "Sede|795.00")]
        [InlineData("RelContasaReceber.aspx", "GV_DS_", "65.00")]
        [InlineData("RelLancamentos.aspx?ParamAno=2026&ParamMes=3", "GV_DS_DadosCategoria", "Aluguel|S|700.00", "Dízimos|E|320.00", "Energia|S|220.00", "Ofertas|E|115.00")]
        [InlineData("RelMovContaMensal.aspx?ParamAno=2026&ParamMes=3", "GV_DS_DadosSaldoAnterior", "Caixa|1370.00", "Conta Corrente|500.00")]
        [InlineData("RelMovContaMensal.aspx?ParamAno=2026&ParamMes=3", "GV_DS_DadosMesSaldo", "Caixa|1430.00", "Conta Corrente|720.00")]
        [InlineData("RelMovMensalCentroCusto.aspx?ParamAno=2026&ParamMes=3", "GV_DS_DadosAcumuladoMes", "670.00|170.00")]
        [InlineData("RelMovMensalCentroCusto.aspx?ParamAno=2026&ParamMes=3", "GV_DS_DadosLancamentoCC", "Missões|50.00|0.00", "Sede|320.00|90.00")]
        [InlineData("RelFechamentoCaixa.aspx?ParamAno=2026&ParamMes=3", "GV_DS_DadosFechamento", "Dízimos|E|320.00", "Energia|S|90.00", "Ofertas|E|50.00")]
        [InlineData("RelFechamentoCaixa.aspx?ParamAno=2026&ParamMes=2", "GV_DS_DadosDizam", "Ana Souza|300.00")]
        [InlineData("SubRelatorioFechamentoCaixa.aspx?ParamAno=2026&ParamMes=3", "GV_DS_DadosSub", "Despesas|0.00|90.00", "Receitas|370.00|0.00")]
        [InlineData("RelContabil.aspx?ParamIgreja=Central&ParamAno=2025&ParamMes=12", "GV_DS_teste", "07/12/2025|E|Dízimos|Sede|Caixa|150.00|Dízimo de dezembro")]
        [InlineData("RelCaixaDiario.aspx", "GV_DS_DADOS", "07/12/2025|E|150.00|Dízimo de dezembro|150.00|0.00", "10/02/2026|E|300.00|Dízimo de fevereiro|300.00|0.00", "20/02/2026|S|80.00|Luz de fevereiro|0.00|80.00", "01/03/2026|E|200.00|Dízimo de março|250.00|0.00", "01/03/2026|E|50.00|Oferta de março|250.00|0.00", "10/03/2026|S|90.00|Luz de março|0.00|90.00", "15/03/2026|E|120.00|Dízimo de março|120.00|0.00", "05/04/2026|E|60.00|Oferta de abril|60.00|0.00")]
        [InlineData("RelMovConta.aspx", "GV_DS_AcumuladoMes", "2025|12|150.00|0.00", "2026|2|300.00|80.00", "2026|3|370.00|90.00", "2026|4|60.00|0.00")]
        [InlineData("MovAnualCentroCusto.aspx", "GV_DS_DadosLancamentoCC", "2025|Sede|150.00|0.00", "2026|Missões|110.00|0.00", "2026|Sede|620.00|170.00")]
        [InlineData("RelEscEstadual.aspx", "GV_DS_DadosDizam", "2025|12|150.00", "2026|2|300.00", "2026|3|320.00")]
        public async Task Relatorio(string url, string dataSource, params string[] rows)
        {
            // xUnit compares the two sequences element by element, so a different row order fails.
            // A missing caption makes Rows throw, which also fails the case.
            Assert.Equal(rows, Site.Rows(await site.Report(url), dataSource));
        }

        /// <summary>
        /// The expected text is matched as one substring, so the parameter pairs must appear next
        /// to each other and in this order. Names carry the GV_PARAM_ prefix, and values arrive
        /// URL-decoded: "+" becomes a space and %2F becomes "/", which gives 12.345.678/0001-90.
        /// </summary>
        [Theory]
        [InlineData("EntradaMembroSemanal.aspx?Paramigreja=Igreja+Central&ParamCNPJ=12.345.678%2F0001-90&ParamJurisdicao=Regiao+Sul", "<dt>GV_PARAM_Paramigreja</dt><dd>Igreja Central</dd><dt>GV_PARAM_ParamCNPJ</dt><dd>12.345.678/0001-90</dd><dt>GV_PARAM_ParamJurisdicao</dt><dd>Regiao Sul</dd>")]
        [InlineData("RelContabil.aspx?ParamIgreja=Igreja+Central&ParamAno=2026&ParamMes=3", "<dt>GV_PARAM_ParamIgreja</dt><dd>Igreja Central</dd><dt>GV_PARAM_ParamAno</dt><dd>2026</dd><dt>GV_PARAM_ParamMes</dt><dd>3</dd>")]
        public async Task MostraOsParametros(string url, string parametros)
        {
            Assert.Contains(parametros, await site.Report(url));
        }
    }
}
