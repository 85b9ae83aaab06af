/*
 * Defines the contracts for finalizing a purchase order. The request sends the CallContext header
 * and a PurchFinalizeContract as its single body element. The response has no members, so callers
 * receive an empty reply body.
 */
using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    [System.ServiceModel.MessageContractAttribute()]
    public class PurchFinalizeServiceFinalizePurchOrderRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public PurchFinalizeContract _dataContract;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class PurchFinalizeServiceFinalizePurchOrderResponse
    {
    }
}
