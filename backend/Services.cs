/*
 * Declares two WCF service contracts with the same shape: each has create, read and update
 * operations that take one request message and return one response message. Both contracts look up
 * extra serializable types through ServiceHelper, and every operation declares AifFault as a typed
 * fault.
 */
namespace Microsoft.Dynamics.Ax.Services
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.ServiceModel.Channels;
    using Microsoft.Dynamics.AX.Framework.Services;
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="RetailLoyaltyCustomerService")]
    [System.ServiceModel.ServiceKnownType("GetKnownTypes", typeof(ServiceHelper))]
    public interface RetailLoyaltyCustomerService
    {
        /// <summary>
        /// Clients call the lowercase wire name "update", not the C# method name Update.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="update")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailLoyaltyCustomerServiceUpdateResponse Update(RetailLoyaltyCustomerServiceUpdateRequest updateRequest);

        [System.ServiceModel.OperationContractAttribute(Name="read")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailLoyaltyCustomerServiceReadResponse Read(RetailLoyaltyCustomerServiceReadRequest readRequest);

        [System.ServiceModel.OperationContractAttribute(Name="create")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailLoyaltyCustomerServiceCreateResponse Create(RetailLoyaltyCustomerServiceCreateRequest createRequest);
    }

    /// <summary>
    /// Uses the same operation layout as the contract above, with store request and response types.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", Name="RetailStoresService")]
    [System.ServiceModel.ServiceKnownType("GetKnownTypes", typeof(ServiceHelper))]
    public interface RetailStoresService
    {
        [System.ServiceModel.OperationContractAttribute(Name="create")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailStoresServiceCreateResponse Create(RetailStoresServiceCreateRequest createRequest);

        [System.ServiceModel.OperationContractAttribute(Name="read")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailStoresServiceReadResponse Read(RetailStoresServiceReadRequest readRequest);

        [System.ServiceModel.OperationContractAttribute(Name="update")]
        [System.ServiceModel.FaultContract(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        RetailStoresServiceUpdateResponse Update(RetailStoresServiceUpdateRequest updateRequest);
    }
}
