// Stand-in for the application server: the framework types and the Helper that the service groups
// call to build faults, read the cache flush list and convert values.
namespace Microsoft.Dynamics.AX.Framework.Services
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Microsoft.Dynamics.Ax.Services;

    [DataContract(Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
    public enum InfologMessageType
    {
        [EnumMember] Info,
        [EnumMember] Warning,
        [EnumMember] Error
    }

    [DataContract(Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
    public class InfologMessage
    {
        [DataMember]
        public InfologMessageType InfologMessageType;

        [DataMember]
        public string Message;
    }

    public enum PortType
    {
        Basic
    }

    public static partial class Helper
    {
        public static FaultException<AifFault> CreateFaultException(Exception exception, global::Dynamics.Ax.Application.AifInfoLog processingLog, InfologMessage[] infologMessages, bool propagateErrors, bool includeExceptionDetailInFaults)
        {
            return CreateFaultException(exception, infologMessages, propagateErrors, includeExceptionDetailInFaults);
        }

        public static FaultException<AifFault> CreateFaultException(Exception exception, InfologMessage[] infologMessages, bool propagateErrors, bool includeExceptionDetailInFaults)
        {
            string reason = includeExceptionDetailInFaults
                ? exception.GetType().FullName + ": " + exception.Message + Environment.NewLine + exception.StackTrace
                : exception.Message;
            return CreateFaultException(reason, infologMessages, propagateErrors, includeExceptionDetailInFaults);
        }

        public static FaultException<AifFault> CreateFaultException(string errorMessage, InfologMessage[] infologMessages, bool propagateErrors, bool includeExceptionDetailInFaults)
        {
            AifFault fault = new AifFault();
            fault.Message = errorMessage;
            fault.InfologMessageList = propagateErrors ? infologMessages : null;
            return new FaultException<AifFault>(fault, new FaultReason(errorMessage));
        }

        /// <summary>The ids of the tables that the current call changed, or null when it changed none.</summary>
        public static int[] AddDataCacheFlushToMessageHeader()
        {
            var tables = global::Dynamics.Ax.Application.StandIn.Request.Current.ChangedTables;
            return tables.Count == 0 ? null : tables.ToArray();
        }
    }
}
