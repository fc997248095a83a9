/*
 * Shows the RelTranferencias.trdx report in a Telerik HTML5 report viewer. OnInit builds a
 * ReportConfiguration for that file in ~/Relatorios/, registers the single GV_DS_RelTranferencias
 * data source, and adds the configuration to the viewer's report source parameters as
 * GV_REPORT_CONFIGURATION. The page takes no query string input. OnLoad calls
 * Utility.CheckAuthentication, which runs after Init has set up the report.
 */
using System;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ASP;
using Telerik.ReportViewer.Html5.WebForms;

namespace PROJETO.Reports
{
    public partial class RelTranferencias : System.Web.UI.Page
    {
        protected global::System.Web.UI.HtmlControls.HtmlLink commonCss;
        protected global::System.Web.UI.HtmlControls.HtmlLink skinCss;
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected DefaultProfile Profile
        {
            get
            {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                Utility.CheckAuthentication(this, true);
            }
            catch (Exception)
            {

            }
        }

        protected override void OnInit(EventArgs e)
        {
            ReportConfiguration reportConfiguration = new ReportConfiguration("RelTranferencias.trdx", @"~/Relatorios/");

            reportConfiguration.RegisterDataSource("RelTranferencias.trdx", "GV_DS_RelTranferencias", "bririvik_quarerex");

            // Every report page here passes its configuration object to the report source under
            // this same GV_REPORT_CONFIGURATION key.
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);
        }
    }
}
