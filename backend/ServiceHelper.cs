/*
 * Provides static support for the WCF service layer: the list of contract types the serializer
 * must know, and helpers that turn the server Infolog into fault details and SOAP headers.
 * CreateFaultException pulls the current Infolog through GetInfologMessages and passes it on with
 * the PropagateErrors flag and the IncludeExceptionDetailInFaults setting, which is read once from
 * the hosting service's debug behavior. The two header helpers attach data to the reply of the
 * operation in progress, so they need an active OperationContext. All state is static, so settings
 * read or assigned here apply to every caller in the process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using System.Reflection;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.AX.Framework.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    internal static class ServiceHelper
    {
        private static PortType HostingPortType;
        public static bool IntegrationEnabled = false;
        /// <summary>
        /// Passed unchanged to Helper.CreateFaultException on each fault. Because it is a public
        /// static field, any assignment affects all later faults in the process.
        /// </summary>
        public static bool PropagateErrors = true;
        /// <summary>
        /// Cached debug setting and the flag telling whether it has been read. Only the
        /// IncludeExceptionDetailInFaults getter fills them.
        /// </summary>
        static private bool includeExceptionDetailInFaults = false;
        static private bool includeExceptionDetailInFaultsInitialized = false;

        /// <summary>
        /// Returns the contract types to announce to the serializer, including the body contracts
        /// used by the request and response classes of this service layer. The provider argument is
        /// not consulted: every call builds a new list of the same 40 types in the same order. A
        /// type missing from this list is not announced by this method.
        /// </summary>
        public static IEnumerable<Type> GetKnownTypes(ICustomAttributeProvider provider)
        {
            List<Type> knownTypes = new List<Type>();

            knownTypes.Add(typeof(BudgetAccountContract));
            knownTypes.Add(typeof(BudgetAccountValidationContract));
            knownTypes.Add(typeof(BudgetPlanningContract));
            knownTypes.Add(typeof(BudgetPlanningValidationContract));
            knownTypes.Add(typeof(CustRecurrenceInvoiceDataContract));
            knownTypes.Add(typeof(DimensionAttributeValueContract));
            knownTypes.Add(typeof(LedgerAccountContract));
            knownTypes.Add(typeof(LedgerAccountValidationContract));
            knownTypes.Add(typeof(PurchCORJobDeliveryDueContract));
            knownTypes.Add(typeof(PurchFinalizeContract));
            knownTypes.Add(typeof(SalesQuotationMassCreateContract));
            knownTypes.Add(typeof(SubledgerJournalizationRequest));
            knownTypes.Add(typeof(SubledgerJournalTransferRequest));
            knownTypes.Add(typeof(SysOperationProgressBarData));
            knownTypes.Add(typeof(SysOperationProgressData));
            knownTypes.Add(typeof(SysWorkflowConfigurationData));
            knownTypes.Add(typeof(SysWorkflowConfigurationStringList));
            knownTypes.Add(typeof(SysWorkflowConfigurationStringRow));
            knownTypes.Add(typeof(SysWorkflowConfigurationUserInfo));
            knownTypes.Add(typeof(SysWorkflowDictCategory));
            knownTypes.Add(typeof(SysWorkflowDictElement));
            knownTypes.Add(typeof(SysWorkflowDictElementList));
            knownTypes.Add(typeof(SysWorkflowDictElementOutcome));
            knownTypes.Add(typeof(SysWorkflowDictLineItemWorkflow));
            knownTypes.Add(typeof(SysWorkflowDictProvider));
            knownTypes.Add(typeof(SysWorkflowDictProviderList));
            knownTypes.Add(typeof(SysWorkflowDictSubWorkflow));
            knownTypes.Add(typeof(SysWorkflowDictSubWorkflowRelation));
            knownTypes.Add(typeof(SysWorkflowDictTemplate));
            knownTypes.Add(typeof(WMSLocationLoadDataContract));
            knownTypes.Add(typeof(CueData));
            knownTypes.Add(typeof(CueGroupData));
            knownTypes.Add(typeof(AifEntityKeyList));
            knownTypes.Add(typeof(RetailLoyCust));
            knownTypes.Add(typeof(RetailStores));
            knownTypes.Add(typeof(AifDocumentPaging));
            knownTypes.Add(typeof(AifEntityKeyPage));
            knownTypes.Add(typeof(AifQueryCriteria));
            knownTypes.Add(typeof(BankStmt));
            knownTypes.Add(typeof(BankStmtISO));
            return knownTypes;
        }

        public static bool IncludeExceptionDetailInFaults
        {
            get
            {
                // Reads the setting lazily, on the first call made inside a running operation, and
                // then serves the cached value.
                if (!includeExceptionDetailInFaultsInitialized)
                {
                    // Outside an operation there is no host to ask, so false is returned without
                    // marking the cache. A later call made inside an operation still reads the
                    // real setting.
                    if (OperationContext.Current != null)
                    {
                        // Only the first ServiceDebugBehavior found is used. If the host has none,
                        // the value stays false but is still marked as read. After that first scan
                        // the value never changes for the life of the process, even if later calls
                        // run under another host.
                        foreach (var behavior in OperationContext.Current.Host.Description.Behaviors)
                        {
                            ServiceDebugBehavior serviceDebug = behavior as ServiceDebugBehavior;
                            if (serviceDebug != null)
                            {
                                includeExceptionDetailInFaults = serviceDebug.IncludeExceptionDetailInFaults;
                                break;
                            }
                        }
                        includeExceptionDetailInFaultsInitialized = true;
                    }
                }
                return includeExceptionDetailInFaults;
            }
        }

        public static FaultException CreateFaultException(string errorMessage)
        {
            // Collects the Infolog before building the fault, so the fault can carry every message
            // logged up to this point along with both flags.
            return Helper.CreateFaultException(errorMessage, GetInfologMessages(), PropagateErrors, IncludeExceptionDetailInFaults);
        }

        /// <summary>
        /// Convert Ax 2012 server Infolog to list of InfologMessages.
        /// </summary>
        /// <returns>An array of InfologMessage instances</returns>
        public static Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] GetInfologMessages()
        {
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] InfologMessageArray = null;

            // Casts the object returned by XppObjectBase.LoadVar4(1) to Info. An object of any
            // other type makes the cast throw.
            Info info = (Info)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.LoadVar4(1);

            int count = info.Num();
            InfologMessageArray = new Microsoft.Dynamics.AX.Framework.Services.InfologMessage[count];

            // Infolog entries are numbered from 1 while the array starts at 0, hence the i - 1
            // below. With a count of 3, entries 1, 2 and 3 land at indexes 0, 1 and 2. A count of
            // 0 skips the loop and returns an empty array, not null.
            for (int i = 1; i <= count; i++)
            {
                Microsoft.Dynamics.AX.Framework.Services.InfologMessage InfologMessageItem = new Microsoft.Dynamics.AX.Framework.Services.InfologMessage();
                InfologMessageItem.Message = info.Text(i);

                switch (info.Level(i))
                {
                    // global:: is needed here: inside Microsoft.Dynamics.Ax.Services a bare
                    // Dynamics would resolve to Microsoft.Dynamics, and a bare Exception would
                    // clash with System.Exception.
                    case global::Dynamics.Ax.Application.Exception.Error:
                        InfologMessageItem.InfologMessageType = Microsoft.Dynamics.AX.Framework.Services.InfologMessageType.Error;
                        break;

                    case global::Dynamics.Ax.Application.Exception.Warning:
                        InfologMessageItem.InfologMessageType = Microsoft.Dynamics.AX.Framework.Services.InfologMessageType.Warning;
                        break;

                    // Deadlock and every level not matched above are reported as Info.
                    case global::Dynamics.Ax.Application.Exception.Deadlock:
                    default:
                        InfologMessageItem.InfologMessageType = Microsoft.Dynamics.AX.Framework.Services.InfologMessageType.Info;
                        break;
                }

                InfologMessageArray[i - 1] = InfologMessageItem;
            }
            return InfologMessageArray;
        }

        /// <summary>
        /// Write infolog message to WCF outgoing data header.
        /// </summary>
        /// <param name="infologMessageArray">An array of infolog messages</param>
        public static void AddInfologToMessageHeader(Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessageArray)
        {
            // A null or empty array adds no header, so replies without messages carry no Infolog
            // header.
            if (infologMessageArray != null && infologMessageArray.Length > 0)
            {
                MessageHeader<Microsoft.Dynamics.AX.Framework.Services.InfologMessage[]> infologHeader = new MessageHeader<Microsoft.Dynamics.AX.Framework.Services.InfologMessage[]>(infologMessageArray);

                // The header gets the name Infolog in the namespace Infolog, and clients read it
                // back by that pair.
                MessageHeader dataHeader = infologHeader.GetUntypedHeader("Infolog", "Infolog");

                // OperationContext.Current must be non-null here, so this helper only works while
                // an operation is executing.
                OperationContext.Current.OutgoingMessageHeaders.Add(dataHeader);
            }
        }
        
        public static void AddDataCacheFlushToMessageHeader() 
        {
            // Only a null result skips the header. An empty array still produces a tableFlush
            // header, unlike AddInfologToMessageHeader.
            int[] flushRequests = Helper.AddDataCacheFlushToMessageHeader();
            if (flushRequests != null) 
            {
                MessageHeader<int[]> cacheRequestHeader = new MessageHeader<int[]>(flushRequests);

                MessageHeader dataHeader = cacheRequestHeader.GetUntypedHeader("tableFlush", "tableFlush");

                OperationContext.Current.OutgoingMessageHeaders.Add(dataHeader);
            }
        }
    }
}
