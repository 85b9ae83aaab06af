/*
 * Exercises the generic document service over a WCF channel, sending the query metadata with each
 * request or referring to a query cached on the server by id. The first test takes one partner
 * document through create, read, find keys, update, find and delete, first with the metadata and
 * then with a cached query, and ends by checking the query metadata, key fields and schemas. The
 * second test checks that an id whose cached query has been deleted comes back as a fault. Small
 * helpers build the document and criteria XML and turn replies into plain strings, so the
 * assertions compare text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Microsoft.Dynamics.Ax.Services;
using Microsoft.Dynamics.AX.Framework.Services;
using Microsoft.Dynamics.AX.Framework.Services.Metadata.Contracts;
using Xunit;

namespace Tests
{
    public class GenericDocumentTests
    {
        /// <summary>
        /// Namespace that every element built by Where must carry, while the elements built by
        /// Document carry none.
        /// </summary>
        private static readonly XNamespace Criteria = "http://schemas.microsoft.com/dynamics/2006/02/documents/QueryCriteria";
        /// <summary>
        /// Namespace of the Value elements inside entity key lists, which KeyValues reads.
        /// </summary>
        private static readonly XNamespace Keys = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKey";
        /// <summary>
        /// An instance field, so each test gets its own channel because xUnit makes a new class
        /// instance per test; Server.Channel addresses it as base address, then "AifGDS", then the
        /// contract name, and starts the host on first use.
        /// </summary>
        private readonly AifGenericDocumentService service = Server.Channel<AifGenericDocumentService>("AifGDS");
        /// <summary>
        /// Sent with every non-cached request and cached by Cachequery; its one data source,
        /// PartnerTable, matches the record element Document writes and the key field and schema
        /// the first test expects.
        /// </summary>
        private readonly QueryMetadata query = new QueryMetadata { Name = "PartnerQuery", DataSources = new List<string> { "PartnerTable" } };

        /// <summary>
        /// Builds the document as a string of unqualified elements, e.g. Document("P-1", "First")
        /// gives a Partners root holding one PartnerTable record with AccountNum P-1 and Name
        /// First.
        /// </summary>
        private static string Document(string account, string name)
        {
            return new XElement("Partners", new XElement("PartnerTable", new XElement("AccountNum", account), new XElement("Name", name))).ToString();
        }

        /// <summary>
        /// Gives only a field name and Value1, e.g. Where("AccountNum", "P-1") selects the partner
        /// created with that account number.
        /// </summary>
        private static AifQueryCriteria Where(string field, string value)
        {
            return new AifQueryCriteria { Xml = new XElement(Criteria + "QueryCriteria", new XElement(Criteria + "CriteriaElement", new XElement(Criteria + "FieldName", field), new XElement(Criteria + "Value1", value))) };
        }

        /// <summary>
        /// Single fails the test unless the reply holds exactly one Name element, so a find that
        /// returns several records or none is caught here.
        /// </summary>
        private static string Name(string document)
        {
            return XElement.Parse(document).Descendants("Name").Single().Value;
        }

        /// <summary>
        /// Joins every key value in document order with commas, so two key lists compare equal only
        /// with the same values in the same order.
        /// </summary>
        private static string KeyValues(AifEntityKeyList keys)
        {
            return string.Join(",", keys.Xml.Descendants(Keys + "Value").Select(v => v.Value));
        }

        [Fact]
        public void DocumentsAreCreatedReadFoundUpdatedAndDeletedThroughAQueryAndACachedQuery()
        {
            // These keys are reused by the read, update and delete that follow.
            AifEntityKeyList keys = service.Create(new GenericDocumentServiceCreateRequest { _axdQuery = query, _documentXml = Document("P-1", "First") }).response;
            Assert.Equal("First", Name(service.Read(new GenericDocumentServiceReadRequest { _axdQuery = query, _entityKeyList = keys }).response));
            // Server.Call keeps the Infolog reply header beside the result so the logged call can
            // be checked.
            Reply<GenericDocumentServiceFindKeysResponse> found = Server.Call(service, s => s.Findkeys(new GenericDocumentServiceFindKeysRequest { _axdQuery = query, _queryCriteria = Where("AccountNum", "P-1") }));
            Assert.Equal(KeyValues(keys), KeyValues(found.Result.response));
            // Exactly one Info message is allowed, and it must begin with the operation name, the
            // query name and the criteria XML.
            Assert.StartsWith("Findkeys(PartnerQuery, <QueryCriteria", found.Lines(InfologMessageType.Info).Single());
            service.Update(new GenericDocumentServiceUpdateRequest { _axdQuery = query, _entityKeyList = keys, _documentXml = Document("P-1", "Second") });
            Assert.Equal("Second", Name(service.Find(new GenericDocumentServiceFindRequest { _axdQuery = query, _queryCriteria = Where("AccountNum", "P-1") }).response));
            service.Delete(new GenericDocumentServiceDeleteRequest { _axdQuery = query, _entityKeyList = keys });
            // Once deleted, the record is not matched, and the response is null rather than an
            // empty document.
            Assert.Null(service.Find(new GenericDocumentServiceFindRequest { _axdQuery = query, _queryCriteria = Where("AccountNum", "P-1") }).response);

            // From here on, the returned Guid replaces the query metadata in every request.
            Guid id = service.Cachequery(new GenericDocumentServiceCacheQueryRequest { _axdQuery = query }).response;
            keys = service.Createusingcachedquery(new GenericDocumentServiceCreateUsingCachedQueryRequest { _cachedAxdQueryId = id, _documentXml = Document("P-2", "Third") }).response;
            Assert.Equal("Third", Name(service.Readusingcachedquery(new GenericDocumentServiceReadUsingCachedQueryRequest { _cachedAxdQueryId = id, _entityKeyList = keys }).response));
            // Searching by Name instead of AccountNum checks that the cached query filters on
            // either field.
            Assert.Equal(KeyValues(keys), KeyValues(service.Findkeysusingcachedquery(new GenericDocumentServiceFindKeysUsingCachedQueryRequest { _cachedAxdQueryId = id, _queryCriteria = Where("Name", "Third") }).response));
            service.Updateusingcachedquery(new GenericDocumentServiceUpdateUsingCachedQueryRequest { _cachedAxdQueryId = id, _entityKeyList = keys, _documentXml = Document("P-2", "Fourth") });
            Assert.Equal("Fourth", Name(service.Findusingcachedquery(new GenericDocumentServiceFindUsingCachedQueryRequest { _cachedAxdQueryId = id, _queryCriteria = Where("AccountNum", "P-2") }).response));
            service.Deleteusingcachedquery(new GenericDocumentServiceDeleteUsingCachedQueryRequest { _cachedAxdQueryId = id, _entityKeyList = keys });
            // Reading the deleted document's keys through the cached query must raise an AifFault;
            // the fault's details are not checked.
            Server.Fault(service, s => s.Readusingcachedquery(new GenericDocumentServiceReadUsingCachedQueryRequest { _cachedAxdQueryId = id, _entityKeyList = keys }));

            // Getquery looks the query up by name alone, and its data sources must equal those of
            // the query field.
            Assert.Equal(query.DataSources, service.Getquery(new GenericDocumentServiceGetQueryRequest { _queryName = "PartnerQuery" }).response.DataSources);
            // The only key field comes back qualified by its data source.
            Assert.Equal(new[] { "PartnerTable.RecId" }, service.Getdocumentkeyfields(new GenericDocumentServiceGetDocumentKeyFieldsRequest { _axdQuery = query }).response);
            // Exactly one schema must come back, and it must name the PartnerTable element.
            Assert.Contains("name=\"PartnerTable\"", service.Getschemas(new GenericDocumentServiceGetSchemasRequest { _axdQuery = query }).response.Single());
        }

        [Fact]
        public void DeletedCachedQueryIdComesBackAsFault()
        {
            // Caches a fresh query so its id is known to exist just before it is removed.
            Guid id = service.Cachequery(new GenericDocumentServiceCacheQueryRequest { _axdQuery = query }).response;
            service.Deletecachedquery(new GenericDocumentServiceDeleteCachedQueryRequest { _queryId = id });
            FaultException<AifFault> fault = Server.Fault(service, s => s.Findusingcachedquery(new GenericDocumentServiceFindUsingCachedQueryRequest { _cachedAxdQueryId = id, _queryCriteria = Where("AccountNum", "P-1") }));
            // Concatenation writes the Guid in its default hyphenated form, which the message must
            // match exactly.
            Assert.Contains(fault.Detail.InfologMessageList, m => m.InfologMessageType == InfologMessageType.Error && m.Message == "Cached query '" + id + "' does not exist.");
        }
    }
}
