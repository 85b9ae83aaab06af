/*
 * Defines the contracts for submitting a delivery-due job to workflow. The request carries the
 * CallContext header plus one PurchCORJobDeliveryDueContract as its body. The empty response
 * returns no body content.
 */
using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    [System.ServiceModel.MessageContractAttribute()]
    public class PurchCORJobDeliveryDueServiceSubmitToWorkflowRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public PurchCORJobDeliveryDueContract _dataContract;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class PurchCORJobDeliveryDueServiceSubmitToWorkflowResponse
    {
    }
}
