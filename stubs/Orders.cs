// Stand-in for the application server: the purchase, sales, intercompany and warehouse jobs that
// part 001 calls. Each records in the infolog what reached it.
namespace Dynamics.Ax.Application
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class PurchCORJobDeliveryDueContract
    {
        [DataMember] public string PurchId;

        public override string ToString()
        {
            return PurchId;
        }
    }

    public class PurchCORJobDeliveryDue
    {
        public void Submittoworkflow(PurchCORJobDeliveryDueContract contract)
        {
            StandIn.Call("Submittoworkflow", contract);
            StandIn.Require(StandIn.Given(contract, "_dataContract").PurchId, "PurchId");
        }
    }

    [DataContract]
    public class PurchFinalizeContract
    {
        [DataMember] public string PurchId;

        public override string ToString()
        {
            return PurchId;
        }
    }

    public class PurchFinalizeService
    {
        public void Finalizepurchorder(PurchFinalizeContract contract)
        {
            StandIn.Call("Finalizepurchorder", contract);
            StandIn.Require(StandIn.Given(contract, "_dataContract").PurchId, "PurchId");
        }
    }

    /// <summary>One quotation from a template quotation for each customer account.</summary>
    [DataContract]
    public class SalesQuotationMassCreateContract
    {
        [DataMember] public string QuotationId;
        [DataMember] public List<string> CustAccounts;

        public override string ToString()
        {
            return QuotationId + " for " + string.Join(" ", CustAccounts ?? new List<string>());
        }
    }

    public class SalesQuotationMassCreate
    {
        public void Createmassquotations(SalesQuotationMassCreateContract contract)
        {
            StandIn.Call("Createmassquotations", contract);
            StandIn.Require(StandIn.Given(contract, "_dataContract").QuotationId, "QuotationId");
            StandIn.Given(contract.CustAccounts, "CustAccounts").ForEach(account => StandIn.Require(account, "CustAccount"));
        }
    }

    public class SalesUpdateConfirmDatesAsync
    {
        public void Updateconfirmeddates(string tableName, long recId)
        {
            StandIn.Call("Updateconfirmeddates", tableName, recId);
            StandIn.Require(tableName, "_tableName");
            StandIn.Require(recId);
        }
    }

    public class InterCompanyCheckOrder
    {
        public void Checkorder()
        {
            // The body checks no order, since the method takes none, whereas the application's
            // class runs its intercompany order checks.
            StandIn.Call("Checkorder");
        }
    }

    [DataContract]
    public class WMSLocationLoadDataContract
    {
        [DataMember] public string InventLocationId;
        [DataMember] public string WMSLocationId;

        public override string ToString()
        {
            return InventLocationId + "/" + WMSLocationId;
        }
    }

    public class WMSLocationLoadService
    {
        public void Sumupload(WMSLocationLoadDataContract contract)
        {
            StandIn.Call("Sumupload", contract);
            StandIn.Require(StandIn.Given(contract, "_dataContract").WMSLocationId, "WMSLocationId");
        }
    }
}
