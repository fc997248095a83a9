/*
 * Hands the report viewer an XML report definition read from the site, with the connection
 * settings of its SQL data sources replaced by named entries from the configuration file. Callers
 * create one instance per report file and register connection names before the viewer asks for the
 * definition, and the file is reread on every call.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Xml.Linq;
using Telerik.ReportViewer.Html5.WebForms;

namespace PROJETO
{
    public class ReportConfiguration : IReportDefinitionSource
    {
        private readonly string report;
        private readonly string path;
        private readonly Dictionary<(string, string), string> connections = new Dictionary<(string, string), string>();

        public ReportConfiguration(string report, string path)
        {
            this.report = report;
            this.path = path;
        }

        public void RegisterDataSource(string report, string dataSource, string connectionName)
        {
            // Entries are keyed by report and data source name, and a later call for the same pair
            // replaces the earlier one. Only pairs whose report equals the constructor's report
            // are ever looked up.
            connections[(report, dataSource)] = connectionName;
        }

        public XDocument GetReportDefinition()
        {
            // The two parts are joined as plain text, so path must end with a separator:
            // "~/Reports/" plus "X" gives "~/Reports/X".
            XDocument definition = XDocument.Load(HttpContext.Current.Server.MapPath(path + report));
            foreach (XElement dataSource in definition.Descendants("SqlDataSource"))
            {
                string connectionName;
                if (connections.TryGetValue((report, (string)dataSource.Attribute("Name")), out connectionName))
                {
                    // An unknown connection name gives null settings, and the next line then
                    // throws. Data sources with no registered pair keep their own attributes.
                    ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionName];
                    dataSource.SetAttributeValue("ConnectionString", settings.ConnectionString);
                    dataSource.SetAttributeValue("ProviderName", settings.ProviderName);
                }
            }
            return definition;
        }
    }
}
