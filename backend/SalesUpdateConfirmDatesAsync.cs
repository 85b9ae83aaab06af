/*
 * Defines the contracts for updating confirmed dates. The request carries the CallContext header
 * and two body elements that name a table and a record id within it. The response class is empty.
 */
using System.ServiceModel;
using Dynamics.Ax.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Services;

namespace Microsoft.Dynamics.Ax.Services
{
    [System.ServiceModel.MessageContractAttribute()]
    public class SalesUpdateConfirmDatesAsyncUpdateConfirmedDatesRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string _tableName;
        
        /// <summary>
        /// Order=2 puts the record id after the table name in the body; swapping the Order values
        /// changes the element order clients must send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public long _recId;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SalesUpdateConfirmDatesAsyncUpdateConfirmedDatesResponse
    {
    }
}
