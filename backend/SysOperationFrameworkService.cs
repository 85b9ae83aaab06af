/*
 * Defines the message contracts for the operation framework service: progress polling, controller
 * and data contract initialization and validation, and waiting on a batch job. Every request
 * carries the CallContext header, and the body members follow the Order values given. Packed
 * controllers and data contracts travel as strings, so the contract itself does not check their
 * contents. Results come back as a single response element typed per operation:
 * SysOperationProgressData, a string or a bool.
 */
using System;
using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceGetProgressDataRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The call is identified by a Guid, and a 64-bit batch task id follows at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public System.Guid callId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public long batchTaskId;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceGetProgressDataResponse
    {
        /// <summary>
        /// SysOperationProgressData is one of the types ServiceHelper.GetKnownTypes lists. global::
        /// keeps Dynamics from resolving to Microsoft.Dynamics inside this namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.SysOperationProgressData response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceInitializeControllerRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        /// <summary>
        /// The controller is sent as a numeric class id followed by its packed form as a string,
        /// then a flag at Order=3; clients must send the three elements in this order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 1)]
        public int controllerClassId;

        [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
        public string packedController;

        [System.ServiceModel.MessageBodyMemberAttribute(Order = 3)]
        public bool calledFromInitParmDefault;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceInitializeControllerResponse
    {
        /// <summary>
        /// Initialization returns a string body element, not a typed contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceInitializeDataContractsRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        /// <summary>
        /// Same as controller initialization but without a class id, so the packed string comes
        /// first and the flag second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 1)]
        public string packedDataContracts;

        [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
        public bool calledFromInitParmDefault;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceInitializeDataContractsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceValidateControllerRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [System.ServiceModel.MessageBodyMemberAttribute(Order = 1)]
        public int controllerClassId;

        [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
        public string packedController;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceValidateControllerResponse
    {
        /// <summary>
        /// Controller validation returns a string. Data contract validation below returns a bool,
        /// so their replies are read differently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceValidateDataContractsRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string packedDataContracts;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceValidateDataContractsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public bool response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceWaitForBatchJobCompletionRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// Identifies the batch job by a 64-bit record id. The response carries one bool.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long _recId;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysOperationFrameworkServiceWaitForBatchJobCompletionResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public bool response;
    }
}
