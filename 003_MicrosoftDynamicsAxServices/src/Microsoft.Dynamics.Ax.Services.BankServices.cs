namespace Microsoft.Dynamics.Ax.Services
{
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Collections;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Collections.Generic;
    using System.Reflection;
    using Microsoft.Dynamics.AX.Framework.Metadata.Services;
    
    
    /// <summary>
    /// The operation names below are the wire names callers use; the C# method names differ in
    /// casing and can change without affecting callers, but the Name values cannot.
    /// </summary>
    [ServiceKnownType("GetKnownTypes", typeof(ServiceHelper))]
    [ServiceContract(Namespace="http://schemas.microsoft.com/dynamics/2008/01/services", Name="BankStmtISOService")]
    public interface BankStmtISOService
    {
        
        [OperationContract(Name="getChangedKeys")]
        [FaultContract(typeof(AifFault))]
        BankStmtISOServiceGetChangedKeysResponse Getchangedkeys(BankStmtISOServiceGetChangedKeysRequest getChangedKeysRequest);
        
        [OperationContract(Name="find")]
        [FaultContract(typeof(AifFault))]
        BankStmtISOServiceFindResponse Find(BankStmtISOServiceFindRequest findRequest);
        
        [OperationContract(Name="delete")]
        [FaultContract(typeof(AifFault))]
        BankStmtISOServiceDeleteResponse Delete(BankStmtISOServiceDeleteRequest deleteRequest);
        
        [OperationContract(Name="read")]
        [FaultContract(typeof(AifFault))]
        BankStmtISOServiceReadResponse Read(BankStmtISOServiceReadRequest readRequest);
        
        [OperationContract(Name="getKeys")]
        [FaultContract(typeof(AifFault))]
        BankStmtISOServiceGetKeysResponse Getkeys(BankStmtISOServiceGetKeysRequest getKeysRequest);
        
        [OperationContract(Name="create")]
        [FaultContract(typeof(AifFault))]
        BankStmtISOServiceCreateResponse Create(BankStmtISOServiceCreateRequest createRequest);
    }
    
    [MessageContract]
    public class BankStmtISOServiceGetChangedKeysRequest
    {
        
        /// <summary>
        /// Every request carries the call context as a SOAP header rather than in the body, under
        /// the same name and namespace in all operations.
        /// </summary>
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        /// <summary>
        /// Body members are serialized in Order, so the paging element must precede the changed
        /// date and time on the wire.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2011/02/documents/DocumentPaging", Name="DocumentPaging", Order=1)]
        public AifDocumentPaging _paging;
        
        /// <summary>
        /// With no Name or Namespace given, this element is written under the field name and the
        /// contract's default namespace, so renaming the field changes the message.
        /// </summary>
        [MessageBodyMember(Order=2)]
        public System.DateTime _changedDateTime;
    }
    
    [MessageContract]
    public class BankStmtISOServiceGetChangedKeysResponse
    {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2011/02/documents/EntityKeyPage", Name="EntityKeyPage", Order=1)]
        public AifEntityKeyPage response;
    }
    
    [MessageContract]
    public class BankStmtISOServiceFindRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/QueryCriteria", Name="QueryCriteria", Order=1)]
        public AifQueryCriteria _queryCriteria;
    }
    
    [MessageContract]
    public class BankStmtISOServiceFindResponse
    {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/BankStmtISO", Name="BankStmtISO", Order=1)]
        public BankStmtISO response;
    }
    
    [MessageContract]
    public class BankStmtISOServiceDeleteRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Name="EntityKeyList", Order=1)]
        public AifEntityKeyList _entityKeyList;
    }
    
    /// <summary>
    /// A delete returns an empty body; success is signaled only by the absence of a fault.
    /// </summary>
    [MessageContract]
    public class BankStmtISOServiceDeleteResponse
    {
    }
    
    [MessageContract]
    public class BankStmtISOServiceReadRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Name="EntityKeyList", Order=1)]
        public AifEntityKeyList _entityKeyList;
    }
    
    [MessageContract]
    public class BankStmtISOServiceReadResponse
    {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/BankStmtISO", Name="BankStmtISO", Order=1)]
        public BankStmtISO response;
    }
    
    [MessageContract]
    public class BankStmtISOServiceGetKeysRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2011/02/documents/DocumentPaging", Name="DocumentPaging", Order=1)]
        public AifDocumentPaging _paging;
    }
    
    [MessageContract]
    public class BankStmtISOServiceGetKeysResponse
    {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2011/02/documents/EntityKeyPage", Name="EntityKeyPage", Order=1)]
        public AifEntityKeyPage response;
    }
    
    [MessageContract]
    public class BankStmtISOServiceCreateRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/BankStmtISO", Name="BankStmtISO", Order=1)]
        public BankStmtISO _bankStmtISO;
    }
    
    [MessageContract]
    public class BankStmtISOServiceCreateResponse
    {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Name="EntityKeyList", Order=1)]
        public AifEntityKeyList response;
    }

    /// <summary>
    /// This contract uses a different namespace from BankStmtISOService, so its operations live
    /// under another XML namespace even though the message headers and bodies use the same Dynamics
    /// schemas.
    /// </summary>
    [ServiceContract(Namespace="http://tempuri.org", Name="BankStmtService")]
    [ServiceKnownType("GetKnownTypes", typeof(ServiceHelper))]
    public interface BankStmtService
    {
        
        [FaultContract(typeof(AifFault))]
        [OperationContract(Name="create")]
        BankStmtServiceCreateResponse Create(BankStmtServiceCreateRequest createRequest);
        
        [OperationContract(Name="read")]
        [FaultContract(typeof(AifFault))]
        BankStmtServiceReadResponse Read(BankStmtServiceReadRequest readRequest);
        
        [OperationContract(Name="find")]
        [FaultContract(typeof(AifFault))]
        BankStmtServiceFindResponse Find(BankStmtServiceFindRequest findRequest);
        
        [FaultContract(typeof(AifFault))]
        [OperationContract(Name="getKeys")]
        BankStmtServiceGetKeysResponse Getkeys(BankStmtServiceGetKeysRequest getKeysRequest);
        
        [OperationContract(Name="getChangedKeys")]
        [FaultContract(typeof(AifFault))]
        BankStmtServiceGetChangedKeysResponse Getchangedkeys(BankStmtServiceGetChangedKeysRequest getChangedKeysRequest);
        
        [OperationContract(Name="delete")]
        [FaultContract(typeof(AifFault))]
        BankStmtServiceDeleteResponse Delete(BankStmtServiceDeleteRequest deleteRequest);
    }

    [MessageContract]
    public class BankStmtServiceGetChangedKeysRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2011/02/documents/DocumentPaging", Name="DocumentPaging", Order=1)]
        public AifDocumentPaging _paging;
        
        /// <summary>
        /// With no Name or Namespace given, this element is written under the field name and the
        /// contract's default namespace, so renaming the field changes the message.
        /// </summary>
        [MessageBodyMember(Order=2)]
        public System.DateTime _changedDateTime;
    }
    
    [MessageContract]
    public class BankStmtServiceGetChangedKeysResponse
    {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2011/02/documents/EntityKeyPage", Name="EntityKeyPage", Order=1)]
        public AifEntityKeyPage response;
    }
    
    [MessageContract]
    public class BankStmtServiceFindRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/QueryCriteria", Name="QueryCriteria", Order=1)]
        public AifQueryCriteria _queryCriteria;
    }
    
    [MessageContract]
    public class BankStmtServiceFindResponse
    {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/BankStmt", Name="BankStmt", Order=1)]
        public BankStmt response;
    }
    
    [MessageContract]
    public class BankStmtServiceDeleteRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Name="EntityKeyList", Order=1)]
        public AifEntityKeyList _entityKeyList;
    }
    
    /// <summary>
    /// A delete returns an empty body; success is signaled only by the absence of a fault.
    /// </summary>
    [MessageContract]
    public class BankStmtServiceDeleteResponse
    {
    }
    
    [MessageContract]
    public class BankStmtServiceReadRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Name="EntityKeyList", Order=1)]
        public AifEntityKeyList _entityKeyList;
    }
    
    [MessageContract]
    public class BankStmtServiceReadResponse
    {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/BankStmt", Name="BankStmt", Order=1)]
        public BankStmt response;
    }
    
    [MessageContract]
    public class BankStmtServiceGetKeysRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2011/02/documents/DocumentPaging", Name="DocumentPaging", Order=1)]
        public AifDocumentPaging _paging;
    }
    
    [MessageContract]
    public class BankStmtServiceGetKeysResponse
    {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2011/02/documents/EntityKeyPage", Name="EntityKeyPage", Order=1)]
        public AifEntityKeyPage response;
    }
    
    [MessageContract]
    public class BankStmtServiceCreateRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/BankStmt", Name="BankStmt", Order=1)]
        public BankStmt _bankStmt;
    }
    
    [MessageContract]
    public class BankStmtServiceCreateResponse
    {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Name="EntityKeyList", Order=1)]
        public AifEntityKeyList response;
    }

    static class ServiceHelper
    {
        
        static PortType HostingPortType;
        
        /// <summary>
        /// Public mutable statics are shared by every operation in the process, so changing them
        /// affects all callers at once.
        /// </summary>
        static public bool IntegrationEnabled = false;
        
        static public bool PropagateErrors = true;
        
        static bool includeExceptionDetailInFaults = false;
        
        static bool includeExceptionDetailInFaultsInitialized = false;
        
        static public bool IncludeExceptionDetailInFaults
        {
            get
            {
                // The first read only caches the value when an operation context exists; calls
                // made outside a WCF operation return false and leave it uncached, so a later call
                // inside an operation still reads the host's setting.
                if ((includeExceptionDetailInFaultsInitialized == false))
                {
                    if ((OperationContext.Current != null))
                    {
                        IServiceBehavior behavior;
                        // Only the first ServiceDebugBehavior found is used; if the host has none,
                        // the value stays false but is still marked initialized, so it is not
                        // looked up again.
                        foreach (IServiceBehavior candidate in OperationContext.Current.Host.Description.Behaviors)
                        {
                            if ((candidate is ServiceDebugBehavior))
                            {
                                behavior = candidate;
                                includeExceptionDetailInFaults = ((ServiceDebugBehavior)(behavior)).IncludeExceptionDetailInFaults;
                                break;
                            }
                        }
                        // The cached value is process-wide and is read once, so a change to the
                        // host's debug behavior after the first operation is not seen by later
                        // calls.
                        includeExceptionDetailInFaultsInitialized = true;
                    }
                }
                return includeExceptionDetailInFaults;
            }
        }
        
        /// <summary>
        /// Every type that can appear in a message body of either bank statement service must be
        /// listed here; a body type left out cannot be serialized by the contracts that name this
        /// helper as their known-type provider.
        /// </summary>
        static public IEnumerable<Type> GetKnownTypes(ICustomAttributeProvider provider)
        {
            List<Type> types = new List<Type>();
            types.Add(typeof(AifDocumentPaging));
            types.Add(typeof(AifEntityKeyList));
            types.Add(typeof(AifEntityKeyPage));
            types.Add(typeof(AifQueryCriteria));
            types.Add(typeof(BankStmt));
            types.Add(typeof(BankStmtISO));
            return types;
        }
        
        static public System.ServiceModel.FaultException CreateFaultException(string errorMessage)
        {
            // The fault carries the current infolog messages, so the infolog must be read before
            // anything clears it. Whether error detail is exposed depends on PropagateErrors and
            // the host's debug setting.
            return Helper.CreateFaultException(errorMessage, GetInfologMessages(), PropagateErrors, IncludeExceptionDetailInFaults);
        }
        
        static public Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] GetInfologMessages()
        {
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] exceptionArray = null;
            global::Dynamics.Ax.Application.Info info = ((global::Dynamics.Ax.Application.Info)(global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase.LoadVar4(1)));
            int messageCount = ((global::Dynamics.Ax.Application.xInfo)(info)).Num();
            // When the infolog is empty this yields an empty array rather than null, which
            // AddInfologToMessageHeader treats as nothing to send.
            exceptionArray = new Microsoft.Dynamics.AX.Framework.Services.InfologMessage[messageCount];
            // The infolog is indexed from 1, while the array is indexed from 0, hence the i - 1
            // below. With three entries, infolog lines 1 to 3 fill slots 0 to 2.
            for (int i = 1; (i <= messageCount); i = (i + 1))
            {
                Microsoft.Dynamics.AX.Framework.Services.InfologMessage infologMessage = new Microsoft.Dynamics.AX.Framework.Services.InfologMessage();
                infologMessage.Message = ((global::Dynamics.Ax.Application.xInfo)(info)).Text(i);
                switch (((global::Dynamics.Ax.Application.xInfo)(info)).Level(i))
                {
                    case global::Dynamics.Ax.Application.Exception.Info:
                        infologMessage.InfologMessageType = Microsoft.Dynamics.AX.Framework.Services.InfologMessageType.Info;
                        break;
                    case global::Dynamics.Ax.Application.Exception.Error:
                        infologMessage.InfologMessageType = Microsoft.Dynamics.AX.Framework.Services.InfologMessageType.Error;
                        break;
                    case global::Dynamics.Ax.Application.Exception.Warning:
                        infologMessage.InfologMessageType = Microsoft.Dynamics.AX.Framework.Services.InfologMessageType.Warning;
                        break;
                    // Any level other than info, error or warning is reported as info, so callers
                    // never see a message type outside these three.
                    default:
                        infologMessage.InfologMessageType = Microsoft.Dynamics.AX.Framework.Services.InfologMessageType.Info;
                        break;
                }
                exceptionArray[(i - 1)] = infologMessage;
            }
            return exceptionArray;
        }
        
        static public void AddInfologToMessageHeader(Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessageArray)
        {
            System.ServiceModel.Channels.MessageHeader messageHeader;
            // The header is only added when there is at least one message, so responses without
            // infolog output carry no Infolog header at all.
            if (((infologMessageArray != null) 
                        && (infologMessageArray.Length > 0)))
            {
                System.ServiceModel.MessageHeader<Microsoft.Dynamics.AX.Framework.Services.InfologMessage[]> header = new System.ServiceModel.MessageHeader<Microsoft.Dynamics.AX.Framework.Services.InfologMessage[]>(infologMessageArray);
                messageHeader = header.GetUntypedHeader("Infolog", "Infolog");
                // This needs a current operation context; calling it outside a WCF operation with
                // a non-empty array fails on the null context.
                OperationContext.Current.OutgoingMessageHeaders.Add(messageHeader);
            }
        }
        
        static public void AddDataCacheFlushToMessageHeader()
        {
            int[] nativeArray = Helper.AddDataCacheFlushToMessageHeader();
            System.ServiceModel.Channels.MessageHeader messageHeader;
            // A null result means there is nothing to flush and no tableFlush header is sent; an
            // empty array is still sent as a header.
            if ((nativeArray != null))
            {
                System.ServiceModel.MessageHeader<int[]> header = new System.ServiceModel.MessageHeader<int[]>(nativeArray);
                messageHeader = header.GetUntypedHeader("tableFlush", "tableFlush");
                OperationContext.Current.OutgoingMessageHeaders.Add(messageHeader);
            }
        }
    }
}
