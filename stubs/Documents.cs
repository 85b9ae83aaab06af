// Stand-in for the application server: the document base class of the services, the conversions
// between it and the application's document objects, and the in-memory document store that the
// application's document services share.
namespace Microsoft.Dynamics.Ax.Services
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>A document of a message: keeps the document element's XML as it came.</summary>
    public abstract class DataObject : IXmlSerializable
    {
        public XElement Xml;

        /// <summary>Adds the XSD that the assembly embeds as NAME.xsd and names the document's type.</summary>
        public static XmlQualifiedName GetSchema(Assembly assembly, string name, string typeName, string ns, XmlSchemaSet set)
        {
            if (!set.Contains(ns))
            {
                using (Stream schema = assembly.GetManifestResourceStream(name + ".xsd"))
                {
                    set.Add(XmlSchema.Read(schema, null));
                }
            }
            return new XmlQualifiedName(typeName, ns);
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            Xml = (XElement)XNode.ReadFrom(reader);
        }

        public void WriteXml(XmlWriter writer)
        {
            foreach (XNode node in Xml.Nodes())
            {
                node.WriteTo(writer);
            }
        }
    }
}

namespace Microsoft.Dynamics.AX.Framework.Services
{
    using System;
    using Microsoft.Dynamics.Ax.Services;

    public static partial class Helper
    {
        /// <summary>The application's document object of the type asked for, with the document's XML.</summary>
        public static object GetAxDataObject(DataObject dataObject, Type axType)
        {
            if (dataObject == null)
            {
                return null;
            }
            global::Dynamics.Ax.Application.ApplicationDocument document = (global::Dynamics.Ax.Application.ApplicationDocument)Activator.CreateInstance(axType);
            document.Xml = dataObject.Xml;
            return document;
        }

        /// <summary>The service's document of the type asked for, with the application document's XML.</summary>
        public static object GetDotNetDataObject(object axObject, Type dotNetType)
        {
            if (axObject == null)
            {
                return null;
            }
            DataObject dataObject = (DataObject)Activator.CreateInstance(dotNetType);
            dataObject.Xml = ((global::Dynamics.Ax.Application.ApplicationDocument)axObject).Xml;
            return dataObject;
        }
    }
}

namespace Dynamics.Ax.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>An application document object: the document's XML.</summary>
    public abstract class ApplicationDocument
    {
        public XElement Xml;

        public override string ToString()
        {
            return Xml == null ? "null" : Xml.ToString(SaveOptions.DisableFormatting);
        }
    }

    /// <summary>The entity keys of documents: each key is the RecId of a stored document.</summary>
    public class AifEntityKeyList : ApplicationDocument
    {
        private static readonly XNamespace ListNamespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList";
        private static readonly XNamespace KeyNamespace = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKey";

        public static AifEntityKeyList For(IEnumerable<long> recIds)
        {
            return new AifEntityKeyList
            {
                Xml = new XElement(ListNamespace + "EntityKeyList", recIds.Select(recId =>
                    new XElement(KeyNamespace + "EntityKey", new XElement(KeyNamespace + "KeyData", new XElement(KeyNamespace + "KeyField",
                        new XElement(KeyNamespace + "Field", "RecId"), new XElement(KeyNamespace + "Value", recId))))))
            };
        }

        /// <summary>The keys of a list; a missing list or a key that is no RecId is an error.</summary>
        public static IEnumerable<long> Keys(AifEntityKeyList keys)
        {
            if (keys == null || keys.Xml == null)
            {
                throw StandIn.Error("The entity key list is empty.");
            }
            return keys.Xml.Descendants(KeyNamespace + "Value").Select(value =>
            {
                long recId;
                if (!long.TryParse(value.Value, out recId))
                {
                    throw StandIn.Error("Entity key '" + value.Value + "' does not exist.");
                }
                return recId;
            }).ToList();
        }
    }

    /// <summary>A document service of the application: creates and reads the documents of its store.</summary>
    public abstract class DocumentService<TDocument> where TDocument : ApplicationDocument, new()
    {
        protected readonly DocumentStore Documents;

        protected DocumentService(DocumentStore documents)
        {
            Documents = documents;
        }

        public AifEntityKeyList Create(TDocument document)
        {
            StandIn.Call("create", document);
            return Documents.Create(document);
        }

        public TDocument Read(AifEntityKeyList entityKeyList)
        {
            StandIn.Call("read", entityKeyList);
            return Documents.Read<TDocument>(entityKeyList);
        }
    }

    /// <summary>The documents of one document service, by RecId, with the time each was last changed.</summary>
    public class DocumentStore
    {
        private static long lastRecId;
        private readonly int tableId;
        public readonly SortedDictionary<long, XElement> Documents = new SortedDictionary<long, XElement>();
        public readonly Dictionary<long, DateTime> ChangedAt = new Dictionary<long, DateTime>();

        public DocumentStore(int tableId)
        {
            this.tableId = tableId;
        }

        public AifEntityKeyList Create(ApplicationDocument document)
        {
            long recId = ++lastRecId;
            Store(recId, document);
            return AifEntityKeyList.For(new[] { recId });
        }

        /// <summary>One document holding the records of all the keys given.</summary>
        public T Read<T>(AifEntityKeyList keys) where T : ApplicationDocument, new()
        {
            List<XElement> documents = AifEntityKeyList.Keys(keys).Select(Get).ToList();
            return documents.Count == 0 ? null : new T { Xml = new XElement(documents[0].Name, documents[0].Attributes(), documents.SelectMany(d => d.Nodes())) };
        }

        /// <summary>The keys of the documents that meet the criteria.</summary>
        public AifEntityKeyList Find(AifQueryCriteria criteria)
        {
            Func<XElement, bool> matches = AifQueryCriteria.Matcher(criteria);
            return AifEntityKeyList.For(Documents.Where(document => matches(document.Value)).Select(document => document.Key).ToList());
        }

        public void Update(AifEntityKeyList keys, ApplicationDocument document)
        {
            foreach (long recId in Existing(keys))
            {
                Store(recId, document);
            }
        }

        public void Delete(AifEntityKeyList keys)
        {
            foreach (long recId in Existing(keys))
            {
                Documents.Remove(recId);
                ChangedAt.Remove(recId);
                StandIn.Changed(tableId);
            }
        }

        /// <summary>The RecIds of the keys given, each found first, so that an unknown key changes nothing.</summary>
        private List<long> Existing(AifEntityKeyList keys)
        {
            List<long> recIds = AifEntityKeyList.Keys(keys).ToList();
            recIds.ForEach(recId => Get(recId));
            return recIds;
        }

        private XElement Get(long recId)
        {
            return new XElement(StandIn.Find(Documents, recId, "Document"));
        }

        private void Store(long recId, ApplicationDocument document)
        {
            if (document == null || document.Xml == null)
            {
                throw StandIn.Error("The document is empty.");
            }
            Documents[recId] = new XElement(document.Xml);
            ChangedAt[recId] = DateTime.UtcNow;
            StandIn.Changed(tableId);
        }
    }
}
