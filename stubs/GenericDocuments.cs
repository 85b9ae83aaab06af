// Stand-in for the application server: the application's generic document service (part 005), with
// the documents of each query kept in memory per query name, and the queries it cached.
namespace Dynamics.Ax.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    public class AifGenericDocumentService
    {
        private const int DocumentTable = 50;
        private const int CachedQueryTable = 51;
        private static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";
        private static readonly Dictionary<string, DocumentStore> Stores = new Dictionary<string, DocumentStore>();
        private static readonly Dictionary<string, Query> Queries = new Dictionary<string, Query>();
        private static readonly Dictionary<Guid, Query> CachedQueries = new Dictionary<Guid, Query>();

        /// <summary>A document of a query: the XML the client sent.</summary>
        private class Document : ApplicationDocument
        {
        }

        public AifEntityKeyList Create(Query query, string _documentXml)
        {
            StandIn.Call("Create", query, _documentXml);
            return Store(query).Create(Parse(_documentXml));
        }

        public AifEntityKeyList Createusingcachedquery(Guid _cachedAxdQueryId, string _documentXml)
        {
            StandIn.Call("Createusingcachedquery", _cachedAxdQueryId, _documentXml);
            return Store(Cached(_cachedAxdQueryId)).Create(Parse(_documentXml));
        }

        public string Read(Query query, AifEntityKeyList _entityKeyList)
        {
            StandIn.Call("Read", query, _entityKeyList);
            return Text(Store(query).Read<Document>(_entityKeyList));
        }

        public string Readusingcachedquery(Guid _cachedAxdQueryId, AifEntityKeyList _entityKeyList)
        {
            StandIn.Call("Readusingcachedquery", _cachedAxdQueryId, _entityKeyList);
            return Text(Store(Cached(_cachedAxdQueryId)).Read<Document>(_entityKeyList));
        }

        public string Find(Query query, AifQueryCriteria _queryCriteria)
        {
            StandIn.Call("Find", query, _queryCriteria);
            return Text(Store(query).Read<Document>(Store(query).Find(_queryCriteria)));
        }

        public string Findusingcachedquery(Guid _cachedAxdQueryId, AifQueryCriteria _queryCriteria)
        {
            StandIn.Call("Findusingcachedquery", _cachedAxdQueryId, _queryCriteria);
            DocumentStore store = Store(Cached(_cachedAxdQueryId));
            return Text(store.Read<Document>(store.Find(_queryCriteria)));
        }

        public AifEntityKeyList Findkeys(Query query, AifQueryCriteria _queryCriteria)
        {
            StandIn.Call("Findkeys", query, _queryCriteria);
            return Store(query).Find(_queryCriteria);
        }

        public AifEntityKeyList Findkeysusingcachedquery(Guid _cachedAxdQueryId, AifQueryCriteria _queryCriteria)
        {
            StandIn.Call("Findkeysusingcachedquery", _cachedAxdQueryId, _queryCriteria);
            return Store(Cached(_cachedAxdQueryId)).Find(_queryCriteria);
        }

        public void Update(Query query, AifEntityKeyList _entityKeyList, string _documentXml)
        {
            StandIn.Call("Update", query, _entityKeyList, _documentXml);
            Store(query).Update(_entityKeyList, Parse(_documentXml));
        }

        public void Updateusingcachedquery(Guid _cachedAxdQueryId, AifEntityKeyList _entityKeyList, string _documentXml)
        {
            StandIn.Call("Updateusingcachedquery", _cachedAxdQueryId, _entityKeyList, _documentXml);
            Store(Cached(_cachedAxdQueryId)).Update(_entityKeyList, Parse(_documentXml));
        }

        public void Delete(Query query, AifEntityKeyList _entityKeyList)
        {
            StandIn.Call("Delete", query, _entityKeyList);
            Store(query).Delete(_entityKeyList);
        }

        public void Deleteusingcachedquery(Guid _cachedAxdQueryId, AifEntityKeyList _entityKeyList)
        {
            StandIn.Call("Deleteusingcachedquery", _cachedAxdQueryId, _entityKeyList);
            Store(Cached(_cachedAxdQueryId)).Delete(_entityKeyList);
        }

        /// <summary>Keeps the query under a new id that the UsingCachedQuery operations accept.</summary>
        public Guid Cachequery(Query query)
        {
            StandIn.Call("Cachequery", query);
            Store(query);
            Guid id = Guid.NewGuid();
            CachedQueries[id] = query;
            StandIn.Changed(CachedQueryTable);
            return id;
        }

        public void Deletecachedquery(Guid _queryId)
        {
            StandIn.Call("Deletecachedquery", _queryId);
            Cached(_queryId);
            CachedQueries.Remove(_queryId);
            StandIn.Changed(CachedQueryTable);
        }

        /// <summary>The latest query of that name that the service was given.</summary>
        public Query Getquery(string _queryName)
        {
            StandIn.Call("Getquery", _queryName);
            return StandIn.Find(Queries, _queryName, "Query");
        }

        /// <summary>The documents are keyed by the RecId of each data source's table.</summary>
        public Microsoft.Dynamics.Ax.Xpp.List Getdocumentkeyfields(Query query)
        {
            StandIn.Call("Getdocumentkeyfields", query);
            return Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection(DataSources(query).Select(table => table + ".RecId"), Microsoft.Dynamics.Ax.Xpp.Types.String);
        }

        /// <summary>One schema per data source, declaring the element of its table.</summary>
        public Microsoft.Dynamics.Ax.Xpp.Array Getschemas(Query query)
        {
            StandIn.Call("Getschemas", query);
            Microsoft.Dynamics.Ax.Xpp.Array schemas = new Microsoft.Dynamics.Ax.Xpp.Array(Microsoft.Dynamics.Ax.Xpp.Types.String);
            // Each schema here only declares one element named after the table, with no type or
            // fields, whereas the application's service returns the full XML schemas of the
            // documents that the query defines.
            schemas.Items.AddRange(DataSources(query).Select(table => new XElement(Xsd + "schema", new XElement(Xsd + "element", new XAttribute("name", table))).ToString(SaveOptions.DisableFormatting)));
            return schemas;
        }

        private static Query Cached(Guid id)
        {
            return StandIn.Find(CachedQueries, id, "Cached query");
        }

        /// <summary>The documents of the query's name; the query is kept for Getquery.</summary>
        private static DocumentStore Store(Query query)
        {
            string name = StandIn.Require(query.Metadata == null ? null : query.Metadata.Name, "The query name");
            Queries[name] = query;
            DocumentStore store;
            if (!Stores.TryGetValue(name, out store))
            {
                Stores[name] = store = new DocumentStore(DocumentTable);
            }
            return store;
        }

        private static IEnumerable<string> DataSources(Query query)
        {
            Store(query);
            return query.Metadata.DataSources ?? new List<string>();
        }

        private static Document Parse(string documentXml)
        {
            return new Document { Xml = XElement.Parse(StandIn.Require(documentXml, "_documentXml")) };
        }

        private static string Text(Document document)
        {
            return document == null ? null : document.ToString();
        }
    }
}
