using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    /// <summary>
    /// The reply carries a single boolean in its body, the result of validating the budget account.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDimensionValidationServiceValidateBudgetAccountResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public bool response;
    }

    /// <summary>
    /// Single boolean body member with the same shape as the budget account reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDimensionValidationServiceValidateBudgetPlanningAccountResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public bool response;
    }

    /// <summary>
    /// Single boolean body member with the same shape as the other validation replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDimensionValidationServiceValidateLedgerAccountResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public bool response;
    }
}
