// Stand-in for the application server: the report framework service of the application, with report
// server configurations and report data sources kept in memory for the life of the process.
namespace Dynamics.Ax.Application
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;
    using Types = Microsoft.Dynamics.Ax.Xpp.Types;
    using XppList = Microsoft.Dynamics.Ax.Xpp.List;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class SRSReportServerConfiguration
    {
        [DataMember] public string ConfigurationId;
        [DataMember] public string ServerUrl;
        [DataMember] public string ReportFolder;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class SRSReportDataSource
    {
        [DataMember] public string Name;
        [DataMember] public string ConnectionString;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class SRSApplicationObjectServer
    {
        [DataMember] public string ServerName;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class SRSReport
    {
        [DataMember] public string Name;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class SRSReportDesign
    {
        [DataMember] public string ReportName;
        [DataMember] public string DesignName;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class SRSReportMenuItem
    {
        [DataMember] public string Name;
        [DataMember] public string Language;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class SRSReportParameter
    {
        [DataMember] public string Name;
        [DataMember] public string Value;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class SRSReportAssembly
    {
        [DataMember] public string Name;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class SRSReportProviderSchema
    {
        [DataMember] public string ProviderName;
        [DataMember] public List<string> Fields;
    }

    public class SRSFrameworkService
    {
        private const int ConfigurationTable = 61;
        private const int DataSourceTable = 62;
        private static readonly Dictionary<string, SRSReportServerConfiguration> Configurations = new Dictionary<string, SRSReportServerConfiguration>();
        private static readonly Dictionary<string, SRSReportDataSource> DataSources = new Dictionary<string, SRSReportDataSource>();

        // A short list of its own: no call stores reports, so the stand-in knows these, each opened
        // by an output menu item of its name.
        private static readonly string[] Reports = { "CustAccountStatement", "SalesInvoice" };

        public bool Addreportserverconfiguration(SRSReportServerConfiguration reportServerConfiguration)
        {
            StandIn.Call("Addreportserverconfiguration", reportServerConfiguration == null ? null : reportServerConfiguration.ConfigurationId);
            string id = StandIn.Require(reportServerConfiguration == null ? null : reportServerConfiguration.ConfigurationId, "ConfigurationId");
            if (Configurations.ContainsKey(id))
            {
                return false;
            }
            Configurations[id] = reportServerConfiguration;
            StandIn.Changed(ConfigurationTable);
            return true;
        }

        public bool Updatereportserverconfiguration(SRSReportServerConfiguration reportServerConfiguration)
        {
            StandIn.Call("Updatereportserverconfiguration", reportServerConfiguration == null ? null : reportServerConfiguration.ConfigurationId);
            string id = StandIn.Require(reportServerConfiguration == null ? null : reportServerConfiguration.ConfigurationId, "ConfigurationId");
            StandIn.Find(Configurations, id, "Report server configuration");
            Configurations[id] = reportServerConfiguration;
            StandIn.Changed(ConfigurationTable);
            return true;
        }

        public bool Removereportserverconfiguration(string configurationId)
        {
            StandIn.Call("Removereportserverconfiguration", configurationId);
            StandIn.Find(Configurations, StandIn.Require(configurationId, "configurationId"), "Report server configuration");
            Configurations.Remove(configurationId);
            StandIn.Changed(ConfigurationTable);
            return true;
        }

        /// <summary>The configurations of the ids given; all of them when none is given.</summary>
        public XppList Getreportserverconfigurations(XppList configurationIdList)
        {
            StandIn.Call("Getreportserverconfigurations", Show(configurationIdList == null ? null : configurationIdList.Items));
            IEnumerable<SRSReportServerConfiguration> found = configurationIdList == null || configurationIdList.Items.Count == 0
                ? Configurations.Values
                : configurationIdList.Items.Select(id => StandIn.Find(Configurations, (string)id, "Report server configuration")).ToList();
            return XppList.DotNetCollectionToXppCollection(found, Types.Class);
        }

        public string Getreportfullpath(string reportDesignName, string language, SRSReportServerConfiguration reportServerConfiguration)
        {
            StandIn.Call("Getreportfullpath", reportDesignName, language, reportServerConfiguration == null ? null : reportServerConfiguration.ConfigurationId);
            StandIn.Given(reportServerConfiguration, "reportServerConfiguration");
            return (reportServerConfiguration.ServerUrl ?? "").TrimEnd('/') + "/" + reportServerConfiguration.ReportFolder + "/" + StandIn.Require(reportDesignName, "reportDesignName");
        }

        public bool Updatereportdatasource(SRSReportDataSource reportDataSource)
        {
            StandIn.Call("Updatereportdatasource", reportDataSource == null ? null : reportDataSource.Name);
            DataSources[StandIn.Require(reportDataSource == null ? null : reportDataSource.Name, "Name")] = reportDataSource;
            StandIn.Changed(DataSourceTable);
            return true;
        }

        /// <summary>The data source of that name; all of them when no name is given.</summary>
        public XppList Getreportdatasources(string dataSourceName)
        {
            StandIn.Call("Getreportdatasources", dataSourceName);
            IEnumerable<SRSReportDataSource> found = string.IsNullOrEmpty(dataSourceName)
                ? DataSources.Values
                : new[] { StandIn.Find(DataSources, dataSourceName, "Report data source") };
            return XppList.DotNetCollectionToXppCollection(found, Types.Class);
        }

        public XppList Getreportnames()
        {
            StandIn.Call("Getreportnames");
            return XppList.DotNetCollectionToXppCollection(Reports, Types.String);
        }

        public XppList Getreportdetails(Microsoft.Dynamics.Ax.Xpp.Set reportNames)
        {
            StandIn.Call("Getreportdetails", Show(reportNames == null ? null : reportNames.Items));
            return XppList.DotNetCollectionToXppCollection(StandIn.Given(reportNames, "reportNames").Items.Select(name => new SRSReport { Name = Report((string)name) }), Types.Class);
        }

        public XppList Getreportdesigns(string reportName, string designName)
        {
            StandIn.Call("Getreportdesigns", reportName, designName);
            SRSReportDesign design = new SRSReportDesign { ReportName = Report(reportName), DesignName = StandIn.Require(designName, "designName") };
            return XppList.DotNetCollectionToXppCollection(new[] { design }, Types.Class);
        }

        /// <summary>One parameter of the report for each value given.</summary>
        public Microsoft.Dynamics.Ax.Xpp.Map Getreportparameters(SRSReportServerConfiguration reportServerConfiguration, string reportName, Microsoft.Dynamics.Ax.Xpp.Map parameterValues)
        {
            StandIn.Call("Getreportparameters", reportServerConfiguration == null ? null : reportServerConfiguration.ConfigurationId, reportName, Show(parameterValues == null ? null : parameterValues.Items.Keys));
            StandIn.Given(reportServerConfiguration, "reportServerConfiguration");
            Report(reportName);
            Dictionary<string, SRSReportParameter> parameters = new Dictionary<string, SRSReportParameter>();
            foreach (KeyValuePair<object, object> value in parameterValues == null ? new Dictionary<object, object>() : parameterValues.Items)
            {
                parameters[(string)value.Key] = new SRSReportParameter { Name = (string)value.Key, Value = (string)value.Value };
            }
            return Microsoft.Dynamics.Ax.Xpp.Map.DotNetCollectionToXppCollection(parameters, Types.String, Types.Class);
        }

        /// <summary>The output menu items that open the reports, in the language given.</summary>
        public XppList Getreportmenuitems(string languageId)
        {
            StandIn.Call("Getreportmenuitems", languageId);
            string language;
            try
            {
                language = CultureInfo.GetCultureInfo(StandIn.Require(languageId, "languageId")).Name;
            }
            catch (CultureNotFoundException)
            {
                throw StandIn.Error("Language '" + languageId + "' does not exist.");
            }
            return XppList.DotNetCollectionToXppCollection(Reports.Select(report => new SRSReportMenuItem { Name = report, Language = language }), Types.Class);
        }

        /// <summary>A design is disabled when its output menu item opens no report.</summary>
        public bool Isreportdesigndisabled(string outputMenuItemName)
        {
            StandIn.Call("Isreportdesigndisabled", outputMenuItemName);
            return !Reports.Contains(StandIn.Require(outputMenuItemName, "outputMenuItemName"));
        }

        public void Clearreportrdlcache(XppList reportDesignNames)
        {
            // Only the call is recorded: no report definition cache is kept and the names are not
            // checked, whereas the application's service drops the cached report definitions of
            // those designs.
            StandIn.Call("Clearreportrdlcache", Show(reportDesignNames == null ? null : reportDesignNames.Items));
        }

        public XppList Getassemblies(XppList vsProjectNames)
        {
            StandIn.Call("Getassemblies", Show(vsProjectNames == null ? null : vsProjectNames.Items));
            return XppList.DotNetCollectionToXppCollection(StandIn.Given(vsProjectNames, "vsProjectNames").Items.Select(name => new SRSReportAssembly { Name = StandIn.Require((string)name, "vsProjectName") }), Types.Class);
        }

        /// <summary>The report data providers are the stand-ins' own data contract classes.</summary>
        public XppList Getreportproviderclasses()
        {
            StandIn.Call("Getreportproviderclasses");
            return XppList.DotNetCollectionToXppCollection(Providers().Select(type => type.Name), Types.String);
        }

        /// <summary>The fields of a report data provider: its data members.</summary>
        public SRSReportProviderSchema Getreportproviderschema(string reportDataProviderName)
        {
            StandIn.Call("Getreportproviderschema", reportDataProviderName);
            Type provider = Providers().FirstOrDefault(type => type.Name == StandIn.Require(reportDataProviderName, "reportDataProviderName"));
            if (provider == null)
            {
                throw StandIn.Error("Report data provider '" + reportDataProviderName + "' does not exist.");
            }
            return new SRSReportProviderSchema { ProviderName = provider.Name, Fields = provider.GetFields().Where(field => field.IsDefined(typeof(DataMemberAttribute), false)).Select(field => field.Name).ToList() };
        }

        /// <summary>The stand-ins' own enums.</summary>
        public XppList Getenumnames()
        {
            StandIn.Call("Getenumnames");
            return XppList.DotNetCollectionToXppCollection(typeof(StandIn).Assembly.GetTypes().Where(type => type.IsEnum && type.Namespace == typeof(StandIn).Namespace).Select(type => type.Name), Types.String);
        }

        /// <summary>The tables that the encoded Table.Field list links to, each once.</summary>
        public string Getrelationlinktargetlist(string tableFieldsListEncodedStr)
        {
            StandIn.Call("Getrelationlinktargetlist", tableFieldsListEncodedStr);
            return string.Join(";", StandIn.Require(tableFieldsListEncodedStr, "tableFieldsListEncodedStr").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(tableField => tableField.Split('.')[0].Trim()).Distinct());
        }

        /// <summary>The range with the offsets taken off its date-times.</summary>
        public string Removedatasourcerangetimezoneoffset(string dataSourceRangeValue)
        {
            StandIn.Call("Removedatasourcerangetimezoneoffset", dataSourceRangeValue);
            return Regex.Replace(StandIn.Require(dataSourceRangeValue, "dataSourceRangeValue"), @"(T\d{2}:\d{2}(:\d{2}(\.\d+)?)?)(Z|[+-]\d{2}:\d{2})", "$1");
        }

        /// <summary>With no company table, a company's id is its name.</summary>
        public string Getfullcompanyname(string companyId)
        {
            StandIn.Call("Getfullcompanyname", companyId);
            return StandIn.Require(companyId, "companyId");
        }

        /// <summary>This host is the one application object server.</summary>
        public XppList Getapplicationobjectservers()
        {
            StandIn.Call("Getapplicationobjectservers");
            return XppList.DotNetCollectionToXppCollection(new[] { new SRSApplicationObjectServer { ServerName = Environment.MachineName } }, Types.Class);
        }

        public DateTime Getaosutcnow()
        {
            StandIn.Call("Getaosutcnow");
            return DateTime.UtcNow;
        }

        /// <summary>The current user is the one account in the browser role.</summary>
        public XppList Getaccountsforbrowserrole()
        {
            StandIn.Call("Getaccountsforbrowserrole");
            return XppList.DotNetCollectionToXppCollection(new[] { CurrentAccount() }, Types.String);
        }

        public bool Istrusteduseraccount(string domainAccountName)
        {
            StandIn.Call("Istrusteduseraccount", domainAccountName);
            return string.Equals(StandIn.Require(domainAccountName, "domainAccountName"), CurrentAccount(), StringComparison.OrdinalIgnoreCase);
        }

        private static string CurrentAccount()
        {
            return Environment.UserDomainName + "\\" + Environment.UserName;
        }

        private static string Report(string reportName)
        {
            if (!Reports.Contains(StandIn.Require(reportName, "reportName")))
            {
                throw StandIn.Error("Report '" + reportName + "' does not exist.");
            }
            return reportName;
        }

        private static IEnumerable<Type> Providers()
        {
            return typeof(StandIn).Assembly.GetTypes().Where(type => type.Namespace == typeof(StandIn).Namespace && type.IsDefined(typeof(DataContractAttribute), false));
        }

        private static string Show(IEnumerable<object> values)
        {
            return values == null ? null : string.Join(", ", values);
        }
    }
}
