/*
 * Drives the report-server and analysis-server framework services through two channels on the
 * "BIServices" group. The report test adds one configuration, updates it, then removes it, reading
 * it back by id after each step, and expects a fault once it is gone. The analysis test registers
 * a server with one database. It then adds a second database through a DataSet that describes the
 * server, and checks that the returned DataSet, the database list and the configuration list
 * agree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BIAnalysisServerConfiguration = Dynamics.Ax.Application.BIAnalysisServerConfiguration;
using BIAnalysisServicesDatabaseInfo = Dynamics.Ax.Application.BIAnalysisServicesDatabaseInfo;
using SRSReportServerConfiguration = Dynamics.Ax.Application.SRSReportServerConfiguration;
using Microsoft.Dynamics.Ax.Services;
using Microsoft.Dynamics.AX.Framework.Services;
using Xunit;

namespace Tests
{
    public class BIServicesTests
    {
        /// <summary>
        /// xUnit constructs the class anew for each test, so these channels are opened per test.
        /// </summary>
        private readonly SRSFrameworkService reports = Server.Channel<SRSFrameworkService>("BIServices");
        private readonly SSASFrameworkService analysis = Server.Channel<SSASFrameworkService>("BIServices");

        /// <summary>
        /// Asks for one id only. Callers expect a single entry back, or a fault once the id has
        /// been removed.
        /// </summary>
        private List<SRSReportServerConfiguration> Configurations(string id)
        {
            return reports.Getreportserverconfigurations(new SRSFrameworkServiceGetReportServerConfigurationsRequest { configurationIdList = new List<string> { id } }).response;
        }

        [Fact]
        public void ReportServerConfigurationIsAddedListedUpdatedAndRemoved()
        {
            SRSReportServerConfiguration configuration = new SRSReportServerConfiguration { ConfigurationId = "Finance", ServerUrl = "http://reports.example/ReportServer", ReportFolder = "Finance" };
            Reply<SRSFrameworkServiceAddReportServerConfigurationResponse> added = Server.Call(reports, r => r.Addreportserverconfiguration(new SRSFrameworkServiceAddReportServerConfigurationRequest { reportServerConfiguration = configuration }));
            Assert.True(added.Result.response);
            Assert.Contains("Addreportserverconfiguration(Finance)", added.Lines(InfologMessageType.Info));
            // Assert.Single checks that exactly one configuration came back and returns it for the
            // URL check.
            Assert.Equal("http://reports.example/ReportServer", Assert.Single(Configurations("Finance")).ServerUrl);

            // The same object is changed and sent again. The update is matched on its unchanged
            // ConfigurationId.
            configuration.ServerUrl = "http://reports2.example/ReportServer";
            Assert.True(reports.Updatereportserverconfiguration(new SRSFrameworkServiceUpdateReportServerConfigurationRequest { reportServerConfiguration = configuration }).response);
            Assert.Equal("http://reports2.example/ReportServer", Assert.Single(Configurations("Finance")).ServerUrl);

            Assert.True(reports.Removereportserverconfiguration(new SRSFrameworkServiceRemoveReportServerConfigurationRequest { configurationId = "Finance" }).response);
            // After removal, asking for the id faults instead of returning an empty list.
            var fault = Server.Fault(reports, r => Configurations("Finance"));
            Assert.Contains("Report server configuration 'Finance' does not exist.", fault.Detail.InfologMessageList.Select(m => m.Message));
        }

        [Fact]
        public void AnalysisServicesDatabaseIsAddedAndUpdatedThroughADataSet()
        {
            // The first database, Sales, gets partition 5 and is the default for now.
            Assert.True(analysis.Addupdateanalysisserver(new SSASFrameworkServiceAddUpdateAnalysisServerRequest { serverInstanceName = "Cubes", isDefaultAnalysisServer = true, description = "Sales cubes", partition = 5, databaseName = "Sales", isDefaultDatabase = true }).response);

            // The table name and column names must match what the service reads. Only ServerName
            // and Description are supplied.
            DataTable row = new DataTable("BIAnalysisServer");
            row.Columns.Add("ServerName");
            row.Columns.Add("Description");
            row.Rows.Add("Cubes", "Sales and finance cubes");
            DataSet server = new DataSet();
            server.Tables.Add(row);
            DataSet updated = analysis.Addupdateanalysisservicesdatabase(new SSASFrameworkServiceAddUpdateAnalysisServicesDatabaseRequest { analysisServer = server, databaseName = "Finance", setAsDefault = true }).response;
            // The returned DataSet carries a DefaultDatabaseName column holding the new default
            // database, plus the new description.
            Assert.Equal("Finance", updated.Tables["BIAnalysisServer"].Rows[0]["DefaultDatabaseName"]);
            Assert.Equal("Sales and finance cubes", updated.Tables["BIAnalysisServer"].Rows[0]["Description"]);

            List<BIAnalysisServicesDatabaseInfo> databases = analysis.Getanalysisservicesdatabases(new SSASFrameworkServiceGetAnalysisServicesDatabasesRequest()).response.Where(d => d.ServerName == "Cubes").ToList();
            // Each database is shown as name:partition:default. Finance was given no partition, so
            // it prints as "Finance::True", and Sales has lost its default flag to it.
            Assert.Equal(new[] { "Sales:5:False", "Finance::True" }, databases.Select(d => d.DatabaseName + ":" + d.Partition + ":" + d.IsDefault));
            BIAnalysisServerConfiguration configuration = Assert.Single(analysis.Getanalysisserverconfigurations(new SSASFrameworkServiceGetAnalysisServerConfigurationsRequest { configurationIdList = new List<string> { "Cubes" } }).response);
            Assert.Equal("Finance", configuration.DefaultDatabaseName);
            Assert.Equal("Sales and finance cubes", configuration.Description);
        }
    }
}
