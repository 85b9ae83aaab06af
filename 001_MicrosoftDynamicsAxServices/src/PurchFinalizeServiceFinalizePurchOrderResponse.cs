using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    /// <summary>
    /// Empty reply, so it confirms only that finalization returned without a fault.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PurchFinalizeServiceFinalizePurchOrderResponse
    {
    }
}
