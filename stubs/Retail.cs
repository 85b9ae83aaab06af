// Stand-in for the application server: the application's retail document services (part 004), with
// their documents kept in memory for the life of the process.
namespace Dynamics.Ax.Application
{
    public class RetailLoyCust : ApplicationDocument
    {
    }

    public class RetailStores : ApplicationDocument
    {
    }

    /// <summary>A retail document service: its documents are created, read and updated.</summary>
    public abstract class RetailDocuments<TDocument> : DocumentService<TDocument> where TDocument : ApplicationDocument, new()
    {
        protected RetailDocuments(DocumentStore documents) : base(documents)
        {
        }

        public void Update(AifEntityKeyList entityKeyList, TDocument document)
        {
            StandIn.Call("update", entityKeyList, document);
            Documents.Update(entityKeyList, document);
        }
    }

    public class RetailLoyaltyCustomerService : RetailDocuments<RetailLoyCust>
    {
        private static readonly DocumentStore Customers = new DocumentStore(41);

        public RetailLoyaltyCustomerService() : base(Customers)
        {
        }
    }

    public class RetailStoresService : RetailDocuments<RetailStores>
    {
        private static readonly DocumentStore Stores = new DocumentStore(42);

        public RetailStoresService() : base(Stores)
        {
        }
    }
}
