/*
 * Report page for RelMovConta.trdx that registers four data sources and passes the configuration
 * to the viewer, with no query-string parameters.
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
    public partial class RelMovConta : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Exceptions thrown by the check are caught and dropped.
                Utility.CheckAuthentication(this, true);
            }
            catch (Exception)
            {
            }
        }


        protected override void OnInit(EventArgs e)
        {
            ReportConfiguration reportConfiguration = new ReportConfiguration("RelMovConta.trdx", "~/Relatorios/");
            // Source names are passed verbatim, spaces and accented characters included, e.g.
            // GV_DS_Dados Lançamento.
            reportConfiguration.RegisterDataSource("RelMovConta.trdx", "GV_DS_Dados Lançamento", "bririvik_quarerex");
            reportConfiguration.RegisterDataSource("RelMovConta.trdx", "GV_DS_Dados Igreja", "bririvik_quarerex");
            reportConfiguration.RegisterDataSource("RelMovConta.trdx", "GV_DS_", "bririvik_quarerex");
            reportConfiguration.RegisterDataSource("RelMovConta.trdx", "GV_DS_AcumuladoMes", "bririvik_quarerex");
            // The configuration is handed over after all four registrations.
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);
        }
    }
}
