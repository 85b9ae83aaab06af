/*
 * Runs one shared scenario against two bank statement document services on the "BankServices"
 * group by handing each service's operations to Drive as delegates. Drive creates two statements a
 * short time apart and takes their record ids from the returned entity keys. With those ids it
 * checks read, find, paged key listing, changed-key listing since a point in time, and delete. The
 * three namespace fields name the key, query-criteria and paging documents that are built or
 * parsed here.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Dynamics.Ax.Services;
using Microsoft.Dynamics.AX.Framework.Services;
using Xunit;

namespace Tests
{
    public class BankTests
    {
        private static readonly XNamespace Keys = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKey";
        private static readonly XNamespace Criteria = "http://schemas.microsoft.com/dynamics/2006/02/documents/QueryCriteria";
        private static readonly XNamespace Paging = "http://schemas.microsoft.com/dynamics/2011/02/documents/DocumentPaging";

        [Fact]
        public void BankStatementsAreCreatedFoundListedAndDeleted()
        {
            BankStmtService service = Server.Channel<BankStmtService>("BankServices");
            // Only the document namespace, the root element name and the request types differ
            // between the two services.
            Drive("http://schemas.microsoft.com/dynamics/2008/01/documents/BankStmt", "BankStmt",
                xml => service.Create(new BankStmtServiceCreateRequest { _bankStmt = new BankStmt { Xml = xml } }).response,
                keys => service.Read(new BankStmtServiceReadRequest { _entityKeyList = keys }).response.Xml,
                criteria => service.Find(new BankStmtServiceFindRequest { _queryCriteria = criteria }).response.Xml,
                paging => service.Getkeys(new BankStmtServiceGetKeysRequest { _paging = paging }).response,
                (paging, since) => service.Getchangedkeys(new BankStmtServiceGetChangedKeysRequest { _paging = paging, _changedDateTime = since }).response,
                keys => service.Delete(new BankStmtServiceDeleteRequest { _entityKeyList = keys }));
        }

        [Fact]
        public void IsoBankStatementsAreCreatedFoundListedAndDeleted()
        {
            BankStmtISOService service = Server.Channel<BankStmtISOService>("BankServices");
            Drive("http://schemas.microsoft.com/dynamics/2008/01/documents/BankStmtISO", "BankStmtISO",
                xml => service.Create(new BankStmtISOServiceCreateRequest { _bankStmtISO = new BankStmtISO { Xml = xml } }).response,
                keys => service.Read(new BankStmtISOServiceReadRequest { _entityKeyList = keys }).response.Xml,
                criteria => service.Find(new BankStmtISOServiceFindRequest { _queryCriteria = criteria }).response.Xml,
                paging => service.Getkeys(new BankStmtISOServiceGetKeysRequest { _paging = paging }).response,
                (paging, since) => service.Getchangedkeys(new BankStmtISOServiceGetChangedKeysRequest { _paging = paging, _changedDateTime = since }).response,
                keys => service.Delete(new BankStmtISOServiceDeleteRequest { _entityKeyList = keys }));
        }

        private static void Drive(XNamespace ns, string root, Func<XElement, AifEntityKeyList> create, Func<AifEntityKeyList, XElement> read, Func<AifQueryCriteria, XElement> find,
            Func<AifDocumentPaging, AifEntityKeyPage> getKeys, Func<AifDocumentPaging, DateTime, AifEntityKeyPage> getChangedKeys, Action<AifEntityKeyList> delete)
        {
            // statement builds the smallest document used here: a root element, one Statement, and
            // its StatementId.
            Func<string, XElement> statement = id => new XElement(ns + root, new XElement(ns + "Statement", new XElement(ns + "StatementId", id)));
            Func<XElement, string[]> ids = xml => xml.Descendants(ns + "StatementId").Select(e => e.Value).ToArray();
            AifEntityKeyList first = create(statement("ST-1"));
            // The pause separates the two creations, so that "since" falls after the first
            // statement's change time and before the second's.
            Thread.Sleep(20);
            DateTime since = DateTime.UtcNow;
            AifEntityKeyList second = create(statement("ST-2"));
            // Each create must return exactly one key value; Single fails on none or several.
            long[] recIds = { RecIds(first.Xml).Single(), RecIds(second.Xml).Single() };

            Assert.Equal(new[] { "ST-1" }, ids(read(first)));
            // The single Infolog message sent with the read reply starts with the echoed entity
            // key list.
            Assert.StartsWith("read(<EntityKeyList", Server.Header<InfologMessage[]>("Infolog").Single().Message);
            Assert.Equal(new[] { "ST-2" }, ids(find(new AifQueryCriteria { Xml = new XElement(Criteria + "QueryCriteria", new XElement(Criteria + "CriteriaElement",
                new XElement(Criteria + "FieldName", "StatementId"), new XElement(Criteria + "Operator", "Equal"), new XElement(Criteria + "Value1", "ST-2"))) })));
            // Paging returns keys after the bookmark. With page size 1 and bookmark recIds[0] - 1,
            // only the first statement comes back. With bookmark recIds[0], the next key is the
            // second one.
            Assert.Equal(new[] { recIds[0] }, RecIds(getKeys(Page(1, recIds[0] - 1)).Xml));
            Assert.Equal(new[] { recIds[1] }, RecIds(getKeys(Page(10, recIds[0])).Xml));
            // Only the second statement changed after "since". The repeat with Unspecified kind
            // must give the same key, so such a time is read as UTC.
            Assert.Equal(new[] { recIds[1] }, RecIds(getChangedKeys(Page(10, null), since).Xml));
            Assert.Equal(new[] { recIds[1] }, RecIds(getChangedKeys(Page(10, null), DateTime.SpecifyKind(since, DateTimeKind.Unspecified)).Xml));

            delete(first);
            // Once deleted, reading the first key faults with an Error message that names its
            // record id.
            FaultException<AifFault> fault = Assert.Throws<FaultException<AifFault>>(() => read(first));
            Assert.Contains(fault.Detail.InfologMessageList, m => m.InfologMessageType == InfologMessageType.Error && m.Message == "Document '" + recIds[0] + "' does not exist.");
            // A delete that lists the live second key and the deleted first key faults. The read
            // below shows the second statement survived, so the failed delete removed nothing.
            Assert.Throws<FaultException<AifFault>>(() => delete(new AifEntityKeyList { Xml = new XElement(second.Xml.Name, second.Xml.Elements(), first.Xml.Elements()) }));
            Assert.Equal(new[] { "ST-2" }, ids(read(second)));
        }

        private static AifDocumentPaging Page(int pageSize, long? bookmark)
        {
            // A null bookmark leaves out the Bookmark element entirely, because XElement ignores
            // null content.
            return new AifDocumentPaging { Xml = new XElement(Paging + "DocumentPaging", new XElement(Paging + "PageSize", pageSize), bookmark == null ? null : new XElement(Paging + "Bookmark", bookmark)) };
        }

        private static long[] RecIds(XElement keys)
        {
            // Every Value element under the key list is parsed as a long record id, in document
            // order. Non-numeric text would throw.
            return keys.Descendants(Keys + "Value").Select(value => long.Parse(value.Value)).ToArray();
        }
    }
}
