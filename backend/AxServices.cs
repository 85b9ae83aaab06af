/*
 * Defines the SOAP message shapes for a set of workflow-configuration calls and one warehouse-load
 * call, plus WCF service contracts for several other operations. Every request class here puts a
 * CallContext into the SOAP header and its arguments into the body in the order set by Order.
 * Every response class wraps the result in one body element named response, except the empty
 * warehouse-load response. The interfaces map each C# method to a wire operation name, declare
 * AifFault as the typed fault, and get extra serializable types from ServiceHelper.GetKnownTypes.
 * A caller fills a request contract, WCF serializes header and body, and the reply is read back
 * into the matching response contract.
 */
namespace Microsoft.Dynamics.Ax.Services {
        using System;
        using System.Collections.Generic;
        using System.ServiceModel;
        using System.ServiceModel.Dispatcher;
        using System.Xml.Serialization;
        using System.Xml.Schema;
        using System.Web.Services;
        using System.Web.Services.Protocols;
        using global::Dynamics.Ax.Application;
        
        
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetDocumentFieldListRequest {
        
        /// <summary>
        /// Name and Namespace fix the header element as CallContext in the datacontracts namespace,
        /// whatever the C# field is called. The same pair appears on every request class, so the
        /// receiver reads the header the same way for all of them, and changing either string here
        /// breaks that match.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// A body member with no Name takes the field name, underscore included, so renaming this
        /// field renames the XML element. By default the body is wrapped in an element named after
        /// this class, so renaming the class also changes the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string _workflowTypeName;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetDocumentFieldListResponse {
        
        /// <summary>
        /// The single result travels in a body element named after this field. A caller reads it
        /// from response once WCF has deserialized the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowConfigurationStringList response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetElementListRequest {
        
        /// <summary>
        /// This request takes the same workflow-configuration call context as its siblings, so one
        /// CallContext value can be assigned to each request before the call.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// This argument has no leading underscore, unlike most arguments here, so its element on
        /// the wire is plain document.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string document;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetElementListResponse {
        
        /// <summary>
        /// This response uses SysWorkflowDictElementList, the same type as the template list
        /// response, so client code that handles one list can handle the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowDictElementList response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetElementRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// Order 1 and 2 set the element sequence: the Int64 id goes first and the company id
        /// second. Both sides must use the same numbers, so swapping them reorders the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public long _elementRecId;
        
        /// <summary>
        /// _companyId comes after the key in each request that carries it: second here and in the
        /// parallel-branch, step and sub-workflow requests, third in the escalation-path request,
        /// fourth in the provider-token request.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 2)]
        public string _companyId;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetElementResponse {
        
        /// <summary>
        /// SysWorkflowConfigurationData is also returned by the escalation-path, parallel-branch,
        /// step and sub-workflow calls, so one handler can process all five replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowConfigurationData response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetEmailListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// This has the same single-string body as the document field list request. Only the
        /// wrapper element, named after this class, tells the two calls apart in the message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string _workflowTypeName;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetEmailListResponse {
        
        /// <summary>
        /// This reuses SysWorkflowConfigurationStringList, which the document field list and user
        /// list responses also return.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowConfigurationStringList response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetEscalationPathRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The Int64 key is first of three ordered body members. Inserting a new member means
        /// renumbering Order on both sides.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public long _escalationRecId;
        
        /// <summary>
        /// level is an Int32 and sits between the key and the company id because of Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 2)]
        public int level;
        
        /// <summary>
        /// Order 3 makes the company id the last element of this body.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 3)]
        public string _companyId;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetEscalationPathResponse {
        
        /// <summary>
        /// The escalation path comes back as the shared SysWorkflowConfigurationData type, not as a
        /// path-specific type.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowConfigurationData response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetLanguageListRequest {
        
        /// <summary>
        /// This request has no body members, so only the CallContext header and an empty wrapper
        /// element are sent.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetLanguageListResponse {
        
        /// <summary>
        /// This result is a plain generic List of rows rather than a dedicated list class like the
        /// other list responses, so it serializes as a collection of
        /// SysWorkflowConfigurationStringRow elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public System.Collections.Generic.List<SysWorkflowConfigurationStringRow> response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetLatestVersionIdMajorRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// sequenceNumber is sent as a string, first in the body, ahead of the company id.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string sequenceNumber;
        
        /// <summary>
        /// This is the second body element. The pair of sequence number and company id identifies
        /// what the Int32 result is looked up for.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 2)]
        public string _companyId;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetLatestVersionIdMajorResponse {
        
        /// <summary>
        /// This result is a bare Int32, not a wrapper type, so the reply body holds a single
        /// integer element named response.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public int response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetLineItemWorkflowRequest {
        
        /// <summary>
        /// This request carries only the header and takes no arguments.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetLineItemWorkflowResponse {
        
        /// <summary>
        /// This response returns one SysWorkflowDictLineItemWorkflow object, not a list.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowDictLineItemWorkflow response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetParallelBranchElementsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The Int64 key comes first, by Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public long _parallelBranchRecId;
        
        /// <summary>
        /// The company id comes second, matching the key-then-company order of the other lookups
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 2)]
        public string _companyId;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetParallelBranchElementsResponse {
        
        /// <summary>
        /// The parallel-branch elements come back inside the shared configuration data type, not as
        /// a list type of their own.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowConfigurationData response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetProviderListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// This takes a template type name, the same argument the sub-workflow metadata request
        /// sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string templateTypeName;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetProviderListResponse {
        
        /// <summary>
        /// SysWorkflowDictProviderList holds the providers for the given template type. The
        /// provider token call below returns a single SysWorkflowDictProvider.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowDictProviderList response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetProviderTokenListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// This is the first of four ordered string arguments, sent in the order provider, table,
        /// document, company.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string providerName;
        
        /// <summary>
        /// Order 2 places the table name right after the provider name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 2)]
        public string documentTableName;
        
        /// <summary>
        /// This element is named document, like the argument of the element list request.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 3)]
        public string document;
        
        /// <summary>
        /// The company id is last here, at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 4)]
        public string _companyId;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetProviderTokenListResponse {
        
        /// <summary>
        /// The reply holds one SysWorkflowDictProvider, even though the operation is about a token
        /// list.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowDictProvider response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetStepRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The key here is a Guid, not an Int64 like the element and branch lookups, so callers
        /// must pass the step's Guid identifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public System.Guid _stepId;
        
        /// <summary>
        /// Order 2 puts the company id after the step Guid.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 2)]
        public string _companyId;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetStepResponse {
        
        /// <summary>
        /// The step is returned as the shared SysWorkflowConfigurationData type.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowConfigurationData response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetSubWorkflowMetaDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// This sends only a template type name, with no company id.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string templateTypeName;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetSubWorkflowMetaDataResponse {
        
        /// <summary>
        /// The result type is SysWorkflowDictSubWorkflow, a single object.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowDictSubWorkflow response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetSubWorkflowRelationRequest {
        
        /// <summary>
        /// This request has only the header and no body arguments.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetSubWorkflowRelationResponse {
        
        /// <summary>
        /// This returns a single SysWorkflowDictSubWorkflowRelation.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowDictSubWorkflowRelation response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetSubWorkfowRequest {
        
        /// <summary>
        /// The wrapper element is named after this class as spelled, so the client must keep that
        /// exact spelling for the message to match.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The Int64 key comes first, the same layout as the GetElement request.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public long _elementRecId;
        
        /// <summary>
        /// The company id comes second.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 2)]
        public string _companyId;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetSubWorkfowResponse {
        
        /// <summary>
        /// This uses the same shared data type as the other single-item lookups.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowConfigurationData response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetSysWorkflowElementRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The enum is the first argument. Both sides must define the same WorkflowElementType
        /// members, because the value is written by member name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public WorkflowElementType _workflowElementType;
        
        /// <summary>
        /// The element name comes second and, together with the type, picks the element returned.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 2)]
        public string _workflowElementName;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetSysWorkflowElementResponse {
        
        /// <summary>
        /// This returns a single SysWorkflowDictElement, not the element list type.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowDictElement response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetTemplateListRequest {
        
        /// <summary>
        /// This request has only the header. The template list needs no arguments.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetTemplateListResponse {
        
        /// <summary>
        /// This shares SysWorkflowDictElementList with the element list response.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowDictElementList response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetTemplateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// This takes the workflow type name, like the field list, email list and user info
        /// requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string _workflowTypeName;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetTemplateResponse {
        
        /// <summary>
        /// The result is one SysWorkflowDictTemplate.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowDictTemplate response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetUserInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The workflow type name comes first and the company id second.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string _workflowTypeName;
        
        /// <summary>
        /// This is the second body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 2)]
        public string _companyId;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetUserInfoResponse {
        
        /// <summary>
        /// This returns a SysWorkflowConfigurationUserInfo object.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowConfigurationUserInfo response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetUserListRequest {
        
        /// <summary>
        /// This request has only the header.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceGetUserListResponse {
        
        /// <summary>
        /// This returns the same string list type as the field list and email list calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public SysWorkflowConfigurationStringList response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceMakeActiveRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The configuration to activate is chosen by Guid, the only body argument.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public System.Guid _configurationId;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceMakeActiveResponse {
        
        /// <summary>
        /// The outcome is reported as a bool in the response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public bool response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceMakeDefaultRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The default is chosen by sequence number string, with no company id, unlike the latest
        /// version request.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string sequenceNumber;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceMakeDefaultResponse {
        
        /// <summary>
        /// This also reports a bool outcome.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public bool response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceSaveRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The whole configuration travels as one serialized string, first in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string serializedWorkflowConfiguration;
        
        /// <summary>
        /// These two flags follow the payload at Order 2 and 3. A missing or reordered flag shifts
        /// the values the receiver binds.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 2)]
        public bool _newConfig;
        
        /// <summary>
        /// This is the second flag, at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 3)]
        public bool _newVersion;
        
        /// <summary>
        /// The WorkflowConfigurationVersionType enum comes last and is written by member name, so
        /// both sides need the same members.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 4)]
        public WorkflowConfigurationVersionType _versionType;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class SysWorkflowConfigurationServiceSaveResponse {
        
        /// <summary>
        /// The save returns a string result.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public string response;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class WMSLocationLoadServiceSumUpLoadRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// This is the only body argument: a WMSLocationLoadDataContract object.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order = 1)]
        public WMSLocationLoadDataContract _dataContract;
    }
    
    [System.ServiceModel.MessageContract()]
    public partial class WMSLocationLoadServiceSumUpLoadResponse {
    }
    
    /// <summary>
    /// Name sets the contract name used in metadata and default action URIs, separate from the
    /// interface name. ServiceKnownType makes WCF call the static ServiceHelper.GetKnownTypes when
    /// it builds serializers, so types returned there can appear where a base type is declared.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="CustRecurrenceInvoiceGenerationService")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface CustRecurrenceInvoiceGenerationService {
        
        /// <summary>
        /// By default the action is the namespace, the contract Name and the operation Name joined
        /// with slashes, so it ends in generateInvoices, not the C# method name. A fault of type
        /// AifFault reaches the client as FaultException&lt;AifFault&gt;.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="generateInvoices")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        CustRecurrenceInvoiceGenerationServiceGenerateInvoicesResponse Generateinvoices(CustRecurrenceInvoiceGenerationServiceGenerateInvoicesRequest generateInvoicesRequest);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="DimensionFocusUpdateAsync")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface DimensionFocusUpdateAsync {
        
        /// <summary>
        /// The wire name deleteHierarchy differs in case from Deletehierarchy. Only the attribute
        /// value matters for matching messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="deleteHierarchy")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        DimensionFocusUpdateAsyncDeleteHierarchyResponse Deletehierarchy(DimensionFocusUpdateAsyncDeleteHierarchyRequest deleteHierarchyRequest);
    }
    
    /// <summary>
    /// This is the only contract here whose namespace is the 2008 services namespace rather than
    /// tempuri.org, so its actions and XML elements are qualified differently.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.microsoft.com/dynamics/2008/01/services", Name="FinancialDimensionValidationService")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface FinancialDimensionValidationService {
        
        /// <summary>
        /// Each of the three operations has its own action under this contract, so the receiver
        /// tells them apart by operation Name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="validateBudgetAccount")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        FinancialDimensionValidationServiceValidateBudgetAccountResponse Validatebudgetaccount(FinancialDimensionValidationServiceValidateBudgetAccountRequest validateBudgetAccountRequest);
        
        /// <summary>
        /// This has the same fault and shape pattern as its siblings, with a separate request and
        /// response pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="validateBudgetPlanningAccount")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        FinancialDimensionValidationServiceValidateBudgetPlanningAccountResponse Validatebudgetplanningaccount(FinancialDimensionValidationServiceValidateBudgetPlanningAccountRequest validateBudgetPlanningAccountRequest);
        
        /// <summary>
        /// This is the third operation of the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="validateLedgerAccount")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        FinancialDimensionValidationServiceValidateLedgerAccountResponse Validateledgeraccount(FinancialDimensionValidationServiceValidateLedgerAccountRequest validateLedgerAccountRequest);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="HcmWkrBenEligibilityEngineService")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface HcmWkrBenEligibilityEngineService {
        
        /// <summary>
        /// This contract and the next both expose runEligibilityProcess. Their actions differ only
        /// through the contract Name, which keeps them apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="runEligibilityProcess")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        HcmWkrBenEligibilityEngineServiceRunEligibilityProcessResponse Runeligibilityprocess(HcmWkrBenEligibilityEngineServiceRunEligibilityProcessRequest runEligibilityProcessRequest);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="HcmWorkerEligibilityEngineService")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface HcmWorkerEligibilityEngineService {
        
        /// <summary>
        /// This has the same operation name as above but uses its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="runEligibilityProcess")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        HcmWorkerEligibilityEngineServiceRunEligibilityProcessResponse Runeligibilityprocess(HcmWorkerEligibilityEngineServiceRunEligibilityProcessRequest runEligibilityProcessRequest);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="InterCompanyCheckOrderService")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface InterCompanyCheckOrderService {
        
        /// <summary>
        /// This maps checkOrder to Checkorder and uses AifFault for typed errors.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="checkOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        InterCompanyCheckOrderServiceCheckOrderResponse Checkorder(InterCompanyCheckOrderServiceCheckOrderRequest checkOrderRequest);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="PurchCORJobDeliveryDueService")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface PurchCORJobDeliveryDueService {
        
        /// <summary>
        /// The wire name submitToWorkflow drives the default action. Renaming the method does not
        /// affect the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="submitToWorkflow")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        PurchCORJobDeliveryDueServiceSubmitToWorkflowResponse Submittoworkflow(PurchCORJobDeliveryDueServiceSubmitToWorkflowRequest submitToWorkflowRequest);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="PurchFinalizeService")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface PurchFinalizeService {
        
        /// <summary>
        /// finalizePurchOrder has a single request and response contract pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="finalizePurchOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        PurchFinalizeServiceFinalizePurchOrderResponse Finalizepurchorder(PurchFinalizeServiceFinalizePurchOrderRequest finalizePurchOrderRequest);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="SalesQuotationMassCreateService")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface SalesQuotationMassCreateService {
        
        /// <summary>
        /// This maps createMassQuotations onto the C# method Createmassquotations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="createMassQuotations")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        SalesQuotationMassCreateServiceCreateMassQuotationsResponse Createmassquotations(SalesQuotationMassCreateServiceCreateMassQuotationsRequest createMassQuotationsRequest);
    }
    
    /// <summary>
    /// The wire contract Name SalesUpdateConfirmDatesAsync differs from the interface name, so
    /// actions and metadata use the Async name, and so do the request and response type prefixes.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="SalesUpdateConfirmDatesAsync")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface SalesUpdateConfirmDatesService {
        
        /// <summary>
        /// The action ends in updateConfirmedDates under the SalesUpdateConfirmDatesAsync contract
        /// name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="updateConfirmedDates")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        SalesUpdateConfirmDatesAsyncUpdateConfirmedDatesResponse Updateconfirmeddates(SalesUpdateConfirmDatesAsyncUpdateConfirmedDatesRequest updateConfirmedDatesRequest);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="SubledgerJournalTransferOperation")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface SubledgerJournalTransferOperation {
        
        /// <summary>
        /// executeTransfer is the only operation of this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="executeTransfer")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        SubledgerJournalTransferOperationExecuteTransferResponse Executetransfer(SubledgerJournalTransferOperationExecuteTransferRequest executeTransferRequest);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="SubledgerJournalizer")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface SubledgerJournalizer {
        
        /// <summary>
        /// journalize maps to Journalize. Only the letter case differs between wire and C# names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="journalize")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        SubledgerJournalizerJournalizeResponse Journalize(SubledgerJournalizerJournalizeRequest journalizeRequest);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="SysHelpConfiguration")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    public interface SysHelpConfiguration {
        
        /// <summary>
        /// The C# names end in svc while the wire names do not. Clients match on
        /// setHelpServerLocation, so the method can be renamed without changing messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="setHelpServerLocation")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        SysHelpConfigurationSetHelpServerLocationResponse Sethelpserverlocationsvc(SysHelpConfigurationSetHelpServerLocationRequest setHelpServerLocationRequest);
        
        /// <summary>
        /// The getter pairs with the setter above, and each has its own action under the
        /// SysHelpConfiguration contract name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="getHelpServerLocation")]
        [System.ServiceModel.FaultContractAttribute(typeof(AifFault))]
        SysHelpConfigurationGetHelpServerLocationResponse Gethelpserverlocationsvc(SysHelpConfigurationGetHelpServerLocationRequest getHelpServerLocationRequest);
    }
}
