namespace PROJETO.Reports
{
    public partial class EntradaMembroSemanal
    {
        protected global::System.Web.UI.HtmlControls.HtmlLink commonCss;
        protected global::System.Web.UI.HtmlControls.HtmlLink skinCss;
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
