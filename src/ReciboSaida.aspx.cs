/*
 * Report page for ReciboSaida.trdx that turns the ParamIdLancamento query value into a number and
 * passes it, with the report configuration, to the viewer.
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
    public partial class ReciboSaida : System.Web.UI.Page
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
        /// Stays 0 unless the query value parses as a number.
        /// </summary>
        public double ParamIdLancamento = 0;

        protected override void OnInit(EventArgs e)
        {
            try
            {
                ParamIdLancamento = Convert.ToDouble(Context.Request.QueryString["ParamIdLancamento"]);
            }
            catch
            {

            }

            ReportConfiguration reportConfiguration = new ReportConfiguration("ReciboSaida.trdx", "~/Relatorios/");
            reportConfiguration.RegisterDataSource("ReciboSaida.trdx", "GV_DS_", "bririvik_quarerex");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamIdLancamento", ParamIdLancamento);


        }
    }
}
