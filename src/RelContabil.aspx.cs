/*
 * Shows the RelContabil.trdx report filtered by three query string values. OnInit reads
 * ParamIgreja as text and ParamAno and ParamMes as doubles into fields, each in its own try block
 * so that one bad value does not stop the others. It then registers the GV_DS_teste data source on
 * a ReportConfiguration for the file in ~/Relatorios/, and adds the configuration and the three
 * values to the viewer's report source parameters. OnLoad runs Utility.CheckAuthentication
 * afterwards.
 */
using System;
using System.Web;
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
    public partial class RelContabil : System.Web.UI.Page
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

        /// <summary>
        /// Stays empty when the key is absent, because calling ToString on the null indexer result
        /// throws NullReferenceException, which the catch absorbs.
        /// </summary>
        public string ParamIgreja = "";
        public double ParamAno = 0;
        public double ParamMes = 0;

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
            try
            {
                ParamIgreja = HttpContext.Current.Request.QueryString["ParamIgreja"].ToString();
            }
            catch
            {
            }
            try
            {
                ParamAno = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamAno"]);
            }
            catch
            {
            }
            try
            {
                ParamMes = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamMes"]);
            }
            catch
            {
            }

            ReportConfiguration reportConfiguration = new ReportConfiguration("RelContabil.trdx", @"~/Relatorios/");

            reportConfiguration.RegisterDataSource("RelContabil.trdx", "GV_DS_teste", "bririvik_quarerex");

            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamIgreja", ParamIgreja);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamAno", ParamAno);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamMes", ParamMes);
        }
    }
}
