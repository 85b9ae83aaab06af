// Stand-in for the application server: the workflow configuration service that part 001 calls.
// Configurations are saved, versioned, made active or default and read back from memory; the
// dictionaries and lists answer from what the saved configurations hold.
namespace Dynamics.Ax.Application
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;

    public enum WorkflowElementType
    {
        Task,
        Approval,
        SubWorkflow,
        LineItemWorkflow
    }

    public enum WorkflowConfigurationVersionType
    {
        Major,
        Minor
    }

    /// <summary>
    /// A workflow configuration (the members from SequenceNumber on) or one of its elements, which
    /// nest. Settings name the document fields ("Field"), e-mail templates ("Email"), users
    /// ("User") and providers ("Provider") a configuration uses; a provider's tokens are the
    /// settings named as the provider.
    /// </summary>
    [DataContract]
    public class SysWorkflowConfigurationData
    {
        [DataMember] public Guid Id;
        [DataMember] public long RecId;
        [DataMember] public string Name;
        [DataMember] public WorkflowElementType ElementType;
        [DataMember] public List<SysWorkflowConfigurationData> Elements;
        [DataMember] public string SequenceNumber;
        [DataMember] public string Company;
        [DataMember] public string WorkflowType;
        [DataMember] public string Category;
        [DataMember] public string Document;
        [DataMember] public string DocumentTable;
        [DataMember] public int VersionMajor;
        [DataMember] public int VersionMinor;
        [DataMember] public List<SysWorkflowConfigurationStringRow> Settings;
    }

    [DataContract]
    public class SysWorkflowConfigurationStringRow
    {
        [DataMember] public string Name;
        [DataMember] public string Value;
    }

    [DataContract]
    public class SysWorkflowConfigurationStringList
    {
        [DataMember] public List<SysWorkflowConfigurationStringRow> Rows;
    }

    [DataContract]
    public class SysWorkflowConfigurationUserInfo
    {
        [DataMember] public string UserName;
        [DataMember] public string Company;
    }

    [DataContract]
    public class SysWorkflowDictCategory
    {
        [DataMember] public string Name;
        [DataMember] public List<string> Templates;
    }

    [DataContract]
    public class SysWorkflowDictElement
    {
        [DataMember] public string Name;
    }

    [DataContract]
    public class SysWorkflowDictElementList
    {
        [DataMember] public List<SysWorkflowDictElement> Elements;
    }

    /// <summary>An outcome of an element; the services only hand out blank ones.</summary>
    [DataContract]
    public class SysWorkflowDictElementOutcome
    {
    }

    /// <summary>Rows of workflow type and the line-item workflow type it runs.</summary>
    [DataContract]
    public class SysWorkflowDictLineItemWorkflow
    {
        [DataMember] public List<SysWorkflowConfigurationStringRow> Rows;
    }

    /// <summary>Rows of workflow type and the sub workflow type it runs.</summary>
    [DataContract]
    public class SysWorkflowDictSubWorkflowRelation
    {
        [DataMember] public List<SysWorkflowConfigurationStringRow> Rows;
    }

    [DataContract]
    public class SysWorkflowDictProvider
    {
        [DataMember] public string Name;
        [DataMember] public List<string> Tokens;
    }

    [DataContract]
    public class SysWorkflowDictProviderList
    {
        [DataMember] public List<SysWorkflowDictProvider> Providers;
    }

    [DataContract]
    public class SysWorkflowDictTemplate
    {
        [DataMember] public string Name;
        [DataMember] public string Category;
        [DataMember] public string Document;
    }

    [DataContract]
    public class SysWorkflowDictSubWorkflow : SysWorkflowDictTemplate
    {
    }

    public class SysWorkflowConfigurationService
    {
        private const int WorkflowConfigurationTable = 4;
        /// <summary>
        /// Configurations, active versions and defaults live only in these static dictionaries,
        /// shared by every instance of the service and lost when the process ends, whereas the
        /// application server keeps workflow configurations in its database.
        /// </summary>
        private static readonly Dictionary<Guid, SysWorkflowConfigurationData> Configurations = new Dictionary<Guid, SysWorkflowConfigurationData>();
        private static readonly Dictionary<string, Guid> Active = new Dictionary<string, Guid>();
        private static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>();
        /// <summary>
        /// Record ids and sequence numbers here come from process-wide counters that start at 1,
        /// not from the server's own numbering.
        /// </summary>
        private static long lastRecId;
        private static int lastSequenceNumber;

        /// <summary>
        /// Saves a configuration serialized as its data contract: a new one gets a sequence number,
        /// a new version the next major or minor number; either gets new ids. Returns its id.
        /// </summary>
        public string Save(string serializedWorkflowConfiguration, bool newConfig, bool newVersion, WorkflowConfigurationVersionType versionType)
        {
            StandIn.Call("Save", serializedWorkflowConfiguration, newConfig, newVersion, versionType);
            SysWorkflowConfigurationData configuration = Read(serializedWorkflowConfiguration);
            StandIn.Require(configuration.WorkflowType, "WorkflowType");
            StandIn.Require(configuration.Company, "Company");
            if (newConfig)
            {
                configuration.SequenceNumber = (++lastSequenceNumber).ToString(CultureInfo.InvariantCulture);
                configuration.VersionMajor = 1;
                configuration.VersionMinor = 0;
            }
            else if (newVersion)
            {
                SysWorkflowConfigurationData latest = Versions(configuration.SequenceNumber).Last();
                bool major = versionType == WorkflowConfigurationVersionType.Major;
                configuration.VersionMajor = latest.VersionMajor + (major ? 1 : 0);
                configuration.VersionMinor = major ? 0 : latest.VersionMinor + 1;
            }
            else
            {
                SysWorkflowConfigurationData saved = StandIn.Find(Configurations, configuration.Id, "Workflow configuration");
                configuration.SequenceNumber = saved.SequenceNumber;
                configuration.VersionMajor = saved.VersionMajor;
                configuration.VersionMinor = saved.VersionMinor;
            }
            Number(configuration, newConfig || newVersion);
            Configurations[configuration.Id] = configuration;
            StandIn.Changed(WorkflowConfigurationTable);
            return configuration.Id.ToString();
        }

        public SysWorkflowConfigurationData Getconfiguration(Guid configurationId, string companyId)
        {
            StandIn.Call("Getconfiguration", configurationId, companyId);
            return Find(InCompany(companyId), c => c.Id == configurationId, "Workflow configuration '" + configurationId + "'");
        }

        public SysWorkflowConfigurationData Getconfigurationrecid(long configurationRecId, string companyId)
        {
            StandIn.Call("Getconfigurationrecid", configurationRecId, companyId);
            return Find(InCompany(companyId), c => c.RecId == configurationRecId, "Workflow configuration '" + configurationRecId + "'");
        }

        public bool Makeactive(Guid configurationId)
        {
            StandIn.Call("Makeactive", configurationId);
            Active[StandIn.Find(Configurations, configurationId, "Workflow configuration").SequenceNumber] = configurationId;
            StandIn.Changed(WorkflowConfigurationTable);
            return true;
        }

        public Guid Getactive(string sequenceNumber)
        {
            StandIn.Call("Getactive", sequenceNumber);
            Versions(sequenceNumber);
            return StandIn.Find(Active, sequenceNumber, "Active version of workflow configuration");
        }

        /// <summary>Makes the sequence the default of its workflow type.</summary>
        public bool Makedefault(string sequenceNumber)
        {
            StandIn.Call("Makedefault", sequenceNumber);
            Defaults[Versions(sequenceNumber).Last().WorkflowType] = sequenceNumber;
            StandIn.Changed(WorkflowConfigurationTable);
            return true;
        }

        /// <summary>The sequence number of the type's default configuration.</summary>
        public string Getdefault(string workflowTypeName)
        {
            StandIn.Call("Getdefault", workflowTypeName);
            return StandIn.Find(Defaults, workflowTypeName, "Default workflow configuration of type");
        }

        public string Getdataarea(string sequenceNumber)
        {
            StandIn.Call("Getdataarea", sequenceNumber);
            return Versions(sequenceNumber).Last().Company;
        }

        public int Getlatestversionidmajor(string sequenceNumber, string companyId)
        {
            StandIn.Call("Getlatestversionidmajor", sequenceNumber, companyId);
            return Find(Versions(sequenceNumber).AsEnumerable().Reverse(), c => c.Company == companyId, "Workflow configuration '" + sequenceNumber + "' in company '" + companyId + "'").VersionMajor;
        }

        public SysWorkflowConfigurationData Getelement(long elementRecId, string companyId)
        {
            StandIn.Call("Getelement", elementRecId, companyId);
            return Find(Elements(InCompany(companyId)), e => e.RecId == elementRecId, "Workflow element '" + elementRecId + "'");
        }

        public SysWorkflowConfigurationData Getparallelbranchelements(long parallelBranchRecId, string companyId)
        {
            StandIn.Call("Getparallelbranchelements", parallelBranchRecId, companyId);
            return Find(Elements(InCompany(companyId)), e => e.RecId == parallelBranchRecId, "Parallel branch '" + parallelBranchRecId + "'");
        }

        public SysWorkflowConfigurationData Getsubworkfow(long elementRecId, string companyId)
        {
            StandIn.Call("Getsubworkfow", elementRecId, companyId);
            return Find(Elements(InCompany(companyId)), e => e.RecId == elementRecId && e.ElementType == WorkflowElementType.SubWorkflow, "Sub workflow '" + elementRecId + "'");
        }

        public SysWorkflowConfigurationData Getstep(Guid stepId, string companyId)
        {
            StandIn.Call("Getstep", stepId, companyId);
            return Find(Elements(InCompany(companyId)), e => e.Id == stepId, "Workflow step '" + stepId + "'");
        }

        /// <summary>The escalation path of an element: its nested elements, level 1 first.</summary>
        public SysWorkflowConfigurationData Getescalationpath(long escalationRecId, int level, string companyId)
        {
            StandIn.Call("Getescalationpath", escalationRecId, level, companyId);
            List<SysWorkflowConfigurationData> path = Find(Elements(InCompany(companyId)), e => e.RecId == escalationRecId, "Workflow element '" + escalationRecId + "'").Elements ?? new List<SysWorkflowConfigurationData>();
            if (level < 1 || level > path.Count)
            {
                throw StandIn.Error("Escalation level " + level + " does not exist.");
            }
            return path[level - 1];
        }

        public SysWorkflowDictElement Getsysworkflowelement(WorkflowElementType workflowElementType, string workflowElementName)
        {
            StandIn.Call("Getsysworkflowelement", workflowElementType, workflowElementName);
            return new SysWorkflowDictElement { Name = Find(Elements(Configurations.Values), e => e.ElementType == workflowElementType && e.Name == workflowElementName, workflowElementType + " '" + workflowElementName + "'").Name };
        }

        public SysWorkflowDictElementList Getcategorylist()
        {
            StandIn.Call("Getcategorylist");
            return Names(Configurations.Values.Select(c => c.Category));
        }

        public SysWorkflowDictElementList Gettemplatelist()
        {
            StandIn.Call("Gettemplatelist");
            return Names(Configurations.Values.Select(c => c.WorkflowType));
        }

        /// <summary>The elements that the configurations of the document use.</summary>
        public SysWorkflowDictElementList Getelementlist(string document)
        {
            StandIn.Call("Getelementlist", document);
            return Names(Elements(Configurations.Values.Where(c => c.Document == document)).Select(e => e.Name));
        }

        public SysWorkflowDictCategory Getcategory(string workflowCategoryName)
        {
            StandIn.Call("Getcategory", workflowCategoryName);
            List<string> templates = Configurations.Values.Where(c => c.Category == workflowCategoryName).Select(c => c.WorkflowType).Distinct().ToList();
            if (templates.Count == 0)
            {
                throw StandIn.Error("Workflow category '" + workflowCategoryName + "' does not exist.");
            }
            return new SysWorkflowDictCategory { Name = workflowCategoryName, Templates = templates };
        }

        public SysWorkflowDictTemplate Gettemplate(string workflowTypeName)
        {
            StandIn.Call("Gettemplate", workflowTypeName);
            return Describe<SysWorkflowDictTemplate>(workflowTypeName);
        }

        public SysWorkflowDictSubWorkflow Getsubworkflowmetadata(string templateTypeName)
        {
            StandIn.Call("Getsubworkflowmetadata", templateTypeName);
            return Describe<SysWorkflowDictSubWorkflow>(templateTypeName);
        }

        public SysWorkflowConfigurationStringList Getdocumentfieldlist(string workflowTypeName)
        {
            StandIn.Call("Getdocumentfieldlist", workflowTypeName);
            return new SysWorkflowConfigurationStringList { Rows = Settings(OfType(workflowTypeName), "Field").ToList() };
        }

        public SysWorkflowConfigurationStringList Getemaillist(string workflowTypeName)
        {
            StandIn.Call("Getemaillist", workflowTypeName);
            return new SysWorkflowConfigurationStringList { Rows = Settings(OfType(workflowTypeName), "Email").ToList() };
        }

        public SysWorkflowConfigurationStringList Getuserlist()
        {
            StandIn.Call("Getuserlist");
            return new SysWorkflowConfigurationStringList { Rows = Settings(Configurations.Values, "User").ToList() };
        }

        public SysWorkflowDictProviderList Getproviderlist(string templateTypeName)
        {
            StandIn.Call("Getproviderlist", templateTypeName);
            return new SysWorkflowDictProviderList { Providers = Settings(OfType(templateTypeName), "Provider").Select(r => new SysWorkflowDictProvider { Name = r.Value }).ToList() };
        }

        public SysWorkflowDictProvider Getprovidertokenlist(string providerName, string documentTableName, string document, string companyId)
        {
            StandIn.Call("Getprovidertokenlist", providerName, documentTableName, document, companyId);
            IEnumerable<SysWorkflowConfigurationData> configurations = InCompany(companyId).Where(c => c.Document == document && c.DocumentTable == documentTableName);
            return new SysWorkflowDictProvider { Name = providerName, Tokens = Settings(configurations, StandIn.Require(providerName, "providerName")).Select(r => r.Value).ToList() };
        }

        public SysWorkflowConfigurationUserInfo Getuserinfo(string workflowTypeName, string companyId)
        {
            StandIn.Call("Getuserinfo", workflowTypeName, companyId);
            OfType(workflowTypeName);
            // The user name is the operating-system account running this process, not a user of
            // the application, and the company is handed back as given.
            return new SysWorkflowConfigurationUserInfo { UserName = Environment.UserName, Company = companyId };
        }

        /// <summary>The languages of this host: its current culture and user interface culture.</summary>
        public Microsoft.Dynamics.Ax.Xpp.List Getlanguagelist()
        {
            StandIn.Call("Getlanguagelist");
            // Only the host's current culture and user interface culture are listed, not the
            // languages set up on the application server.
            IEnumerable<CultureInfo> cultures = new[] { CultureInfo.CurrentCulture, CultureInfo.CurrentUICulture }.Distinct();
            return Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection(cultures.Select(c => new SysWorkflowConfigurationStringRow { Name = c.Name, Value = c.DisplayName }), Microsoft.Dynamics.Ax.Xpp.Types.Class);
        }

        public SysWorkflowDictLineItemWorkflow Getlineitemworkflow()
        {
            StandIn.Call("Getlineitemworkflow");
            return new SysWorkflowDictLineItemWorkflow { Rows = Runs(WorkflowElementType.LineItemWorkflow) };
        }

        public SysWorkflowDictSubWorkflowRelation Getsubworkflowrelation()
        {
            StandIn.Call("Getsubworkflowrelation");
            return new SysWorkflowDictSubWorkflowRelation { Rows = Runs(WorkflowElementType.SubWorkflow) };
        }

        /// <summary>A new empty row for the client to fill.</summary>
        public SysWorkflowConfigurationStringRow Generatestringrowproxy()
        {
            StandIn.Call("Generatestringrowproxy");
            return new SysWorkflowConfigurationStringRow();
        }

        /// <summary>A new empty outcome for the client to fill.</summary>
        public SysWorkflowDictElementOutcome Generateoutcomeproxy()
        {
            StandIn.Call("Generateoutcomeproxy");
            return new SysWorkflowDictElementOutcome();
        }

        private static SysWorkflowConfigurationData Read(string serializedWorkflowConfiguration)
        {
            StandIn.Require(serializedWorkflowConfiguration, "serializedWorkflowConfiguration");
            try
            {
                using (XmlReader reader = XmlReader.Create(new StringReader(serializedWorkflowConfiguration)))
                {
                    return (SysWorkflowConfigurationData)new DataContractSerializer(typeof(SysWorkflowConfigurationData)).ReadObject(reader);
                }
            }
            catch (System.Exception e) when (e is XmlException || e is SerializationException)
            {
                throw StandIn.Error("serializedWorkflowConfiguration is not a workflow configuration: " + e.Message);
            }
        }

        /// <summary>Hands out ids to the configuration and its elements: all when fresh, else those without.</summary>
        private static void Number(SysWorkflowConfigurationData element, bool fresh)
        {
            if (fresh || element.RecId == 0)
            {
                element.RecId = ++lastRecId;
            }
            if (fresh || element.Id == Guid.Empty)
            {
                element.Id = Guid.NewGuid();
            }
            (element.Elements ?? new List<SysWorkflowConfigurationData>()).ForEach(e => Number(e, fresh));
        }

        /// <summary>The versions of a configuration, oldest first.</summary>
        private static List<SysWorkflowConfigurationData> Versions(string sequenceNumber)
        {
            List<SysWorkflowConfigurationData> versions = Configurations.Values.Where(c => c.SequenceNumber == sequenceNumber).OrderBy(c => c.VersionMajor).ThenBy(c => c.VersionMinor).ToList();
            if (versions.Count == 0)
            {
                throw StandIn.Error("Workflow configuration '" + sequenceNumber + "' does not exist.");
            }
            return versions;
        }

        private static IEnumerable<SysWorkflowConfigurationData> InCompany(string companyId)
        {
            return Configurations.Values.Where(c => c.Company == companyId);
        }

        /// <summary>The elements of the configurations, nested ones too.</summary>
        private static IEnumerable<SysWorkflowConfigurationData> Elements(IEnumerable<SysWorkflowConfigurationData> configurations)
        {
            return configurations.SelectMany(c => c.Elements ?? new List<SysWorkflowConfigurationData>()).SelectMany(All);
        }

        /// <summary>An element and all the elements nested in it.</summary>
        private static IEnumerable<SysWorkflowConfigurationData> All(SysWorkflowConfigurationData element)
        {
            return new[] { element }.Concat((element.Elements ?? new List<SysWorkflowConfigurationData>()).SelectMany(All));
        }

        private static SysWorkflowConfigurationData Find(IEnumerable<SysWorkflowConfigurationData> among, Func<SysWorkflowConfigurationData, bool> match, string what)
        {
            SysWorkflowConfigurationData found = among.FirstOrDefault(match);
            if (found == null)
            {
                throw StandIn.Error(what + " does not exist.");
            }
            return found;
        }

        /// <summary>The configurations of a workflow type; a type none has is an error.</summary>
        private static List<SysWorkflowConfigurationData> OfType(string workflowTypeName)
        {
            List<SysWorkflowConfigurationData> configurations = Configurations.Values.Where(c => c.WorkflowType == workflowTypeName).ToList();
            if (configurations.Count == 0)
            {
                throw StandIn.Error("Workflow type '" + workflowTypeName + "' does not exist.");
            }
            return configurations;
        }

        private static T Describe<T>(string workflowTypeName) where T : SysWorkflowDictTemplate, new()
        {
            SysWorkflowConfigurationData configuration = OfType(workflowTypeName)[0];
            return new T { Name = configuration.WorkflowType, Category = configuration.Category, Document = configuration.Document };
        }

        /// <summary>The distinct settings of that name in the configurations.</summary>
        private static IEnumerable<SysWorkflowConfigurationStringRow> Settings(IEnumerable<SysWorkflowConfigurationData> configurations, string name)
        {
            return configurations.SelectMany(c => c.Settings ?? new List<SysWorkflowConfigurationStringRow>())
                .Where(r => r.Name == name).GroupBy(r => r.Value).Select(g => g.First());
        }

        private static SysWorkflowDictElementList Names(IEnumerable<string> names)
        {
            return new SysWorkflowDictElementList { Elements = names.Where(n => !string.IsNullOrEmpty(n)).Distinct().OrderBy(n => n).Select(n => new SysWorkflowDictElement { Name = n }).ToList() };
        }

        /// <summary>Rows of workflow type and the workflow type that an element of that kind in it runs (its name).</summary>
        private static List<SysWorkflowConfigurationStringRow> Runs(WorkflowElementType elementType)
        {
            return Configurations.Values.SelectMany(c => Elements(new[] { c }).Where(e => e.ElementType == elementType)
                .Select(e => new SysWorkflowConfigurationStringRow { Name = c.WorkflowType, Value = e.Name })).ToList();
        }
    }
}
