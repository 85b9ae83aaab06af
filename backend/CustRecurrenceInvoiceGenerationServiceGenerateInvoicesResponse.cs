/*
 * Defines the WCF message contracts for generating recurrence invoices. The request puts the
 * caller's CallContext in a SOAP header and one CustRecurrenceInvoiceDataContract in the body. The
 * response has no members, so the reply body is empty.
 */
using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CustRecurrenceInvoiceGenerationServiceGenerateInvoicesRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public CustRecurrenceInvoiceDataContract _custRecurrenceInvoiceDataContract;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class CustRecurrenceInvoiceGenerationServiceGenerateInvoicesResponse
    {
    }
}
