using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    /// <summary>
    /// The reply carries the location as a single string.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SysHelpConfigurationGetHelpServerLocationResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string response;
    }

    /// <summary>
    /// Empty reply to the set call.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SysHelpConfigurationSetHelpServerLocationResponse
    {
    }
}
