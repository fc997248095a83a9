/*
 * Shows the MovAnualCentroCusto.trdx report in a Telerik HTML5 report viewer. OnInit creates a
 * ReportConfiguration for that file in ~/Relatorios/, registers two data sources on it, and stores
 * it in the viewer's report source under GV_REPORT_CONFIGURATION. OnLoad later hands the page to
 * Utility.CheckAuthentication, after Init has already set up the report.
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
    public partial class MovAnualCentroCusto : System.Web.UI.Page
    {
        protected global::System.Web.UI.HtmlControls.HtmlLink commonCss;
        protected global::System.Web.UI.HtmlControls.HtmlLink skinCss;
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Casts the request's profile object to DefaultProfile, which throws InvalidCastException
        /// if the profile is of another type.
        /// </summary>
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
            ReportConfiguration reportConfiguration = new ReportConfiguration("MovAnualCentroCusto.trdx", @"~/Relatorios/");

            // Each registration repeats the report file name given to the constructor. The two
            // sources, GV_DS_DadosLancamentoCC and GV_DS_DadosIgreja, share the same third
            // argument.
            reportConfiguration.RegisterDataSource("MovAnualCentroCusto.trdx", "GV_DS_DadosLancamentoCC", "bririvik_quarerex");
            reportConfiguration.RegisterDataSource("MovAnualCentroCusto.trdx", "GV_DS_DadosIgreja", "bririvik_quarerex");

            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);
        }
    }
}
