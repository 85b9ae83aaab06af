/*
 * Declares two WCF service contracts, SRSFrameworkService and SSASFrameworkService, that share one
 * XML namespace and one known-type provider. Each operation takes a single request object and
 * returns a single response object, so each call's inputs and outputs travel as one message each
 * way. Every operation declares AifFault as its fault detail, so a server-side error can reach the
 * client as a typed fault instead of a generic one. The interfaces hold no state and set no call
 * order; any such rules belong to whatever class implements them.
 */
namespace Microsoft.Dynamics.Ax.Services
{
    /// <summary>
    /// The Name and Namespace given here, not the C# interface name, form the contract's identity
    /// on the wire. No operation sets an Action, so WCF builds each default action from the
    /// namespace, the contract Name and the operation Name; for example, getReportMenuItems gets
    /// the namespace followed by /SRSFrameworkService/getReportMenuItems. Changing any of these
    /// three parts changes the action that existing clients send, and their calls would no longer
    /// be dispatched.
    /// </summary>
    [System.ServiceModel.ServiceContract(Name="SRSFrameworkService", Namespace="http://schemas.microsoft.com/dynamics/2011/01/services")]
    [System.ServiceModel.ServiceKnownType("GetKnownTypes", typeof(Microsoft.Dynamics.Ax.Services.ServiceHelper))]
    public interface SRSFrameworkService
    {
        /// <summary>
        /// Each OperationContract Name keeps the camelCase wire name, while the C# method uses a
        /// different casing; for example, removeReportServerConfiguration maps to
        /// Removereportserverconfiguration. Clients match on the Name string, so the method can be
        /// renamed without affecting callers, but the Name string cannot.
        /// </summary>
        [System.ServiceModel.OperationContract(Name="removeReportServerConfiguration")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceRemoveReportServerConfigurationResponse Removereportserverconfiguration(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceRemoveReportServerConfigurationRequest removeReportServerConfigurationRequest);
        
        [System.ServiceModel.OperationContract(Name="getReportMenuItems")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportMenuItemsResponse Getreportmenuitems(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportMenuItemsRequest getReportMenuItemsRequest);
        
        /// <summary>
        /// Every operation keeps exactly one argument. New inputs therefore belong in the request
        /// type, because a second method parameter would change the message shape that all existing
        /// callers send.
        /// </summary>
        [System.ServiceModel.OperationContract(Name="getReportFullPath")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportFullPathResponse Getreportfullpath(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportFullPathRequest getReportFullPathRequest);
        
        [System.ServiceModel.OperationContract(Name="getApplicationObjectServers")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetApplicationObjectServersResponse Getapplicationobjectservers(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetApplicationObjectServersRequest getApplicationObjectServersRequest);
        
        /// <summary>
        /// None of these operations sets IsOneWay, so each is request-reply. The caller blocks
        /// until the response object or a fault comes back.
        /// </summary>
        [System.ServiceModel.OperationContract(Name="getFullCompanyName")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetFullCompanyNameResponse Getfullcompanyname(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetFullCompanyNameRequest getFullCompanyNameRequest);
        
        [System.ServiceModel.OperationContract(Name="removeDataSourceRangeTimeZoneOffset")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceRemoveDataSourceRangeTimeZoneOffsetResponse Removedatasourcerangetimezoneoffset(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceRemoveDataSourceRangeTimeZoneOffsetRequest removeDataSourceRangeTimeZoneOffsetRequest);
        
        [System.ServiceModel.OperationContract(Name="getReportProviderClasses")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportProviderClassesResponse Getreportproviderclasses(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportProviderClassesRequest getReportProviderClassesRequest);
        
        [System.ServiceModel.OperationContract(Name="updateReportServerConfiguration")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceUpdateReportServerConfigurationResponse Updatereportserverconfiguration(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceUpdateReportServerConfigurationRequest updateReportServerConfigurationRequest);
        
        /// <summary>
        /// The order of members in the interface has no effect on dispatch. WCF routes each
        /// incoming message by its action, so operations can be reordered without affecting
        /// clients.
        /// </summary>
        [System.ServiceModel.OperationContract(Name="clearReportRDLCache")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceClearReportRDLCacheResponse Clearreportrdlcache(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceClearReportRDLCacheRequest clearReportRDLCacheRequest);
        
        [System.ServiceModel.OperationContract(Name="getReportDesigns")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportDesignsResponse Getreportdesigns(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportDesignsRequest getReportDesignsRequest);
        
        [System.ServiceModel.OperationContract(Name="getReportDetails")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportDetailsResponse Getreportdetails(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportDetailsRequest getReportDetailsRequest);
        
        [System.ServiceModel.OperationContract(Name="isTrustedUserAccount")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceIsTrustedUserAccountResponse Istrusteduseraccount(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceIsTrustedUserAccountRequest isTrustedUserAccountRequest);
        
        [System.ServiceModel.OperationContract(Name="getAssemblies")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetAssembliesResponse Getassemblies(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetAssembliesRequest getAssembliesRequest);
        
        /// <summary>
        /// The response type is bound to this single operation by its name, as every
        /// request/response pair here is. Reusing one operation's types for another would not
        /// change either wire name, but it would tie the two message shapes together.
        /// </summary>
        [System.ServiceModel.OperationContract(Name="getReportParameters")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportParametersResponse Getreportparameters(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportParametersRequest getReportParametersRequest);
        
        [System.ServiceModel.OperationContract(Name="getReportNames")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportNamesResponse Getreportnames(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportNamesRequest getReportNamesRequest);
        
        [System.ServiceModel.OperationContract(Name="getReportDataSources")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportDataSourcesResponse Getreportdatasources(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportDataSourcesRequest getReportDataSourcesRequest);
        
        [System.ServiceModel.OperationContract(Name="getReportProviderSchema")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportProviderSchemaResponse Getreportproviderschema(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportProviderSchemaRequest getReportProviderSchemaRequest);
        
        [System.ServiceModel.OperationContract(Name="getRelationLinkTargetList")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetRelationLinkTargetListResponse Getrelationlinktargetlist(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetRelationLinkTargetListRequest getRelationLinkTargetListRequest);
        
        [System.ServiceModel.OperationContract(Name="getEnumNames")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetEnumNamesResponse Getenumnames(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetEnumNamesRequest getEnumNamesRequest);
        
        /// <summary>
        /// Read-style and write-style operations share this one contract. Whatever binding and
        /// security settings the hosting endpoint applies therefore cover all of them alike, with
        /// no per-operation difference declared here.
        /// </summary>
        [System.ServiceModel.OperationContract(Name="getReportServerConfigurations")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportServerConfigurationsResponse Getreportserverconfigurations(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetReportServerConfigurationsRequest getReportServerConfigurationsRequest);
        
        [System.ServiceModel.OperationContract(Name="getAosUtcNow")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetAosUtcNowResponse Getaosutcnow(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetAosUtcNowRequest getAosUtcNowRequest);
        
        [System.ServiceModel.OperationContract(Name="updateReportDataSource")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceUpdateReportDataSourceResponse Updatereportdatasource(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceUpdateReportDataSourceRequest updateReportDataSourceRequest);
        
        [System.ServiceModel.OperationContract(Name="addReportServerConfiguration")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceAddReportServerConfigurationResponse Addreportserverconfiguration(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceAddReportServerConfigurationRequest addReportServerConfigurationRequest);
        
        [System.ServiceModel.OperationContract(Name="getAccountsForBrowserRole")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetAccountsForBrowserRoleResponse Getaccountsforbrowserrole(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceGetAccountsForBrowserRoleRequest getAccountsForBrowserRoleRequest);
        
        /// <summary>
        /// This is the last of the twenty-five operations in this contract. Any operation added
        /// here should repeat the same three parts as its neighbours (an explicit Name, the
        /// AifFault fault contract and a dedicated request/response pair) to keep the wire naming
        /// and typed fault handling consistent.
        /// </summary>
        [System.ServiceModel.OperationContract(Name="isReportDesignDisabled")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceIsReportDesignDisabledResponse Isreportdesigndisabled(Microsoft.Dynamics.Ax.Services.SRSFrameworkServiceIsReportDesignDisabledRequest isReportDesignDisabledRequest);
    }
}
namespace Microsoft.Dynamics.Ax.Services
{
    /// <summary>
    /// This second contract uses the same namespace and known-type provider as SRSFrameworkService
    /// but a different Name. Its default actions therefore differ only in the contract segment; for
    /// example, getAnalysisServerConfigurations gets the namespace followed by
    /// /SSASFrameworkService/getAnalysisServerConfigurations. As a result, an operation name that
    /// appeared in both contracts would still not collide.
    /// </summary>
    [System.ServiceModel.ServiceContract(Name="SSASFrameworkService", Namespace="http://schemas.microsoft.com/dynamics/2011/01/services")]
    [System.ServiceModel.ServiceKnownType("GetKnownTypes", typeof(Microsoft.Dynamics.Ax.Services.ServiceHelper))]
    public interface SSASFrameworkService
    {
        /// <summary>
        /// Because ServiceHelper supplies known types for both contracts, a type it adds for one
        /// contract is also accepted by the serializer for the other.
        /// </summary>
        [System.ServiceModel.OperationContract(Name="publishAnalysisServicesProject")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SSASFrameworkServicePublishAnalysisServicesProjectResponse Publishanalysisservicesproject(Microsoft.Dynamics.Ax.Services.SSASFrameworkServicePublishAnalysisServicesProjectRequest publishAnalysisServicesProjectRequest);
        
        [System.ServiceModel.OperationContract(Name="getAnalysisServerConfigurations")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceGetAnalysisServerConfigurationsResponse Getanalysisserverconfigurations(Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceGetAnalysisServerConfigurationsRequest getAnalysisServerConfigurationsRequest);
        
        [System.ServiceModel.OperationContract(Name="getAnalysisServicesProjects")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceGetAnalysisServicesProjectsResponse Getanalysisservicesprojects(Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceGetAnalysisServicesProjectsRequest getAnalysisServicesProjectsRequest);
        
        /// <summary>
        /// The wire name follows the same casing rule as the other operations:
        /// getDefaultSSASConnectionStr maps to the C# method Getdefaultssasconnectionstr, which
        /// lowercases the SSAS and Str parts. Only the Name string is visible to callers.
        /// </summary>
        [System.ServiceModel.OperationContract(Name="getDefaultSSASConnectionStr")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceGetDefaultSSASConnectionStrResponse Getdefaultssasconnectionstr(Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceGetDefaultSSASConnectionStrRequest getDefaultSSASConnectionStrRequest);
        
        [System.ServiceModel.OperationContract(Name="getAnalysisServicesDatabases")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceGetAnalysisServicesDatabasesResponse Getanalysisservicesdatabases(Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceGetAnalysisServicesDatabasesRequest getAnalysisServicesDatabasesRequest);
        
        /// <summary>
        /// The request and response types follow the contract-name-plus-operation pattern used
        /// throughout. Here that pattern combines SSASFrameworkService with
        /// AddUpdateAnalysisServer, so renaming the contract would not rename these types, and the
        /// two could drift apart.
        /// </summary>
        [System.ServiceModel.OperationContract(Name="addUpdateAnalysisServer")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceAddUpdateAnalysisServerResponse Addupdateanalysisserver(Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceAddUpdateAnalysisServerRequest addUpdateAnalysisServerRequest);
        
        /// <summary>
        /// As with every operation in both contracts, this operation's errors arrive typed as
        /// AifFault only because of its own FaultContract line. Removing that line here changes
        /// fault handling for this operation alone, not for its neighbours.
        /// </summary>
        [System.ServiceModel.OperationContract(Name="addUpdateAnalysisServicesDatabase")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceAddUpdateAnalysisServicesDatabaseResponse Addupdateanalysisservicesdatabase(Microsoft.Dynamics.Ax.Services.SSASFrameworkServiceAddUpdateAnalysisServicesDatabaseRequest addUpdateAnalysisServicesDatabaseRequest);
    }
}
