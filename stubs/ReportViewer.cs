// Stand-in for Telerik Reporting's HTML5 report viewer (commercial, not served by any registry).
// A plain renderer: it runs each SqlDataSource of the report definition and writes one table per data source.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;

namespace Telerik.ReportViewer.Html5.WebForms
{
    public interface IReportDefinitionSource
    {
        XDocument GetReportDefinition();
    }

    /// <summary>
    /// Holds only a parameter dictionary in this stub, while Telerik's ReportSource also names the
    /// report through an identifier and its type.
    /// </summary>
    public class ReportSource
    {
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();
    }

    public class ReportViewer : WebControl
    {
        public ReportSource ReportSource { get; } = new ReportSource();

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        /// <summary>
        /// Loads the definition from the first parameter value that is an IReportDefinitionSource.
        /// While the page renders, it runs each data source's query on the server and writes plain
        /// HTML. Telerik's HTML5 viewer instead renders a script-driven viewer that fetches report
        /// pages from a reporting REST service.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            XDocument report = ReportSource.Parameters.Values.OfType<IReportDefinitionSource>().First().GetReportDefinition();
            writer.Write("<h1>" + HttpUtility.HtmlEncode((string)report.Root.Attribute("Name")) + "</h1><dl>");
            foreach (KeyValuePair<string, object> parameter in ReportSource.Parameters.Where(p => !(p.Value is IReportDefinitionSource)))
            {
                writer.Write("<dt>" + HttpUtility.HtmlEncode(parameter.Key) + "</dt><dd>" + HttpUtility.HtmlEncode(Texto(parameter.Value)) + "</dd>");
            }
            writer.Write("</dl>");
            foreach (XElement dataSource in report.Descendants("SqlDataSource"))
            {
                RenderDataSource(writer, dataSource);
            }
        }

        private void RenderDataSource(HtmlTextWriter writer, XElement dataSource)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory((string)dataSource.Attribute("ProviderName"));
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = (string)dataSource.Attribute("ConnectionString");
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = (string)dataSource.Attribute("SelectCommand");
                foreach (XElement parameter in dataSource.Descendants("SqlDataSourceParameter"))
                {
                    DbParameter dbParameter = command.CreateParameter();
                    dbParameter.ParameterName = (string)parameter.Attribute("Name");
                    dbParameter.Value = Valor(parameter.Element("Value").Value.Trim());
                    command.Parameters.Add(dbParameter);
                }
                using (DbDataReader reader = command.ExecuteReader())
                {
                    writer.Write("<table border=\"1\"><caption>" + HttpUtility.HtmlEncode((string)dataSource.Attribute("Name")) + "</caption><tr>");
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        writer.Write("<th>" + HttpUtility.HtmlEncode(reader.GetName(i)) + "</th>");
                    }
                    writer.Write("</tr>");
                    while (reader.Read())
                    {
                        writer.Write("<tr>");
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            writer.Write("<td>" + HttpUtility.HtmlEncode(Texto(reader.GetValue(i))) + "</td>");
                        }
                        writer.Write("</tr>");
                    }
                    writer.Write("</table>");
                }
            }
        }

        private object Valor(string expression)
        {
            return ReportSource.Parameters[Regex.Match(expression, @"^=\s*Parameters\.(\w+)\.Value$").Groups[1].Value];
        }

        private static string Texto(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("dd/MM/yyyy") : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
