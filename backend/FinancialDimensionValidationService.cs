/*
 * Defines message contracts for three validation operations that share one shape: budget account,
 * budget planning account and ledger account. Each request sends the CallContext as a SOAP header
 * named CallContext and one validation contract as its single body element. Each response returns
 * a single bool. The three validation contract types are among those listed by
 * ServiceHelper.GetKnownTypes.
 */
using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDimensionValidationServiceValidateBudgetAccountRequest
    {
        /// <summary>
        /// The Name and Namespace given here fix the SOAP header element that clients must send.
        /// Changing either makes existing callers' CallContext headers go unmatched.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public BudgetAccountValidationContract _budgetAccountValidationContract;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDimensionValidationServiceValidateBudgetAccountResponse
    {
        /// <summary>
        /// The only body element of the reply, holding the boolean result of the budget account
        /// check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public bool response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDimensionValidationServiceValidateBudgetPlanningAccountRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// Order=1 places this contract as the first and only element of the request body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public BudgetPlanningValidationContract _budgetPlanningValidationContract;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDimensionValidationServiceValidateBudgetPlanningAccountResponse
    {
        /// <summary>
        /// Boolean result of the budget planning check, sent as the sole reply body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public bool response;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDimensionValidationServiceValidateLedgerAccountRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <summary>
        /// The ledger variant's request body is, like the other two, a single typed contract rather
        /// than separate fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LedgerAccountValidationContract _ledgerAccountValidationContract;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDimensionValidationServiceValidateLedgerAccountResponse
    {
        /// <summary>
        /// Boolean result of the ledger account check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public bool response;
    }
}
