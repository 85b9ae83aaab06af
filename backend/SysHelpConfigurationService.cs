/*
 * Defines the get and set contracts for the help server location. Both requests carry the
 * CallContext header. Get has no body and returns the location as a string, while set sends the
 * new location string and receives an empty reply.
 */
using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    [System.ServiceModel.MessageContractAttribute()]
    public class SysHelpConfigurationGetHelpServerLocationRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysHelpConfigurationGetHelpServerLocationResponse
    {
        /// <summary>
        /// The location is returned as a plain string in the single body element; the contract
        /// applies no format to it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysHelpConfigurationSetHelpServerLocationRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The value sent here is the same kind of string that the get operation returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string _helpServerLocation;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SysHelpConfigurationSetHelpServerLocationResponse
    {
    }
}
