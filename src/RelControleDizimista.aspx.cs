/*
 * Report page for RelControleDizimista.trdx that reads ParamIDMembro from the query string as a
 * number, registers two data sources and passes both the configuration and the number to the
 * viewer.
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
    public partial class RelControleDizimista : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Any exception from the check is discarded.
                Utility.CheckAuthentication(this, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 0 is what the report receives when the query value is missing or not numeric.
        /// </summary>
        public double ParamIDMembro = 0;

        protected override void OnInit(EventArgs e)
        {
            try
            {
                ParamIDMembro = Convert.ToDouble(Context.Request.QueryString["ParamIDMembro"]);
            }
            catch
            {

            }

            ReportConfiguration reportConfiguration = new ReportConfiguration("RelControleDizimista.trdx", "~/Relatorios/");
            reportConfiguration.RegisterDataSource("RelControleDizimista.trdx", "GV_DS_DadosDizimista", "bririvik_quarerex");
            reportConfiguration.RegisterDataSource("RelControleDizimista.trdx", "GV_DS_DadosIgreja", "bririvik_quarerex");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamIDMembro", ParamIDMembro);
        }
    }
}
