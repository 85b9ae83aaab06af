// Stand-in for the application server: the base class, header and fault types that it gives the
// service groups it loads.
namespace Microsoft.Dynamics.Ax.Services
{
    using System.Runtime.Serialization;

    /// <summary>Base class of every service-group class that the server hosts.</summary>
    public abstract class ServiceGroup
    {
    }

    /// <summary>The SOAP header that every request carries.</summary>
    [DataContract(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
    public class CallContext
    {
    }

    /// <summary>The detail of every fault: the error text and the infolog messages sent with it.</summary>
    [DataContract(Name = "AifFault", Namespace = "http://schemas.microsoft.com/dynamics/2008/01/documents/Fault")]
    public class AifFault
    {
        [DataMember]
        public string Message;

        [DataMember]
        public Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] InfologMessageList;
    }
}
