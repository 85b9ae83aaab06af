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

    public class RetailLoyaltyCustomerService
    {
        private static readonly DocumentStore Customers = new DocumentStore(41);

        public AifEntityKeyList Create(RetailLoyCust retailLoyCust)
        {
            StandIn.Call("create", retailLoyCust);
            return Customers.Create(retailLoyCust);
        }

        public RetailLoyCust Read(AifEntityKeyList entityKeyList)
        {
            StandIn.Call("read", entityKeyList);
            return Customers.Read<RetailLoyCust>(entityKeyList);
        }

        public void Update(AifEntityKeyList entityKeyList, RetailLoyCust retailLoyCust)
        {
            StandIn.Call("update", entityKeyList, retailLoyCust);
            Customers.Update(entityKeyList, retailLoyCust);
        }
    }

    public class RetailStoresService
    {
        private static readonly DocumentStore Stores = new DocumentStore(42);

        public AifEntityKeyList Create(RetailStores retailStores)
        {
            StandIn.Call("create", retailStores);
            return Stores.Create(retailStores);
        }

        public RetailStores Read(AifEntityKeyList entityKeyList)
        {
            StandIn.Call("read", entityKeyList);
            return Stores.Read<RetailStores>(entityKeyList);
        }

        public void Update(AifEntityKeyList entityKeyList, RetailStores retailStores)
        {
            StandIn.Call("update", entityKeyList, retailStores);
            Stores.Update(entityKeyList, retailStores);
        }
    }
}
