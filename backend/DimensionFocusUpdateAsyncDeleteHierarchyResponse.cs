/*
 * Defines the request and reply contracts for deleting a dimension hierarchy. The request pairs
 * the CallContext header with one 64-bit record id as its only body element. The empty response
 * class means the reply carries no body content.
 */
using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    [System.ServiceModel.MessageContractAttribute()]
    public class DimensionFocusUpdateAsyncDeleteHierarchyRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long _dimensionSetRecId;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class DimensionFocusUpdateAsyncDeleteHierarchyResponse
    {
    }
}
