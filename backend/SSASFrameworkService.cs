/*
 * Defines the WCF message contracts for an analysis server framework service, as request and
 * response pairs named after each operation. Every request puts the caller's CallContext in a SOAP
 * header and its arguments in ordered body members, and every response returns one body member
 * named response. Some calls pass whole DataSet objects both ways, while others use lists of typed
 * info records. The classes hold no logic, so their field names and Order values define the wire
 * format.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Dynamics.Ax.Application;

/// <summary>
///		Additional message contracts for the service class.
/// </summary>

namespace Microsoft.Dynamics.Ax.Services
{
	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceAddUpdateAnalysisServerRequest
	{
		
		/// <summary>
		/// This header uses the same name and namespace as the request contracts in the other
		/// service, so both services bind one CallContext format.
		/// </summary>
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		/// <summary>
		/// The seven body members go out in Order 1 to 7, from serverInstanceName first to
		/// isDefaultDatabase last. Inserting a field means choosing an Order value that keeps this
		/// sequence intact for existing clients.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string serverInstanceName;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public bool isDefaultAnalysisServer;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
		public string defaultDatabaseName;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
		public string description;
		
		/// <summary>
		/// The partition travels as a 64-bit long here, while GetDefaultSSASConnectionStrRequest
		/// takes its partitionKey as a string.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
		public long partition;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
		public string databaseName;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
		public bool isDefaultDatabase;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceAddUpdateAnalysisServerResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public bool response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceAddUpdateAnalysisServicesDatabaseRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		/// <summary>
		/// A DataSet serializes itself into the body with its schema and data. The reply returns a
		/// DataSet as well, so changes to its tables reach the caller through the same mechanism.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public DataSet analysisServer;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public string databaseName;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
		public bool setAsDefault;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceAddUpdateAnalysisServicesDatabaseResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public DataSet response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceGetAnalysisServerConfigurationsRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public List<string> configurationIdList;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceGetAnalysisServerConfigurationsResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public List<BIAnalysisServerConfiguration> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceGetAnalysisServicesDatabasesRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceGetAnalysisServicesDatabasesResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public List<BIAnalysisServicesDatabaseInfo> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceGetAnalysisServicesProjectsRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceGetAnalysisServicesProjectsResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public List<BIAnalysisServicesProjectInfo> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceGetDefaultSSASConnectionStrRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		/// <summary>
		/// partitionKey (1) and currentConnectionString (2) go out in that order, and the reply
		/// returns a single string.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string partitionKey;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public string currentConnectionString;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServiceGetDefaultSSASConnectionStrResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServicePublishAnalysisServicesProjectRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string projectName;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public string projectFilename;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
		public bool overwriteExisting;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
		public bool doProcess;
		
		/// <summary>
		/// partitionKeyList sits between the two bools and serverName in the body order; a null
		/// list and an empty list are written differently on the wire.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
		public List<string> partitionKeyList;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
		public string serverName;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SSASFrameworkServicePublishAnalysisServicesProjectResponse
	{
		
		/// <summary>
		/// The publish reply reuses the database info type returned by
		/// GetAnalysisServicesDatabases, so both calls share one shape for describing databases.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public List<BIAnalysisServicesDatabaseInfo> response;
	}
}
