// Stand-in for the application server: the application's bank statement document services (part
// 003), with their statements kept in memory for the life of the process.
namespace Dynamics.Ax.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    public class BankStmt : ApplicationDocument
    {
    }

    public class BankStmtISO : ApplicationDocument
    {
    }

    public class AifEntityKeyPage : ApplicationDocument
    {
    }

    // Query criteria, read in this form (a document matches when, for every criteria element, an
    // element of it named FieldName holds Value1; Equal is the only operator):
    // <QueryCriteria xmlns=".../2006/02/documents/QueryCriteria">
    //   <CriteriaElement><FieldName>F</FieldName><Operator>Equal</Operator><Value1>V</Value1></CriteriaElement>...
    // </QueryCriteria>
    public class AifQueryCriteria : ApplicationDocument
    {
        private static readonly XNamespace Ns = "http://schemas.microsoft.com/dynamics/2006/02/documents/QueryCriteria";

        public static Func<XElement, bool> Matcher(AifQueryCriteria criteria)
        {
            if (criteria == null || criteria.Xml == null)
            {
                throw StandIn.Error("The query criteria are empty.");
            }
            List<KeyValuePair<string, string>> fields = criteria.Xml.Elements(Ns + "CriteriaElement").Select(element =>
            {
                string op = (string)element.Element(Ns + "Operator") ?? "Equal";
                if (op != "Equal")
                {
                    throw StandIn.Error("Operator '" + op + "' is not supported.");
                }
                return new KeyValuePair<string, string>(StandIn.Require((string)element.Element(Ns + "FieldName"), "FieldName"), (string)element.Element(Ns + "Value1") ?? "");
            }).ToList();
            return document => fields.All(field => document.Descendants().Any(e => e.Name.LocalName == field.Key && e.Value == field.Value));
        }
    }

    // Paging, read in this form (the PageSize keys after Bookmark, the RecId of the last key seen;
    // without a page size all of them, without a bookmark from the first):
    // <DocumentPaging xmlns=".../2011/02/documents/DocumentPaging"><PageSize>n</PageSize><Bookmark>RecId</Bookmark></DocumentPaging>
    // The page is <EntityKeyPage xmlns=".../2011/02/documents/EntityKeyPage"> holding the EntityKeyList of its keys.
    public class AifDocumentPaging : ApplicationDocument
    {
        private static readonly XNamespace Ns = "http://schemas.microsoft.com/dynamics/2011/02/documents/DocumentPaging";
        private static readonly XNamespace PageNs = "http://schemas.microsoft.com/dynamics/2011/02/documents/EntityKeyPage";

        public static AifEntityKeyPage Page(AifDocumentPaging paging, IEnumerable<long> recIds)
        {
            XElement xml = paging == null ? null : paging.Xml;
            long bookmark = Number(xml, "Bookmark", 0);
            long pageSize = Number(xml, "PageSize", int.MaxValue);
            IEnumerable<long> page = recIds.Where(recId => recId > bookmark).OrderBy(recId => recId).Take((int)Math.Min(pageSize, int.MaxValue));
            return new AifEntityKeyPage { Xml = new XElement(PageNs + "EntityKeyPage", AifEntityKeyList.For(page).Xml) };
        }

        private static long Number(XElement paging, string name, long absent)
        {
            string text = paging == null ? null : (string)paging.Element(Ns + name);
            long value;
            if (string.IsNullOrEmpty(text))
            {
                return absent;
            }
            if (!long.TryParse(text, out value) || value < 0)
            {
                throw StandIn.Error(name + " '" + text + "' is not a number.");
            }
            return value;
        }
    }

    /// <summary>A bank statement document service: its statements by RecId, with the time each last changed.</summary>
    public abstract class BankStatementDocuments<TDocument> : DocumentService<TDocument> where TDocument : ApplicationDocument, new()
    {
        protected BankStatementDocuments(DocumentStore statements) : base(statements)
        {
        }

        /// <summary>One document holding the statements that match; null when none does.</summary>
        public TDocument Find(AifQueryCriteria queryCriteria)
        {
            StandIn.Call("find", queryCriteria);
            return Documents.Read<TDocument>(Documents.Find(queryCriteria));
        }

        public void Delete(AifEntityKeyList entityKeyList)
        {
            StandIn.Call("delete", entityKeyList);
            Documents.Delete(entityKeyList);
        }

        public AifEntityKeyPage Getkeys(AifDocumentPaging paging)
        {
            StandIn.Call("getKeys", paging);
            return AifDocumentPaging.Page(paging, Documents.Documents.Keys);
        }

        public AifEntityKeyPage Getchangedkeys(AifDocumentPaging paging, DateTime changedDateTime)
        {
            StandIn.Call("getChangedKeys", paging, changedDateTime.ToString("o"));
            return AifDocumentPaging.Page(paging, Documents.ChangedAt.Where(c => c.Value >= (changedDateTime.Kind == DateTimeKind.Local ? changedDateTime.ToUniversalTime() : changedDateTime)).Select(c => c.Key));
        }
    }

    public class BankStmtService : BankStatementDocuments<BankStmt>
    {
        private static readonly DocumentStore Statements = new DocumentStore(31);

        public BankStmtService() : base(Statements)
        {
        }
    }

    public class BankStmtISOService : BankStatementDocuments<BankStmtISO>
    {
        private static readonly DocumentStore Statements = new DocumentStore(32);

        public BankStmtISOService() : base(Statements)
        {
        }
    }
}
