namespace Microsoft.Dynamics.Ax.Services
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.ServiceModel.Channels;
    using Microsoft.Dynamics.AX.Framework.Services;
    internal static class ServiceHelper
    {
        /// <summary>
        /// Supplies the extra data contract types that WCF must know to serialize the entity key
        /// list, loyalty customer and store documents for both contracts below.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<System.Type> GetKnownTypes(ICustomAttributeProvider provider)
        {
            System.Collections.Generic.List<System.Type> knownTypesList = new System.Collections.Generic.List<System.Type>();
            knownTypesList.Add(typeof(AifEntityKeyList));
            knownTypesList.Add(typeof(RetailLoyCust));
            knownTypesList.Add(typeof(RetailStores));
            return knownTypesList;
        }
        private static Microsoft.Dynamics.AX.Framework.Services.PortType HostingPortType = default(Microsoft.Dynamics.AX.Framework.Services.PortType);
        public static bool IntegrationEnabled = false;
        public static bool PropagateErrors = true;
        private static bool includeExceptionDetailInFaults = false;
        private static bool includeExceptionDetailInFaultsInitialized = false;
        public static bool IncludeExceptionDetailInFaults
        {
            get
            {
                // Reads the host's debug behavior only once, on the first call made inside an
                // operation; after that the cached value holds for the life of the process.
                // Outside an operation it returns the cached value, false until then, and stays
                // uninitialized.
                if (!ServiceHelper.includeExceptionDetailInFaultsInitialized && System.ServiceModel.OperationContext.Current != null)
                {
                    foreach (IServiceBehavior behavior in System.ServiceModel.OperationContext.Current.Host.Description.Behaviors)
                    {
                        var serviceDebug = behavior as System.ServiceModel.Description.ServiceDebugBehavior;
                        if (serviceDebug != null)
                        {
                            ServiceHelper.includeExceptionDetailInFaults = serviceDebug.IncludeExceptionDetailInFaults;
                            break;
                        }
                    }
                    // Set even when no ServiceDebugBehavior is found, so a host without one keeps
                    // the false default and the behaviors are not scanned again.
                    ServiceHelper.includeExceptionDetailInFaultsInitialized = true;
                }
                return ServiceHelper.includeExceptionDetailInFaults;
            }
        }
        public static System.ServiceModel.FaultException CreateFaultException(string errorMessage)
        {
            // Wraps the message together with every infolog entry collected so far, so the fault
            // carries the messages that led up to the error.
            return Helper.CreateFaultException(errorMessage, GetInfologMessages(), PropagateErrors, IncludeExceptionDetailInFaults);
        }
        public static Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] GetInfologMessages()
        {
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessageArray = null;
            global::Dynamics.Ax.Application.Info info = (global::Dynamics.Ax.Application.Info)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.LoadVar4(1);
            int infoCount = info.Num();
            infologMessageArray = new Microsoft.Dynamics.AX.Framework.Services.InfologMessage[infoCount];
            // Infolog entries are indexed from 1 while the array is indexed from 0, so entry i
            // goes to slot i - 1; with three entries, slots 0 to 2 are filled. With zero entries
            // the loop is skipped and an empty array is returned, never null.
            for (int i = 1; i <= infoCount; i++)
            {
                Microsoft.Dynamics.AX.Framework.Services.InfologMessage infologMessage = new Microsoft.Dynamics.AX.Framework.Services.InfologMessage();
                infologMessage.Message = info.Text(i);
                switch (info.Level(i))
                {
                    case global::Dynamics.Ax.Application.Exception.Error:
                        infologMessage.InfologMessageType = Microsoft.Dynamics.AX.Framework.Services.InfologMessageType.Error;
                        break;
                    case global::Dynamics.Ax.Application.Exception.Warning:
                        infologMessage.InfologMessageType = Microsoft.Dynamics.AX.Framework.Services.InfologMessageType.Warning;
                        break;
                    case global::Dynamics.Ax.Application.Exception.Info:
                    // Any level other than Error or Warning is reported as Info, so unknown levels
                    // are not lost.
                    default:
                        infologMessage.InfologMessageType = Microsoft.Dynamics.AX.Framework.Services.InfologMessageType.Info;
                        break;
                }
                infologMessageArray[i - 1] = infologMessage;
            }
            return infologMessageArray;
        }
        public static void AddInfologToMessageHeader(Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessageArray)
        {
            // Adds no header for a null or empty array, so replies without messages stay free of
            // an empty Infolog header.
            if ((infologMessageArray != null) && (infologMessageArray.Length > 0))
            {
                System.ServiceModel.MessageHeader<Microsoft.Dynamics.AX.Framework.Services.InfologMessage[]> typedHeader = new System.ServiceModel.MessageHeader<Microsoft.Dynamics.AX.Framework.Services.InfologMessage[]>(infologMessageArray);
                MessageHeader untypedHeader = typedHeader.GetUntypedHeader("Infolog", "Infolog");
                // Needs a current operation context; calling this outside a service operation has
                // no outgoing headers to add to.
                System.ServiceModel.OperationContext.Current.OutgoingMessageHeaders.Add(untypedHeader);
            }
        }
        public static void AddDataCacheFlushToMessageHeader()
        {
            int[] tableId = Microsoft.Dynamics.AX.Framework.Services.Helper.AddDataCacheFlushToMessageHeader();
            // A null result means no cached table needs a flush, and no tableFlush header is sent.
            if (tableId != null)
            {
                System.ServiceModel.MessageHeader<int[]> typedHeader = new System.ServiceModel.MessageHeader<int[]>(tableId);
                // The header name and namespace are both "tableFlush"; a client reading the header
                // must look it up by that exact pair.
                MessageHeader untypedHeader = typedHeader.GetUntypedHeader("tableFlush", "tableFlush");
                System.ServiceModel.OperationContext.Current.OutgoingMessageHeaders.Add(untypedHeader);
            }
        }
    }

    /// <summary>
    /// The operation names are lowercase on the wire while the .NET methods are Pascal case, so
    /// clients bind to "create", "read" and "update".
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="RetailLoyaltyCustomerService")]
    [System.ServiceModel.ServiceKnownType("GetKnownTypes", typeof(ServiceHelper))]
    public interface RetailLoyaltyCustomerService
    {
        /// <summary>
        /// Each operation declares AifFault as its fault contract, so a typed fault reaches the
        /// client instead of a generic one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="update")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailLoyaltyCustomerServiceUpdateResponse Update(RetailLoyaltyCustomerServiceUpdateRequest updateRequest);

        [System.ServiceModel.OperationContractAttribute(Name="read")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailLoyaltyCustomerServiceReadResponse Read(RetailLoyaltyCustomerServiceReadRequest readRequest);

        [System.ServiceModel.OperationContractAttribute(Name="create")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailLoyaltyCustomerServiceCreateResponse Create(RetailLoyaltyCustomerServiceCreateRequest createRequest);
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="RetailStoresService")]
    [System.ServiceModel.ServiceKnownType("GetKnownTypes", typeof(ServiceHelper))]
    public interface RetailStoresService
    {
        [System.ServiceModel.OperationContractAttribute(Name="create")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailStoresServiceCreateResponse Create(RetailStoresServiceCreateRequest createRequest);

        [System.ServiceModel.OperationContractAttribute(Name="read")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailStoresServiceReadResponse Read(RetailStoresServiceReadRequest readRequest);

        [System.ServiceModel.OperationContractAttribute(Name="update")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailStoresServiceUpdateResponse Update(RetailStoresServiceUpdateRequest updateRequest);
    }
}
