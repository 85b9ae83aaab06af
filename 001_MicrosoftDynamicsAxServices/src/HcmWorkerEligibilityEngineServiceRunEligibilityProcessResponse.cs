using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    /// <summary>
    /// Empty reply, so the caller learns only that the eligibility process returned without a
    /// fault.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class HcmWorkerEligibilityEngineServiceRunEligibilityProcessResponse
    {
    }
}
