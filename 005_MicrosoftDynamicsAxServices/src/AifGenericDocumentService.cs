namespace Microsoft.Dynamics.Ax.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Xml.Serialization;
    using Framework = Microsoft.Dynamics.AX.Framework.Services;
    using Metadata = Microsoft.Dynamics.AX.Framework.Services.Metadata.Contracts;
    using Microsoft.Dynamics.Ax.Services;

    /// <summary>
    /// Clients bind to the wire names in this namespace and the lowercase operation names below,
    /// not to the C# method names, so renaming a method is safe but changing a Name or the
    /// namespace breaks existing clients.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.microsoft.com/dynamics/2011/01/services", Name = "GenericDocumentService")]
    [ServiceKnownType("GetKnownTypes", typeof(ServiceHelper))]
    public interface AifGenericDocumentService
    {
        /// <summary>
        /// Every operation declares AifFault, so server errors reach clients as typed faults built
        /// through ServiceHelper.CreateFaultException rather than as generic faults.
        /// </summary>
        [OperationContract(Name = "create")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceCreateResponse Create(GenericDocumentServiceCreateRequest createRequest);

        [OperationContract(Name = "delete")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceDeleteResponse Delete(GenericDocumentServiceDeleteRequest deleteRequest);

        [OperationContract(Name = "read")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceReadResponse Read(GenericDocumentServiceReadRequest readRequest);

        [OperationContract(Name = "find")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceFindResponse Find(GenericDocumentServiceFindRequest findRequest);

        /// <summary>
        /// Returns a Guid that identifies the query held on the server; the UsingCachedQuery
        /// operations and deleteCachedQuery take that Guid instead of resending the query metadata.
        /// </summary>
        [OperationContract(Name = "cacheQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceCacheQueryResponse Cachequery(GenericDocumentServiceCacheQueryRequest cacheQueryRequest);

        [OperationContract(Name = "findKeys")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceFindKeysResponse Findkeys(GenericDocumentServiceFindKeysRequest findKeysRequest);

        [OperationContract(Name = "createUsingCachedQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceCreateUsingCachedQueryResponse Createusingcachedquery(GenericDocumentServiceCreateUsingCachedQueryRequest createUsingCachedQueryRequest);

        [OperationContract(Name = "update")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceUpdateResponse Update(GenericDocumentServiceUpdateRequest updateRequest);

        [OperationContract(Name = "deleteCachedQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceDeleteCachedQueryResponse Deletecachedquery(GenericDocumentServiceDeleteCachedQueryRequest deleteCachedQueryRequest);

        [OperationContract(Name = "findKeysUsingCachedQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceFindKeysUsingCachedQueryResponse Findkeysusingcachedquery(GenericDocumentServiceFindKeysUsingCachedQueryRequest findKeysUsingCachedQueryRequest);

        [OperationContract(Name = "updateUsingCachedQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceUpdateUsingCachedQueryResponse Updateusingcachedquery(GenericDocumentServiceUpdateUsingCachedQueryRequest updateUsingCachedQueryRequest);

        [OperationContract(Name = "deleteUsingCachedQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceDeleteUsingCachedQueryResponse Deleteusingcachedquery(GenericDocumentServiceDeleteUsingCachedQueryRequest deleteUsingCachedQueryRequest);

        [OperationContract(Name = "getDocumentKeyFields")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceGetDocumentKeyFieldsResponse Getdocumentkeyfields(GenericDocumentServiceGetDocumentKeyFieldsRequest getDocumentKeyFieldsRequest);

        [OperationContract(Name = "findUsingCachedQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceFindUsingCachedQueryResponse Findusingcachedquery(GenericDocumentServiceFindUsingCachedQueryRequest findUsingCachedQueryRequest);

        [OperationContract(Name = "readUsingCachedQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceReadUsingCachedQueryResponse Readusingcachedquery(GenericDocumentServiceReadUsingCachedQueryRequest readUsingCachedQueryRequest);

        [OperationContract(Name = "getQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceGetQueryResponse Getquery(GenericDocumentServiceGetQueryRequest getQueryRequest);

        [OperationContract(Name = "getSchemas")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceGetSchemasResponse Getschemas(GenericDocumentServiceGetSchemasRequest getSchemasRequest);
    }

    /// <summary>
    /// Each request carries the CallContext as a SOAP header and its parameters as body members;
    /// the Order values fix the element sequence on the wire, so reordering or renumbering them
    /// changes the message shape.
    /// </summary>
    [MessageContract]
    public class GenericDocumentServiceCreateRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Metadata.QueryMetadata _axdQuery;

        [MessageBodyMemberAttribute(Order=2)]
        public string _documentXml;
    }

    [MessageContract]
    public class GenericDocumentServiceCreateResponse
    {
        /// <summary>
        /// The body element is named EntityKeyList in the EntityKeyList documents namespace, so it
        /// matches the key lists that read, update and delete take as input.
        /// </summary>
        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=1)]
        public AifEntityKeyList response;
    }

    [MessageContract]
    public class GenericDocumentServiceCreateUsingCachedQueryRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Guid _cachedAxdQueryId;

        [MessageBodyMemberAttribute(Order=2)]
        public string _documentXml;
    }

    [MessageContract]
    public class GenericDocumentServiceCreateUsingCachedQueryResponse
    {
        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=1)]
        public AifEntityKeyList response;
    }

    [MessageContract]
    public class GenericDocumentServiceUpdateRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Metadata.QueryMetadata _axdQuery;

        /// <summary>
        /// Update sends the keys of the documents to change together with the new document XML;
        /// Order puts the keys between the query and the XML.
        /// </summary>
        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=2)]
        public AifEntityKeyList _entityKeyList;

        [MessageBodyMemberAttribute(Order=3)]
        public string _documentXml;
    }

    /// <summary>
    /// Left empty on purpose: the reply carries no body, and success is signalled only by the
    /// absence of a fault.
    /// </summary>
    [MessageContract]
    public class GenericDocumentServiceUpdateResponse
    {
    }

    [MessageContract]
    public class GenericDocumentServiceUpdateUsingCachedQueryRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Guid _cachedAxdQueryId;

        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=2)]
        public AifEntityKeyList _entityKeyList;

        [MessageBodyMemberAttribute(Order=3)]
        public string _documentXml;
    }

    [MessageContract]
    public class GenericDocumentServiceUpdateUsingCachedQueryResponse
    {
    }

    [MessageContract]
    public class GenericDocumentServiceCacheQueryRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Metadata.QueryMetadata _axdQuery;
    }

    [MessageContract]
    public class GenericDocumentServiceCacheQueryResponse
    {
        [MessageBodyMemberAttribute(Order=1)]
        public Guid response;
    }

    [MessageContract]
    public class GenericDocumentServiceDeleteCachedQueryRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        /// <summary>
        /// This field is named _queryId, while the other cached-query requests use
        /// _cachedAxdQueryId, so the body element names differ.
        /// </summary>
        [MessageBodyMemberAttribute(Order=1)]
        public Guid _queryId;
    }

    [MessageContract]
    public class GenericDocumentServiceDeleteCachedQueryResponse
    {
    }

    [MessageContract]
    public class GenericDocumentServiceFindKeysUsingCachedQueryRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Guid _cachedAxdQueryId;

        /// <summary>
        /// Search criteria use the QueryCriteria documents namespace, which matches the schema that
        /// AifQueryCriteria.Schema publishes.
        /// </summary>
        [MessageBodyMemberAttribute(Name = "QueryCriteria", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/QueryCriteria", Order=2)]
        public AifQueryCriteria _queryCriteria;
    }

    [MessageContract]
    public class GenericDocumentServiceFindKeysUsingCachedQueryResponse
    {
        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=1)]
        public AifEntityKeyList response;
    }

    [MessageContract]
    public class GenericDocumentServiceDeleteUsingCachedQueryRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Guid _cachedAxdQueryId;

        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=2)]
        public AifEntityKeyList _entityKeyList;
    }

    [MessageContract]
    public class GenericDocumentServiceDeleteUsingCachedQueryResponse
    {
    }

    [MessageContract]
    public class GenericDocumentServiceFindKeysRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Metadata.QueryMetadata _axdQuery;

        [MessageBodyMemberAttribute(Name = "QueryCriteria", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/QueryCriteria", Order=2)]
        public AifQueryCriteria _queryCriteria;
    }

    [MessageContract]
    public class GenericDocumentServiceFindKeysResponse
    {
        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=1)]
        public AifEntityKeyList response;
    }

    [MessageContract]
    public class GenericDocumentServiceReadUsingCachedQueryRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Guid _cachedAxdQueryId;

        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=2)]
        public AifEntityKeyList _entityKeyList;
    }

    [MessageContract]
    public class GenericDocumentServiceReadUsingCachedQueryResponse
    {
        [MessageBodyMemberAttribute(Order=1)]
        public string response;
    }

    [MessageContract]
    public class GenericDocumentServiceFindUsingCachedQueryRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Guid _cachedAxdQueryId;

        [MessageBodyMemberAttribute(Name = "QueryCriteria", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/QueryCriteria", Order=2)]
        public AifQueryCriteria _queryCriteria;
    }

    [MessageContract]
    public class GenericDocumentServiceFindUsingCachedQueryResponse
    {
        [MessageBodyMemberAttribute(Order=1)]
        public string response;
    }

    [MessageContract]
    public class GenericDocumentServiceGetQueryRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public string _queryName;
    }

    [MessageContract]
    public class GenericDocumentServiceGetQueryResponse
    {
        [MessageBodyMemberAttribute(Order=1)]
        public Metadata.QueryMetadata response;
    }

    [MessageContract]
    public class GenericDocumentServiceGetDocumentKeyFieldsRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Metadata.QueryMetadata _axdQuery;
    }

    [MessageContract]
    public class GenericDocumentServiceGetDocumentKeyFieldsResponse
    {
        [MessageBodyMemberAttribute(Order=1)]
        public List<string> response;
    }

    [MessageContract]
    public class GenericDocumentServiceGetSchemasRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Metadata.QueryMetadata _axdQuery;
    }

    [MessageContract]
    public class GenericDocumentServiceGetSchemasResponse
    {
        [MessageBodyMemberAttribute(Order=1)]
        public List<string> response;
    }

    [MessageContract]
    public class GenericDocumentServiceDeleteRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Metadata.QueryMetadata _axdQuery;

        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=2)]
        public AifEntityKeyList _entityKeyList;
    }

    [MessageContract]
    public class GenericDocumentServiceDeleteResponse
    {
    }

    [MessageContract]
    public class GenericDocumentServiceReadRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Metadata.QueryMetadata _axdQuery;

        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=2)]
        public AifEntityKeyList _entityKeyList;
    }

    [MessageContract]
    public class GenericDocumentServiceReadResponse
    {
        [MessageBodyMemberAttribute(Order=1)]
        public string response;
    }

    [MessageContract]
    public class GenericDocumentServiceFindRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        [MessageBodyMemberAttribute(Order=1)]
        public Metadata.QueryMetadata _axdQuery;

        [MessageBodyMemberAttribute(Name = "QueryCriteria", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/QueryCriteria", Order=2)]
        public AifQueryCriteria _queryCriteria;
    }

    [MessageContract]
    public class GenericDocumentServiceFindResponse
    {
        [MessageBodyMemberAttribute(Order=1)]
        public string response;
    }

    /// <summary>
    /// Shared helpers that turn infolog messages into fault details and outgoing reply headers, and
    /// that supply the known types the contract needs.
    /// </summary>
    internal static class ServiceHelper
    {
        private static PortType HostingPortType = PortType.DotNetAssembly;

        /// <summary>
        /// Mutable public static flags affect every operation in the process.
        /// </summary>
        public static bool IntegrationEnabled = false;

        public static bool PropagateErrors = true;

        private static bool includeExceptionDetailInFaults = false;

        private static bool includeExceptionDetailInFaultsInitialized = false;

        /// <summary>
        /// Retrieves the exception detail setting.
        /// </summary>
        public static bool IncludeExceptionDetailInFaults
        {
            get
            {
                // The debug setting is read once, and only after an operation context exists; a
                // call made outside an operation returns false and leaves the flag unset, so a
                // later call inside an operation can still read it.
                if (!includeExceptionDetailInFaultsInitialized && OperationContext.Current != null)
                {
                    // Only the first ServiceDebugBehavior on the host counts; if there is none,
                    // the value stays false.
                    foreach (IServiceBehavior behavior in OperationContext.Current.Host.Description.Behaviors)
                    {
                        ServiceDebugBehavior debugBehavior = behavior as ServiceDebugBehavior;

                        if (debugBehavior != null)
                        {
                            includeExceptionDetailInFaults = debugBehavior.IncludeExceptionDetailInFaults;
                            break;
                        }
                    }

                    // Set even when no debug behavior was found, so the behaviors are never
                    // scanned again and later changes to the host's behaviors are not seen.
                    includeExceptionDetailInFaultsInitialized = true;
                }

                return includeExceptionDetailInFaults;
            }
        }

        public static FaultException CreateFaultException(string errorMessage)
        {
            // The fault includes every infolog message gathered so far, and PropagateErrors and
            // the debug setting decide what detail the client receives.
            return Helper.CreateFaultException(errorMessage, GetInfologMessages(), PropagateErrors, IncludeExceptionDetailInFaults);
        }

        /// <summary>
        /// Named by ServiceKnownType on the contract; the types listed here must stay in step with
        /// the types used as operation parameters, or serialization of those parameters fails.
        /// </summary>
        public static IEnumerable<global::System.Type> GetKnownTypes(global::System.Reflection.ICustomAttributeProvider provider)
        {
            List<global::System.Type> list = new List<global::System.Type>();
            list.Add(typeof(AifEntityKeyList));
            list.Add(typeof(AifQueryCriteria));
            return list;
        }

        public static Framework.InfologMessage[] GetInfologMessages()
        {
            Framework.InfologMessage[] infologMessageArray = null;
            // The infolog object comes from an X++ runtime variable slot; the cast fails if that
            // slot holds another type.
            global::Dynamics.Ax.Application.Info info = (global::Dynamics.Ax.Application.Info)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.LoadVar4(1);

            int infologCount = info.Num();
            // With zero messages the result is an empty array, not null, which
            // AddInfologToMessageHeader then skips.
            infologMessageArray = new Framework.InfologMessage[infologCount];

            // The infolog is indexed from 1, so entry i goes to slot i - 1; for example, with 3
            // messages, indexes 1 to 3 fill array slots 0 to 2.
            for (int infoIndex = 1; infoIndex <= infologCount; infoIndex++)
            {
                Framework.InfologMessage infologMessage = new Framework.InfologMessage();

                infologMessage.Message = info.Text(infoIndex);
                switch (info.Level(infoIndex))
                {
                    case global::Dynamics.Ax.Application.Exception.Warning:
                        infologMessage.InfologMessageType = Framework.InfologMessageType.Warning;
                        break;

                    case global::Dynamics.Ax.Application.Exception.Error:
                        infologMessage.InfologMessageType = Framework.InfologMessageType.Error;
                        break;

                    // Deadlock and every level not listed above, including plain info, are
                    // reported as Info.
                    case global::Dynamics.Ax.Application.Exception.Deadlock:
                    default:
                        infologMessage.InfologMessageType = Framework.InfologMessageType.Info;
                        break;
                }

                infologMessageArray[infoIndex - 1] = infologMessage;
            }

            return infologMessageArray;
        }

        public static void AddInfologToMessageHeader(Framework.InfologMessage[] infologMessageArray)
        {
            // With a null or empty array no header is added, so replies without messages carry no
            // Infolog element.
            if (infologMessageArray != null && infologMessageArray.Length > 0)
            {
                var messageHeader = new MessageHeader<Framework.InfologMessage[]>(infologMessageArray);
                var untypedHeader = messageHeader.GetUntypedHeader("Infolog", "Infolog");
                // Needs an active operation context; called outside one, OperationContext.Current
                // is null and this throws.
                OperationContext.Current.OutgoingMessageHeaders.Add(untypedHeader);
            }
        }

        public static void AddDataCacheFlushToMessageHeader()
        {
            // A null result means no header is added; an empty array is still sent as a header.
            int[] tableFlush = Helper.AddDataCacheFlushToMessageHeader();
            if (tableFlush != null)
            {
                var messageHeader = new MessageHeader<int[]>(tableFlush);
                var untypedHeader = messageHeader.GetUntypedHeader("tableFlush", "tableFlush");
                OperationContext.Current.OutgoingMessageHeaders.Add(untypedHeader);
            }
        }
    }
}
