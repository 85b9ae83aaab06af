/*
 * Declares two WCF service contracts, BankStmtISOService and BankStmtService, that expose the same
 * six operations over SOAP: create, read, find, getKeys, getChangedKeys and delete. Each operation
 * takes and returns a dedicated message-contract class, so the class fields map straight onto the
 * SOAP envelope. Every request carries a CallContext header and a body part, and every response
 * carries at most one body part. The two services differ in contract namespace and in document
 * type: BankStmtISO for the first and BankStmt for the second. Nothing here holds state or logic;
 * the server-side implementation and client proxies are bound only by these wire names.
 */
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
    
    
    /// <summary>
    /// WCF calls the static GetKnownTypes method on ServiceHelper to learn the extra types the
    /// serializer must accept for this contract. The contract Namespace and Name form part of each
    /// operation's default SOAP action, so changing either breaks existing clients.
    /// </summary>
    [ServiceKnownType("GetKnownTypes", typeof(ServiceHelper))]
    [ServiceContract(Namespace="http://schemas.microsoft.com/dynamics/2008/01/services", Name="BankStmtISOService")]
    public interface BankStmtISOService
    {
        
        /// <summary>
        /// The OperationContract Name, not the C# method name, sets the wire operation name, so
        /// Getchangedkeys can be renamed in C# without affecting callers. The FaultContract lets
        /// the operation return typed SOAP faults whose detail is an AifFault.
        /// </summary>
        [OperationContract(Name="getChangedKeys")]
        [FaultContract(typeof(AifFault))]
        BankStmtISOServiceGetChangedKeysResponse Getchangedkeys(BankStmtISOServiceGetChangedKeysRequest getChangedKeysRequest);
        
        [OperationContract(Name="find")]
        [FaultContract(typeof(AifFault))]
        BankStmtISOServiceFindResponse Find(BankStmtISOServiceFindRequest findRequest);
        
        /// <summary>
        /// Delete is still request-reply because IsOneWay is not set, so callers wait for the empty
        /// reply and can receive an AifFault.
        /// </summary>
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
    
    /// <summary>
    /// Request message for getChangedKeys: a paging block followed by a cutoff time, in that order.
    /// </summary>
    [MessageContract]
    public class BankStmtISOServiceGetChangedKeysRequest
    {
        
        /// <summary>
        /// The MessageHeader attribute places CallContext in the SOAP header rather than the body;
        /// every request class in this file carries it the same way.
        /// </summary>
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2011/02/documents/DocumentPaging", Name="DocumentPaging", Order=1)]
        public AifDocumentPaging _paging;
        
        /// <summary>
        /// Order=2 puts this element after DocumentPaging in the body. With no Name set, the
        /// element is named after the field, so renaming _changedDateTime changes the wire
        /// contract. As a value type it is never null; a client that leaves it unset sends
        /// DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Order=2)]
        public System.DateTime _changedDateTime;
    }
    
    [MessageContract]
    public class BankStmtISOServiceGetChangedKeysResponse
    {
        
        /// <summary>
        /// The result of getChangedKeys is a single key page in the EntityKeyPage namespace, the
        /// same shape getKeys returns.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2011/02/documents/EntityKeyPage", Name="EntityKeyPage", Order=1)]
        public AifEntityKeyPage response;
    }
    
    [MessageContract]
    public class BankStmtISOServiceFindRequest
    {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts", Name="CallContext")]
        public CallContext context;
        
        /// <summary>
        /// find takes query criteria instead of keys, so its result is a BankStmtISO document
        /// rather than a key list.
        /// </summary>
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
    /// No body members, so a successful delete replies with an empty SOAP body.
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
        
        /// <summary>
        /// read reuses the EntityKeyList element that delete takes, so a key list from create or
        /// from a key page can be passed to either.
        /// </summary>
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
    
    /// <summary>
    /// Request message for create: the full BankStmtISO document to store.
    /// </summary>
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
        
        /// <summary>
        /// create answers with the keys of what it stored, in the same EntityKeyList form that read
        /// and delete accept.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Name="EntityKeyList", Order=1)]
        public AifEntityKeyList response;
    }

    /// <summary>
    /// A second contract with the same six operations for BankStmt documents. Its contract
    /// namespace differs from BankStmtISOService's, so the two services have distinct SOAP actions
    /// even though operation names match.
    /// </summary>
    [ServiceContract(Namespace="http://tempuri.org", Name="BankStmtService")]
    [ServiceKnownType("GetKnownTypes", typeof(ServiceHelper))]
    public interface BankStmtService
    {
        
        /// <summary>
        /// FaultContract appearing before OperationContract has no effect; attribute order is not
        /// significant.
        /// </summary>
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
        /// Same rules as the ISO variant: second body element, named after the field, never null.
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
        
        /// <summary>
        /// find here returns a BankStmt document in the BankStmt document namespace instead of
        /// BankStmtISO.
        /// </summary>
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
    /// Empty delete reply, as for the ISO service; errors arrive only as AifFault.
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
        
        /// <summary>
        /// The field name _bankStmt is not on the wire; the element name BankStmt and its namespace
        /// are what clients must match.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/BankStmt", Name="BankStmt", Order=1)]
        public BankStmt _bankStmt;
    }
    
    [MessageContract]
    public class BankStmtServiceCreateResponse
    {
        
        /// <summary>
        /// Keys of the created records, reusable in read and delete requests of this service.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Name="EntityKeyList", Order=1)]
        public AifEntityKeyList response;
    }
}
