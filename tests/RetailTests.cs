/*
 * Tests the retail loyalty customer and store document services of the RetailRapidStart group over
 * WCF channels. Each service test creates a document, reads it back by the returned keys, updates
 * one field and reads again. The store test also sends a key list that mixes the real key with an
 * unknown one and expects the update to fault with the stored value unchanged. A last test checks
 * the error text for reading an unknown key.
 */
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Microsoft.Dynamics.Ax.Services;
using Microsoft.Dynamics.AX.Framework.Services;
using Xunit;

namespace Tests
{
    public class RetailTests
    {
        /// <summary>
        /// Namespace of every element in loyalty customer documents, used both to build them and to
        /// find AccountNum in replies.
        /// </summary>
        private static readonly XNamespace Customers = "http://schemas.microsoft.com/dynamics/2008/01/documents/RetailLoyaltyCustomer";
        /// <summary>
        /// The same for store documents and their StoreNumber.
        /// </summary>
        private static readonly XNamespace Stores = "http://schemas.microsoft.com/dynamics/2008/01/documents/RetailStores";
        /// <summary>
        /// Namespace of the EntityKey element and its children in the list that Unknown builds.
        /// </summary>
        private static readonly XNamespace Keys = "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKey";

        /// <summary>
        /// Puts every element in ns, e.g. Document(Stores, "RetailStores", "RetailStoreTable",
        /// "StoreNumber", "S-1") gives a RetailStores root holding one RetailStoreTable record
        /// whose StoreNumber is S-1.
        /// </summary>
        private static XElement Document(XNamespace ns, string root, string record, string field, string value)
        {
            return new XElement(ns + root, new XElement(ns + record, new XElement(ns + field, value)));
        }

        /// <summary>
        /// One EntityKey whose only key field is RecId 999999; the root uses the entity key list
        /// namespace, while the key elements use Keys.
        /// </summary>
        private static AifEntityKeyList Unknown()
        {
            return new AifEntityKeyList { Xml = new XElement((XNamespace)"http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList" + "EntityKeyList", new XElement(Keys + "EntityKey", new XElement(Keys + "KeyData", new XElement(Keys + "KeyField", new XElement(Keys + "Field", "RecId"), new XElement(Keys + "Value", "999999"))))) };
        }

        [Fact]
        public void LoyaltyCustomerIsCreatedReadAndUpdated()
        {
            RetailLoyaltyCustomerService service = Server.Channel<RetailLoyaltyCustomerService>("RetailRapidStart");
            // The returned keys serve every later read and the update.
            AifEntityKeyList keys = service.Create(new RetailLoyaltyCustomerServiceCreateRequest { _retailLoyCust = new RetailLoyCust { Xml = Document(Customers, "RetailLoyaltyCustomer", "RetailLoyCust", "AccountNum", "C-100") } }).response;

            // Server.Call is used here so the Infolog header can be checked beside the result.
            Reply<RetailLoyaltyCustomerServiceReadResponse> read = Server.Call(service, s => s.Read(new RetailLoyaltyCustomerServiceReadRequest { _entityKeyList = keys }));
            Assert.Equal("C-100", read.Result.response.Xml.Descendants(Customers + "AccountNum").Single().Value);
            // Exactly one Info line is allowed, beginning with the lower-case operation name and
            // then the key list XML.
            Assert.StartsWith("read(<EntityKeyList", read.Lines(InfologMessageType.Info).Single());

            service.Update(new RetailLoyaltyCustomerServiceUpdateRequest { _entityKeyList = keys, _retailLoyCust = new RetailLoyCust { Xml = Document(Customers, "RetailLoyaltyCustomer", "RetailLoyCust", "AccountNum", "C-200") } });
            // The same keys must now return the updated account number.
            Assert.Equal("C-200", service.Read(new RetailLoyaltyCustomerServiceReadRequest { _entityKeyList = keys }).response.Xml.Descendants(Customers + "AccountNum").Single().Value);
        }

        [Fact]
        public void StoreIsCreatedReadAndUpdated()
        {
            RetailStoresService service = Server.Channel<RetailStoresService>("RetailRapidStart");
            AifEntityKeyList keys = service.Create(new RetailStoresServiceCreateRequest { _retailStores = new RetailStores { Xml = Document(Stores, "RetailStores", "RetailStoreTable", "StoreNumber", "S-1") } }).response;
            Assert.Equal("S-1", service.Read(new RetailStoresServiceReadRequest { _entityKeyList = keys }).response.Xml.Descendants(Stores + "StoreNumber").Single().Value);

            service.Update(new RetailStoresServiceUpdateRequest { _entityKeyList = keys, _retailStores = new RetailStores { Xml = Document(Stores, "RetailStores", "RetailStoreTable", "StoreNumber", "S-2") } });
            Assert.Equal("S-2", service.Read(new RetailStoresServiceReadRequest { _entityKeyList = keys }).response.Xml.Descendants(Stores + "StoreNumber").Single().Value);

            // Copies the real key elements and appends the unknown key under the same root name,
            // giving two keys of which only the first exists.
            AifEntityKeyList withUnknown = new AifEntityKeyList { Xml = new XElement(keys.Xml.Name, keys.Xml.Elements(), Unknown().Xml.Elements()) };
            // The update must fault because one of its keys is unknown.
            Server.Fault(service, s => s.Update(new RetailStoresServiceUpdateRequest { _entityKeyList = withUnknown, _retailStores = new RetailStores { Xml = Document(Stores, "RetailStores", "RetailStoreTable", "StoreNumber", "S-3") } }));
            // The known record must still hold S-2, so the failed update may change no record in
            // the list.
            Assert.Equal("S-2", service.Read(new RetailStoresServiceReadRequest { _entityKeyList = keys }).response.Xml.Descendants(Stores + "StoreNumber").Single().Value);
        }

        [Fact]
        public void UnknownKeyComesBackAsFault()
        {
            RetailStoresService service = Server.Channel<RetailStoresService>("RetailRapidStart");
            // Server.Fault fails the test unless the read throws a FaultException carrying an
            // AifFault.
            FaultException<AifFault> fault = Server.Fault(service, s => s.Read(new RetailStoresServiceReadRequest { _entityKeyList = Unknown() }));
            // The error message must quote the record id of the unknown key.
            Assert.Contains(fault.Detail.InfologMessageList, m => m.InfologMessageType == InfologMessageType.Error && m.Message == "Document '999999' does not exist.");
        }
    }
}
