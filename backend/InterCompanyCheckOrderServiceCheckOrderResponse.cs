/*
 * Defines the contracts for the intercompany order check. The request has only the CallContext
 * header and no body member, and the response is empty. Both message bodies are therefore empty,
 * and only the header travels to the service.
 */
using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InterCompanyCheckOrderServiceCheckOrderRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class InterCompanyCheckOrderServiceCheckOrderResponse
    {
    }
}
