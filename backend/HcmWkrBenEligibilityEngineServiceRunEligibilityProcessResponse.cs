/*
 * Defines the contracts for running the benefit eligibility process. The request carries the
 * CallContext header and a benefit eligibility id as a string in its body. The response is empty,
 * so a successful call returns nothing but an empty reply.
 */
using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    [System.ServiceModel.MessageContractAttribute()]
    public class HcmWkrBenEligibilityEngineServiceRunEligibilityProcessRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string _benefitEligibilityId;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class HcmWkrBenEligibilityEngineServiceRunEligibilityProcessResponse
    {
    }
}
