/*
 * Defines the message contracts for the workflow configuration service. Each request carries the
 * CallContext header and, where the operation needs input, one or two ordered body members such as
 * a sequence number, a category name, a configuration id or record id, a company id, or a workflow
 * type name. Each response returns one element, a Guid, a string, or a workflow dictionary or
 * configuration object. The object types are all listed by ServiceHelper.GetKnownTypes. The
 * global:: prefix on those types keeps Dynamics from resolving to Microsoft.Dynamics inside this
 * namespace.
 */
using System;
using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGenerateOutcomeProxyRequest
    {
        /// <summary>
        /// Header-only request: the outcome proxy call sends no body members.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGenerateOutcomeProxyResponse
    {
        /// <summary>
        /// Returns a SysWorkflowDictElementOutcome object as the sole body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.SysWorkflowDictElementOutcome response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGenerateStringRowProxyRequest
    {
        /// <summary>
        /// Like the outcome proxy request, this request sends only the CallContext header.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGenerateStringRowProxyResponse
    {
        /// <summary>
        /// Returns a SysWorkflowConfigurationStringRow object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.SysWorkflowConfigurationStringRow response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetActiveRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// A sequence number is sent as a string; GetDataArea takes the same input.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string sequenceNumber;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetActiveResponse
    {
        /// <summary>
        /// The result comes back as a Guid rather than an object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public System.Guid response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetCategoryListRequest
    {
        /// <summary>
        /// The category list takes no input beyond the header.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetCategoryListResponse
    {
        /// <summary>
        /// The list is returned as one SysWorkflowDictElementList element, not as an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.SysWorkflowDictElementList response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetCategoryRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// A single category is selected by its name string, and the reply is a
        /// SysWorkflowDictCategory.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string _workflowCategoryName;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetCategoryResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.SysWorkflowDictCategory response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetConfigurationRecIdRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The configuration is identified by a 64-bit record id, followed by a company id string
        /// at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long _configurationRecId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string _companyId;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetConfigurationRecIdResponse
    {
        /// <summary>
        /// Both configuration lookups reply with the same SysWorkflowConfigurationData type, so
        /// clients can handle them alike.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.SysWorkflowConfigurationData response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetConfigurationRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// This variant identifies the configuration by a Guid instead of a record id, again
        /// followed by the company id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public System.Guid _configurationId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string _companyId;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetConfigurationResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.SysWorkflowConfigurationData response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetDataAreaRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// Takes the same sequence number string as GetActive but returns a string instead of a
        /// Guid.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string sequenceNumber;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetDataAreaResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetDefaultRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// A workflow type name is sent as a string, and the reply is a single string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string workflowTypeName;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysWorkflowConfigurationServiceGetDefaultResponse
    {
        /// <summary>
        /// The default comes back as a plain string element, the last reply shape in this service.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string response;
    }
}
