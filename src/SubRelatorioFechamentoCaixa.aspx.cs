/*
 * Reads ParamAno and ParamMes from the query string as doubles, registers three data sources for
 * SubRelatorioFechamentoCaixa.trdx and hands the configuration and both values to the viewer.
 * Authentication is checked afterward, in OnLoad.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace PROJETO.Reports
{
    public partial class SubRelatorioFechamentoCaixa : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Exceptions from the check are discarded.
                Utility.CheckAuthentication(this, true);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Kept at 0 when the query value is missing or not a number.
        /// </summary>
        public double ParamAno = 0;
        public double ParamMes = 0;

        protected override void OnInit(EventArgs e)
        {
            try
            {
                ParamAno = Convert.ToDouble(Context.Request.QueryString["ParamAno"]);
            }
            catch
            {

            }

            try
            {
                // Parsed in its own try block, so a bad ParamMes leaves an already parsed ParamAno
                // intact.
                ParamMes = Convert.ToDouble(Context.Request.QueryString["ParamMes"]);
            }
            catch
            {

            }

            ReportConfiguration reportConfiguration = new ReportConfiguration("SubRelatorioFechamentoCaixa.trdx", "~/Relatorios/");
            reportConfiguration.RegisterDataSource("SubRelatorioFechamentoCaixa.trdx", "GV_DS_DadosSub", "bririvik_quarerex");
            reportConfiguration.RegisterDataSource("SubRelatorioFechamentoCaixa.trdx", "GV_DS_DadosDizam", "bririvik_quarerex");
            reportConfiguration.RegisterDataSource("SubRelatorioFechamentoCaixa.trdx", "GV_DS_DadosLanc", "bririvik_quarerex");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);
            // Added under GV_PARAM_ plus the field name, alongside the configuration added just
            // above.
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamAno", ParamAno);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamMes", ParamMes);


        }
    }
}
