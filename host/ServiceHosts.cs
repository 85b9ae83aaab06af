/*
 * Builds and opens one WCF host for each concrete ServiceGroup class found in the assembly of
 * CuesServiceGroup, and gives the open hosts back to the caller. Each host is placed under the
 * base address, with one endpoint for each service contract the class implements. Every host gets
 * a debug behavior set from the caller's flag. It also gets a FaultHeaders behavior, which
 * registers one shared instance as the error handler on all of the host's channel dispatchers.
 */
namespace Host
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.Threading;
    using Microsoft.Dynamics.Ax.Services;

    /// <summary>
    /// Opens one ServiceHost per service-group class of the library, with one BasicHttpBinding
    /// endpoint per service contract that the class implements.
    /// </summary>
    public static class ServiceHosts
    {
        public static List<ServiceHost> Open(string baseAddress, bool includeExceptionDetailInFaults)
        {
            // Mono's pool starts with one worker per core and adds them slowly, while the listeners hold about 60: leave room for them and the calls in flight.
            ThreadPool.SetMinThreads(128, 128);
            List<ServiceHost> hosts = new List<ServiceHost>();
            // Sorting by name makes the hosts open, and their endpoints get listed, in the same
            // order on every run.
            IEnumerable<Type> serviceGroups = typeof(CuesServiceGroup).Assembly.GetTypes()
                .Where(type => typeof(ServiceGroup).IsAssignableFrom(type) && !type.IsAbstract)
                .OrderBy(type => type.Name);
            foreach (Type serviceGroup in serviceGroups)
            {
                ServiceHost host = new ServiceHost(serviceGroup, new Uri(baseAddress.TrimEnd('/') + "/" + serviceGroup.Name));
                foreach (Type contract in serviceGroup.GetInterfaces())
                {
                    // Interfaces without ServiceContractAttribute get no endpoint.
                    ServiceContractAttribute attribute = (ServiceContractAttribute)Attribute.GetCustomAttribute(contract, typeof(ServiceContractAttribute));
                    if (attribute != null)
                    {
                        // The address is relative to the host's base address, so it resolves to
                        // baseAddress/GroupName/ContractName, or to the attribute's Name when one
                        // is set.
                        host.AddServiceEndpoint(contract, new BasicHttpBinding(), attribute.Name ?? contract.Name);
                    }
                }
                // Behaviors is a collection keyed by type, and adding a second
                // ServiceDebugBehavior would throw. Any existing instance, for example one from
                // configuration, is therefore reused and only its flag is overwritten.
                ServiceDebugBehavior debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
                if (debug == null)
                {
                    debug = new ServiceDebugBehavior();
                    host.Description.Behaviors.Add(debug);
                }
                debug.IncludeExceptionDetailInFaults = includeExceptionDetailInFaults;
                // This must be added before Open, because ApplyDispatchBehavior runs during Open,
                // once the channel dispatchers exist.
                host.Description.Behaviors.Add(new FaultHeaders());
                host.Open();
                hosts.Add(host);
            }
            return hosts;
        }

        /// <summary>
        /// Sends the reply headers that an operation added on a fault reply too, as the application
        /// server does; this runtime leaves them off faults.
        /// </summary>
        private class FaultHeaders : IServiceBehavior, IErrorHandler
        {
            public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
            {
                foreach (ChannelDispatcher dispatcher in host.ChannelDispatchers)
                {
                    // One instance serves every dispatcher. It keeps no state of its own and reads
                    // the current call through OperationContext.Current.
                    dispatcher.ErrorHandlers.Add(this);
                }
            }

            public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
            {
                OperationContext context = OperationContext.Current;
                FaultException faultException = error as FaultException;
                // A FaultException that has no fault message yet gets one built from its own fault
                // and action. For other exceptions fault stays null, so the runtime's default
                // fault is sent without copied headers.
                if (fault == null && faultException != null)
                {
                    fault = Message.CreateMessage(version, faultException.CreateMessageFault(), faultException.Action);
                }
                if (fault != null && context != null)
                {
                    for (int i = 0; i < context.OutgoingMessageHeaders.Count; i++)
                    {
                        MessageHeaderInfo header = context.OutgoingMessageHeaders[i];
                        // FindHeader returns -1 when the fault has no header with that name and
                        // namespace. Headers the fault already carries are therefore not
                        // duplicated.
                        if (fault.Headers.FindHeader(header.Name, header.Namespace) < 0)
                        {
                            fault.Headers.CopyHeaderFrom(context.OutgoingMessageHeaders, i);
                        }
                    }
                }
            }

            public bool HandleError(Exception error)
            {
                // Returning false leaves the runtime's own handling of the error unchanged; this
                // class only shapes the fault message.
                return false;
            }

            public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters)
            {
            }

            public void Validate(ServiceDescription description, ServiceHostBase host)
            {
            }
        }
    }
}
