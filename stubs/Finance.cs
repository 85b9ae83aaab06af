// Stand-in for the application server: the ledger account validations, the dimension focus, the
// subledger journal jobs and the recurring invoices that part 001 calls.
namespace Dynamics.Ax.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    [DataContract]
    public class DimensionAttributeValueContract
    {
        [DataMember] public string Name;
        [DataMember] public string Value;
    }

    /// <summary>A ledger account: the main account and its dimension values.</summary>
    [DataContract]
    public class LedgerAccountContract
    {
        [DataMember] public string MainAccount;
        [DataMember] public List<DimensionAttributeValueContract> Values;

        public override string ToString()
        {
            return string.Join("-", new[] { MainAccount }.Concat((Values ?? new List<DimensionAttributeValueContract>()).Select(v => v.Value)));
        }
    }

    [DataContract]
    public class BudgetAccountContract : LedgerAccountContract
    {
    }

    [DataContract]
    public class BudgetPlanningContract : LedgerAccountContract
    {
    }

    [DataContract]
    public class LedgerAccountValidationContract
    {
        [DataMember] public LedgerAccountContract LedgerAccount;
    }

    [DataContract]
    public class BudgetAccountValidationContract
    {
        [DataMember] public BudgetAccountContract BudgetAccount;
    }

    [DataContract]
    public class BudgetPlanningValidationContract
    {
        [DataMember] public BudgetPlanningContract BudgetPlanningAccount;
    }

    public class FinancialDimensionValidationService
    {
        public bool Validatebudgetaccount(BudgetAccountValidationContract contract)
        {
            StandIn.Call("Validatebudgetaccount", contract == null ? null : contract.BudgetAccount);
            return Valid(StandIn.Given(contract, "_budgetAccountValidationContract").BudgetAccount);
        }

        public bool Validatebudgetplanningaccount(BudgetPlanningValidationContract contract)
        {
            StandIn.Call("Validatebudgetplanningaccount", contract == null ? null : contract.BudgetPlanningAccount);
            return Valid(StandIn.Given(contract, "_budgetPlanningValidationContract").BudgetPlanningAccount);
        }

        public bool Validateledgeraccount(LedgerAccountValidationContract contract)
        {
            StandIn.Call("Validateledgeraccount", contract == null ? null : contract.LedgerAccount);
            return Valid(StandIn.Given(contract, "_ledgerAccountValidationContract").LedgerAccount);
        }

        /// <summary>
        /// An account is valid with a main account and a value for each dimension, each dimension
        /// named once; each fault is written as a Warning line.
        /// </summary>
        private static bool Valid(LedgerAccountContract account)
        {
            StandIn.Given(account, "account");
            List<string> faults = new List<string>();
            if (string.IsNullOrEmpty(account.MainAccount))
            {
                faults.Add("The main account is missing.");
            }
            List<DimensionAttributeValueContract> values = account.Values ?? new List<DimensionAttributeValueContract>();
            faults.AddRange(values.Where(v => string.IsNullOrEmpty(v.Value)).Select(v => "Dimension " + v.Name + " has no value."));
            faults.AddRange(values.GroupBy(v => v.Name).Where(g => g.Count() > 1).Select(g => "Dimension " + g.Key + " is given twice."));
            faults.ForEach(StandIn.Warning);
            return faults.Count == 0;
        }
    }

    public class DimensionFocusUpdateAsync
    {
        public void Deletehierarchy(long dimensionSetRecId)
        {
            StandIn.Call("Deletehierarchy", dimensionSetRecId);
            // In this stub the call is only logged and the id checked, and no dimension focus
            // hierarchy is removed; the application's service deletes the hierarchy on the server.
            StandIn.Require(dimensionSetRecId);
        }
    }

    [DataContract]
    public class SubledgerJournalizationRequest
    {
        [DataMember] public long SourceDocumentHeader;
        [DataMember] public DateTime AccountingDate;

        public override string ToString()
        {
            return SourceDocumentHeader + " on " + AccountingDate.ToString("yyyy-MM-dd");
        }
    }

    [DataContract]
    public class SubledgerJournalTransferRequest
    {
        [DataMember] public string Company;
        [DataMember] public DateTime ToDate;

        public override string ToString()
        {
            return Company + " to " + ToDate.ToString("yyyy-MM-dd");
        }
    }

    /// <summary>Serves the journalizer contract.</summary>
    public class SubledgerJournalizationOperation
    {
        public void Journalize(SubledgerJournalizationRequest request)
        {
            StandIn.Call("Journalize", request);
            // Here only the source document header is checked; no subledger entries are
            // journalized, unlike the application's operation, which journalizes the source
            // document.
            StandIn.Require(StandIn.Given(request, "subledgerJournalizationRequest").SourceDocumentHeader);
        }
    }

    public class SubledgerJournalTransferOperation
    {
        public void Executetransfer(SubledgerJournalTransferRequest request)
        {
            StandIn.Call("Executetransfer", request);
            // Only the company is checked in this stub and nothing is transferred, whereas the
            // application's operation transfers subledger journal entries to the general ledger.
            StandIn.Require(StandIn.Given(request, "subledgerJournalTransferRequest").Company, "Company");
        }
    }

    [DataContract]
    public class CustRecurrenceInvoiceDataContract
    {
        [DataMember] public string CustAccount;
        [DataMember] public DateTime InvoiceDate;

        public override string ToString()
        {
            return CustAccount + " on " + InvoiceDate.ToString("yyyy-MM-dd");
        }
    }

    public class CustRecurrenceInvoiceGenerationService
    {
        public void Generateinvoices(CustRecurrenceInvoiceDataContract contract)
        {
            StandIn.Call("Generateinvoices", contract);
            // The stub checks the customer account and creates no invoices, while the
            // application's service generates the recurring invoices.
            StandIn.Require(StandIn.Given(contract, "_custRecurrenceInvoiceDataContract").CustAccount, "CustAccount");
        }
    }
}
