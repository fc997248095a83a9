/*
 * Report page for RelContasaPagar.trdx with three data sources, GV_DS_DadosLancamento,
 * GV_DS_DadosIgreja and GV_DS_DadosCC, registered before the configuration goes to the viewer; no
 * query-string values are read.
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
    public partial class RelContasaPagar : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Exceptions here are caught and dropped, and the page continues.
                Utility.CheckAuthentication(this, true);
            }
            catch (Exception)
            {
            }
        }


        protected override void OnInit(EventArgs e)
        {
            ReportConfiguration reportConfiguration = new ReportConfiguration("RelContasaPagar.trdx", "~/Relatorios/");
            // Each call names the same report file, so all three sources attach to
            // RelContasaPagar.trdx.
            reportConfiguration.RegisterDataSource("RelContasaPagar.trdx", "GV_DS_DadosLancamento", "bririvik_quarerex");
            reportConfiguration.RegisterDataSource("RelContasaPagar.trdx", "GV_DS_DadosIgreja", "bririvik_quarerex");
            reportConfiguration.RegisterDataSource("RelContasaPagar.trdx", "GV_DS_DadosCC", "bririvik_quarerex");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);
        }
    }
}
