using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    /// <summary>
    /// Empty message contract, so the reply has no body and only confirms that the operation
    /// finished.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class DimensionFocusUpdateAsyncDeleteHierarchyResponse
    {
    }
}
