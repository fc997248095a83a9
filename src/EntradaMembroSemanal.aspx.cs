/*
 * Reads three optional query-string values, registers three data sources for
 * EntradaMembroSemanal.trdx and passes the configuration plus each value to the report viewer as
 * GV_PARAM_ parameters. Authentication is checked later, in OnLoad, because Init precedes Load.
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
    public partial class EntradaMembroSemanal : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Failures of the check are caught and dropped without any further action.
                Utility.CheckAuthentication(this, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Kept as "" when the Paramigreja query-string key is absent; ParamCNPJ and
        /// ParamJurisdicao follow the same rule.
        /// </summary>
        public string Paramigreja = "";
        public string ParamCNPJ = "";
        public string ParamJurisdicao = "";

        protected override void OnInit(EventArgs e)
        {
            try
            {
                // A missing key makes the indexer return null, and calling ToString on it throws;
                // the catch then leaves the field as "".
                Paramigreja = Context.Request.QueryString["Paramigreja"].ToString();
            }
            catch
            {

            }
            try
            {
                ParamCNPJ = Context.Request.QueryString["ParamCNPJ"].ToString();
            }
            catch
            {

            }

            try
            {
                ParamJurisdicao = Context.Request.QueryString["ParamJurisdicao"].ToString();
            }
            catch
            {

            }

            // All data sources are registered before the configuration is handed to the viewer
            // under GV_REPORT_CONFIGURATION.
            ReportConfiguration reportConfiguration = new ReportConfiguration("EntradaMembroSemanal.trdx", "~/Relatorios/");
            reportConfiguration.RegisterDataSource("EntradaMembroSemanal.trdx", "GV_DS_DadosLancamento", "bririvik_quarerex");
            reportConfiguration.RegisterDataSource("EntradaMembroSemanal.trdx", "GV_DS_DadosIgreja", "bririvik_quarerex");
            reportConfiguration.RegisterDataSource("EntradaMembroSemanal.trdx", "GV_DS_DadosCentroCusto", "bririvik_quarerex");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);
            // Each query value becomes a report parameter named GV_PARAM_ plus the field name,
            // e.g. ?ParamCNPJ=123 yields GV_PARAM_ParamCNPJ = "123".
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_Paramigreja", Paramigreja);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamCNPJ", ParamCNPJ);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamJurisdicao", ParamJurisdicao);


        }
    }
}
