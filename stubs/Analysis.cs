// Stand-in for the application server: the analysis services framework service of the application,
// with analysis servers, their databases and the published projects kept in memory for the life of
// the process.
namespace Dynamics.Ax.Application
{
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.Serialization;
    using Types = Microsoft.Dynamics.Ax.Xpp.Types;
    using XppList = Microsoft.Dynamics.Ax.Xpp.List;

    /// <summary>The table of analysis servers; a DataSet carries a row of it.</summary>
    public class BIAnalysisServer : Microsoft.Dynamics.Ax.Xpp.Common
    {
        public string ServerName;
        public string Description;
        public bool IsDefault;
        public string DefaultDatabaseName;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class BIAnalysisServerConfiguration
    {
        [DataMember] public string ServerName;
        [DataMember] public string Description;
        [DataMember] public bool IsDefault;
        [DataMember] public string DefaultDatabaseName;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class BIAnalysisServicesDatabaseInfo
    {
        [DataMember] public string ServerName;
        [DataMember] public string DatabaseName;
        [DataMember] public string Partition;
        [DataMember] public bool IsDefault;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class BIAnalysisServicesProjectInfo
    {
        [DataMember] public string ProjectName;
        [DataMember] public string ProjectFilename;
        [DataMember] public string ServerName;
    }

    public class SSASFrameworkService
    {
        private const int ServerTable = 63;
        private const int DatabaseTable = 64;
        private static readonly Dictionary<string, BIAnalysisServer> Servers = new Dictionary<string, BIAnalysisServer>();
        private static readonly List<BIAnalysisServicesDatabaseInfo> Databases = new List<BIAnalysisServicesDatabaseInfo>();
        private static readonly Dictionary<string, BIAnalysisServicesProjectInfo> Projects = new Dictionary<string, BIAnalysisServicesProjectInfo>();

        public bool Addupdateanalysisserver(string serverInstanceName, bool isDefaultAnalysisServer, string defaultDatabaseName, string description, long partition, string databaseName, bool isDefaultDatabase)
        {
            StandIn.Call("Addupdateanalysisserver", serverInstanceName, isDefaultAnalysisServer, defaultDatabaseName, description, partition, databaseName, isDefaultDatabase);
            BIAnalysisServer server = new BIAnalysisServer { ServerName = StandIn.Require(serverInstanceName, "serverInstanceName"), Description = description, IsDefault = isDefaultAnalysisServer, DefaultDatabaseName = isDefaultDatabase && !string.IsNullOrEmpty(databaseName) ? databaseName : defaultDatabaseName };
            Save(server);
            if (!string.IsNullOrEmpty(databaseName))
            {
                AddDatabase(serverInstanceName, databaseName, partition.ToString(CultureInfo.InvariantCulture));
            }
            return true;
        }

        /// <summary>Saves the server row given, with the database added to it and, if asked, made its default.</summary>
        public BIAnalysisServer Addupdateanalysisservicesdatabase(BIAnalysisServer analysisServer, string databaseName, bool setAsDefault)
        {
            StandIn.Call("Addupdateanalysisservicesdatabase", analysisServer == null ? null : analysisServer.ServerName, databaseName, setAsDefault);
            StandIn.Find(Servers, StandIn.Require(analysisServer == null ? null : analysisServer.ServerName, "ServerName"), "Analysis server");
            AddDatabase(analysisServer.ServerName, StandIn.Require(databaseName, "databaseName"), null);
            if (setAsDefault)
            {
                analysisServer.DefaultDatabaseName = databaseName;
            }
            Save(analysisServer);
            return Copy(analysisServer);
        }

        /// <summary>The configurations of the servers named; all of them when none is named.</summary>
        public XppList Getanalysisserverconfigurations(XppList configurationIdList)
        {
            StandIn.Call("Getanalysisserverconfigurations", configurationIdList == null ? null : string.Join(", ", configurationIdList.Items));
            IEnumerable<BIAnalysisServer> found = configurationIdList == null || configurationIdList.Items.Count == 0
                ? Servers.Values
                : configurationIdList.Items.Select(id => StandIn.Find(Servers, (string)id, "Analysis server")).ToList();
            return XppList.DotNetCollectionToXppCollection(found.Select(server => new BIAnalysisServerConfiguration { ServerName = server.ServerName, Description = server.Description, IsDefault = server.IsDefault, DefaultDatabaseName = server.DefaultDatabaseName }), Types.Class);
        }

        public XppList Getanalysisservicesdatabases()
        {
            StandIn.Call("Getanalysisservicesdatabases");
            return XppList.DotNetCollectionToXppCollection(Databases.Select(Info), Types.Class);
        }

        public XppList Getanalysisservicesprojects()
        {
            StandIn.Call("Getanalysisservicesprojects");
            return XppList.DotNetCollectionToXppCollection(Projects.Values, Types.Class);
        }

        /// <summary>
        /// Publishes a project to a server: one database per partition key, named after the project;
        /// a database that exists is replaced only when overwriting.
        /// </summary>
        public XppList Publishanalysisservicesproject(string projectName, string projectFilename, bool overwriteExisting, bool doProcess, XppList partitionKeyList, string serverName)
        {
            StandIn.Call("Publishanalysisservicesproject", projectName, projectFilename, overwriteExisting, doProcess, partitionKeyList == null ? null : string.Join(", ", partitionKeyList.Items), serverName);
            StandIn.Require(projectName, "projectName");
            StandIn.Find(Servers, StandIn.Require(serverName, "serverName"), "Analysis server");
            List<string> keys = partitionKeyList == null || partitionKeyList.Items.Count == 0 ? new List<string> { null } : partitionKeyList.Items.Cast<string>().ToList();
            List<string> names = keys.Select(key => key == null ? projectName : projectName + "_" + key).ToList();
            string existing = names.FirstOrDefault(name => Databases.Any(d => d.ServerName == serverName && d.DatabaseName == name));
            if (existing != null && !overwriteExisting)
            {
                throw StandIn.Error("Database '" + existing + "' exists on '" + serverName + "'.");
            }
            Projects[projectName] = new BIAnalysisServicesProjectInfo { ProjectName = projectName, ProjectFilename = projectFilename, ServerName = serverName };
            List<BIAnalysisServicesDatabaseInfo> published = new List<BIAnalysisServicesDatabaseInfo>();
            for (int i = 0; i < names.Count; i++)
            {
                published.Add(Info(AddDatabase(serverName, names[i], keys[i])));
            }
            return XppList.DotNetCollectionToXppCollection(published, Types.Class);
        }

        /// <summary>The current connection string, pointed at the default server and its default database.</summary>
        public string Getdefaultssasconnectionstr(string partitionKey, string currentConnectionString)
        {
            StandIn.Call("Getdefaultssasconnectionstr", partitionKey, currentConnectionString);
            BIAnalysisServer server = Servers.Values.FirstOrDefault(s => s.IsDefault);
            if (server == null)
            {
                throw StandIn.Error("No analysis server is the default.");
            }
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = currentConnectionString ?? "" };
            builder["Data Source"] = server.ServerName;
            builder["Initial Catalog"] = Databases.Where(d => d.ServerName == server.ServerName && d.Partition == partitionKey).Select(d => d.DatabaseName).FirstOrDefault() ?? server.DefaultDatabaseName;
            return builder.ConnectionString;
        }

        private static void Save(BIAnalysisServer server)
        {
            if (server.IsDefault)
            {
                foreach (BIAnalysisServer other in Servers.Values)
                {
                    other.IsDefault = false;
                }
            }
            Servers[server.ServerName] = Copy(server);
            StandIn.Changed(ServerTable);
        }

        private static BIAnalysisServicesDatabaseInfo AddDatabase(string serverName, string databaseName, string partition)
        {
            BIAnalysisServicesDatabaseInfo database = Databases.FirstOrDefault(d => d.ServerName == serverName && d.DatabaseName == databaseName);
            if (database == null)
            {
                Databases.Add(database = new BIAnalysisServicesDatabaseInfo { ServerName = serverName, DatabaseName = databaseName });
            }
            database.Partition = partition ?? database.Partition;
            StandIn.Changed(DatabaseTable);
            return database;
        }

        /// <summary>A database as listed: the default of its server or not.</summary>
        private static BIAnalysisServicesDatabaseInfo Info(BIAnalysisServicesDatabaseInfo database)
        {
            return new BIAnalysisServicesDatabaseInfo { ServerName = database.ServerName, DatabaseName = database.DatabaseName, Partition = database.Partition, IsDefault = Servers[database.ServerName].DefaultDatabaseName == database.DatabaseName };
        }

        private static BIAnalysisServer Copy(BIAnalysisServer server)
        {
            return new BIAnalysisServer { ServerName = server.ServerName, Description = server.Description, IsDefault = server.IsDefault, DefaultDatabaseName = server.DefaultDatabaseName };
        }
    }
}
