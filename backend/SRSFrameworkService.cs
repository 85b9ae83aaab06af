/*
 * Defines the WCF message contracts that frame the requests and replies of a reporting framework
 * service: one request class and one response class per operation, paired by their shared name
 * prefix. Every request carries the caller's CallContext in a SOAP header and its arguments as
 * ordered body members. Every response but the empty ClearReportRDLCache reply carries one body
 * member called response. The classes hold no logic and share no state, so field names, header
 * settings and Order values together fix the wire format that clients must match.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Dynamics.Ax.Application;

/// <summary>
///		Additional message contracts for the service class.
/// </summary>

namespace Microsoft.Dynamics.Ax.Services
{
	/// <summary>
	/// MessageContractAttribute makes WCF map these public fields straight onto SOAP header and
	/// body parts, so each field here is part of the wire format and a rename changes what clients
	/// must send.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceAddReportServerConfigurationRequest
	{
		
		/// <summary>
		/// WCF binds the header by this exact name and namespace. If either changes, a client still
		/// sending the old pair is no longer matched, and context stays null on arrival. Every
		/// request class below repeats this declaration, so all of them must change together.
		/// </summary>
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		/// <summary>
		/// No Name is set, so the body element takes the field's own name; renaming
		/// reportServerConfiguration renames the element on the wire too.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public SRSReportServerConfiguration reportServerConfiguration;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceAddReportServerConfigurationResponse
	{
		
		/// <summary>
		/// The bool is passed through unchanged; this class gives it no meaning beyond the value
		/// the operation sets.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public bool response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceClearReportRDLCacheRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		/// <summary>
		/// The list is sent as one element holding a repeated sequence of strings. A null list and
		/// an empty list are written differently, as a nil element versus an element with no
		/// children, so the receiver can tell them apart. Duplicates and empty names are not
		/// checked here.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<string> reportDesignNames;
	}

	/// <summary>
	/// With no members, the reply body is empty; a caller learns only that the call finished or
	/// faulted.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceClearReportRDLCacheResponse
	{
	}

	/// <summary>
	/// Only the header is declared, so the operation takes no argument besides the call context;
	/// the same shape recurs for the other argument-free requests below.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetAccountsForBrowserRoleRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetAccountsForBrowserRoleResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<string> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetAosUtcNowRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetAosUtcNowResponse
	{
		
		/// <summary>
		/// DataContractSerializer writes a DateTime together with its Kind: Utc gets a trailing Z,
		/// Local gets an offset and Unspecified gets neither. The value is not converted here, so
		/// the Kind set by the sender is what the caller receives.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.DateTime response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetApplicationObjectServersRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetApplicationObjectServersResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<SRSApplicationObjectServer> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetAssembliesRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<string> vsProjectNames;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetAssembliesResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<SRSReportAssembly> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetEnumNamesRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetEnumNamesResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<string> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetFullCompanyNameRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string companyId;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetFullCompanyNameResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetRelationLinkTargetListRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		/// <summary>
		/// The string is carried as is; any structure packed inside it is not parsed or checked by
		/// this contract.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string tableFieldsListEncodedStr;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetRelationLinkTargetListResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportDataSourcesRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string dataSourceName;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportDataSourcesResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<SRSReportDataSource> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportDesignsRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		/// <summary>
		/// Order sets the element sequence in the body: reportName (1) is written before designName
		/// (2), and a reader expecting the other sequence would not bind them.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string reportName;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public string designName;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportDesignsResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<SRSReportDesign> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportDetailsRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<string> reportNames;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportDetailsResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<SRSReport> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportFullPathRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string reportDesignName;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public string language;
		
		/// <summary>
		/// Order is set per contract. Here the configuration comes third, after reportDesignName
		/// and language, while GetReportParametersRequest puts it first.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
		public SRSReportServerConfiguration reportServerConfiguration;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportFullPathResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportMenuItemsRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string languageId;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportMenuItemsResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<SRSReportMenuItem> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportNamesRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportNamesResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<string> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportParametersRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public SRSReportServerConfiguration reportServerConfiguration;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public string reportName;
		
		/// <summary>
		/// The dictionary is serialized as a list of key/value pairs. Keys stay unique under
		/// Dictionary rules, so a sender cannot pass two values for one parameter name.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
		public System.Collections.Generic.Dictionary<string, string> parameterValues;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportParametersResponse
	{
		
		/// <summary>
		/// Results come back keyed by string, so the caller looks each parameter up by key rather
		/// than relying on any element order.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.Dictionary<string, SRSReportParameter> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportProviderClassesRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportProviderClassesResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<string> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportProviderSchemaRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string reportDataProviderName;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportProviderSchemaResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public SRSReportProviderSchema response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportServerConfigurationsRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		/// <summary>
		/// The request sends a list of ids and the matching response returns a list of
		/// configurations; nothing in these contracts ties the two lists by position or count.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<string> configurationIdList;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceGetReportServerConfigurationsResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public System.Collections.Generic.List<SRSReportServerConfiguration> response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceIsReportDesignDisabledRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string outputMenuItemName;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceIsReportDesignDisabledResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public bool response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceIsTrustedUserAccountRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string domainAccountName;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceIsTrustedUserAccountResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public bool response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceRemoveDataSourceRangeTimeZoneOffsetRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		/// <summary>
		/// The request sends one string and the response at Order 1 returns one string; no
		/// conversion happens in either contract class.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string dataSourceRangeValue;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceRemoveDataSourceRangeTimeZoneOffsetResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceRemoveReportServerConfigurationRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string configurationId;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceRemoveReportServerConfigurationResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public bool response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceUpdateReportDataSourceRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		/// <summary>
		/// The whole data source object travels as a single body member, so its own serialization
		/// rules decide which of its values reach the server.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public SRSReportDataSource reportDataSource;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceUpdateReportDataSourceResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public bool response;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceUpdateReportServerConfigurationRequest
	{
		
		[System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
		public CallContext context;
		
		/// <summary>
		/// The request has the same shape as the add request at the top of the file; only the class
		/// names, and so the operation they pair with, tell the two apart.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public SRSReportServerConfiguration reportServerConfiguration;
	}

	[System.ServiceModel.MessageContractAttribute]
	public class SRSFrameworkServiceUpdateReportServerConfigurationResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public bool response;
	}
}
