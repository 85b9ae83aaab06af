/*
 * Defines the WCF contract for a generic document service: an interface of request-reply
 * operations, each with its own message-contract request and response class. Every request carries
 * a CallContext SOAP header plus ordered body members, and every response either wraps one result
 * or is empty. Operations come in two families. One sends the full QueryMetadata on each call. The
 * other names a query by a Guid, the type that cacheQuery returns and that deleteCachedQuery
 * accepts. Entity key lists and query criteria are serialized under their own document namespaces,
 * which fixes their XML shape apart from the service namespace.
 */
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
    /// Namespace and Name fix the SOAP actions and WSDL names that clients bind to, so changing
    /// either breaks existing clients. WCF finds types not named in any signature by calling the
    /// static GetKnownTypes method on ServiceHelper when it builds the serializers.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.microsoft.com/dynamics/2011/01/services", Name = "GenericDocumentService")]
    [ServiceKnownType("GetKnownTypes", typeof(ServiceHelper))]
    public interface AifGenericDocumentService
    {
        /// <summary>
        /// Every operation declares AifFault, so server errors reach clients as typed faults built
        /// through Helper.CreateFaultException rather than as generic faults.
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
        /// The C# method name is not part of the wire contract, but the Name value cacheQuery is,
        /// so renaming the method is harmless while editing Name is a breaking change. It returns a
        /// Guid, which the UsingCachedQuery operations take in place of QueryMetadata.
        /// </summary>
        [OperationContract(Name = "cacheQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceCacheQueryResponse Cachequery(GenericDocumentServiceCacheQueryRequest cacheQueryRequest);

        [OperationContract(Name = "findKeys")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceFindKeysResponse Findkeys(GenericDocumentServiceFindKeysRequest findKeysRequest);

        /// <summary>
        /// Same body as create, except the query travels as a Guid instead of QueryMetadata.
        /// </summary>
        [OperationContract(Name = "createUsingCachedQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceCreateUsingCachedQueryResponse Createusingcachedquery(GenericDocumentServiceCreateUsingCachedQueryRequest createUsingCachedQueryRequest);

        [OperationContract(Name = "update")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceUpdateResponse Update(GenericDocumentServiceUpdateRequest updateRequest);

        /// <summary>
        /// Takes its Guid in a body member named _queryId, unlike the _cachedAxdQueryId of the
        /// other cached-query requests, so the element names differ on the wire even though both
        /// carry a query Guid.
        /// </summary>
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

        /// <summary>
        /// Takes only QueryMetadata and returns a List&lt;string&gt;; no entity keys or document
        /// XML are sent.
        /// </summary>
        [OperationContract(Name = "getDocumentKeyFields")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceGetDocumentKeyFieldsResponse Getdocumentkeyfields(GenericDocumentServiceGetDocumentKeyFieldsRequest getDocumentKeyFieldsRequest);

        [OperationContract(Name = "findUsingCachedQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceFindUsingCachedQueryResponse Findusingcachedquery(GenericDocumentServiceFindUsingCachedQueryRequest findUsingCachedQueryRequest);

        [OperationContract(Name = "readUsingCachedQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceReadUsingCachedQueryResponse Readusingcachedquery(GenericDocumentServiceReadUsingCachedQueryRequest readUsingCachedQueryRequest);

        /// <summary>
        /// The one operation that produces QueryMetadata rather than consuming it: it takes a query
        /// name string and returns the same type the other operations accept as _axdQuery.
        /// </summary>
        [OperationContract(Name = "getQuery")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceGetQueryResponse Getquery(GenericDocumentServiceGetQueryRequest getQueryRequest);

        /// <summary>
        /// Like getDocumentKeyFields, takes only QueryMetadata and answers with a
        /// List&lt;string&gt;.
        /// </summary>
        [OperationContract(Name = "getSchemas")]
        [FaultContractAttribute(typeof(AifFault))]
        GenericDocumentServiceGetSchemasResponse Getschemas(GenericDocumentServiceGetSchemasRequest getSchemasRequest);
    }

    /// <summary>
    /// A message contract puts CallContext in the SOAP header and the remaining fields in the body,
    /// in Order sequence. Body members without a Name serialize under the field name itself, so
    /// renaming _axdQuery or _documentXml changes the elements clients must send.
    /// </summary>
    [MessageContract]
    public class GenericDocumentServiceCreateRequest
    {
        /// <summary>
        /// CallContext uses the 2010/01 datacontracts namespace, not the service namespace. Every
        /// request in this file declares it the same way, so a change here must be copied to all of
        /// them.
        /// </summary>
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        /// <summary>
        /// _axdQuery carries the full query definition with each create; the cached variants below
        /// replace it with a Guid.
        /// </summary>
        [MessageBodyMemberAttribute(Order=1)]
        public Metadata.QueryMetadata _axdQuery;

        /// <summary>
        /// The document arrives as a plain string rather than a typed object, so the message
        /// serializer treats it as text and does not check its content against a schema.
        /// </summary>
        [MessageBodyMemberAttribute(Order=2)]
        public string _documentXml;
    }

    [MessageContract]
    public class GenericDocumentServiceCreateResponse
    {
        /// <summary>
        /// The explicit Name and Namespace give the response body the EntityKeyList element from
        /// the 2006/02 documents namespace, instead of an element named after the field response.
        /// </summary>
        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=1)]
        public AifEntityKeyList response;
    }

    [MessageContract]
    public class GenericDocumentServiceCreateUsingCachedQueryRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

        /// <summary>
        /// A Guid here replaces the QueryMetadata of the plain create request, and it keeps Order=1
        /// so the document still follows it.
        /// </summary>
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
        /// Order=2 places the key list between the query and the document. WCF writes and expects
        /// body parts in this order, so changing the Order values changes the message.
        /// </summary>
        [MessageBodyMemberAttribute(Name = "EntityKeyList", Namespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=2)]
        public AifEntityKeyList _entityKeyList;

        [MessageBodyMemberAttribute(Order=3)]
        public string _documentXml;
    }

    /// <summary>
    /// An empty response still keeps update request-reply rather than one-way, so the client waits
    /// for completion and can receive the declared AifFault.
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

        /// <summary>
        /// Keeps update's Order layout, with the Guid in slot 1 ahead of the key list and the
        /// document.
        /// </summary>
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
        /// <summary>
        /// The member has no Name, so the Guid travels in an element called response.
        /// </summary>
        [MessageBodyMemberAttribute(Order=1)]
        public Guid response;
    }

    [MessageContract]
    public class GenericDocumentServiceDeleteCachedQueryRequest
    {
        [MessageHeaderAttribute(Name = "CallContext", Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;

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
        /// QueryCriteria and its namespace match the element AifQueryCriteria declares through its
        /// schema provider, so the two definitions must change together.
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

        /// <summary>
        /// Criteria sit after the query at Order=2, the same slot the cached find variants use
        /// after their Guid.
        /// </summary>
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
        /// <summary>
        /// Read results come back as a single string, the same shape as the _documentXml that
        /// create and update send.
        /// </summary>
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

        /// <summary>
        /// The only request that identifies a query by name; every other request sends
        /// QueryMetadata or a cached Guid.
        /// </summary>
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
        /// <summary>
        /// Unlike read and find, this response returns several strings, one per list item.
        /// </summary>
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

        /// <summary>
        /// Delete shares read's body shape of query plus EntityKeyList but returns an empty
        /// response, so success shows only as the absence of a fault.
        /// </summary>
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
        /// <summary>
        /// Find returns a string, while findKeys, given the same query and criteria, returns an
        /// AifEntityKeyList; only the response type separates the two.
        /// </summary>
        [MessageBodyMemberAttribute(Order=1)]
        public string response;
    }
}
