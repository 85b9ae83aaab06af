namespace Host
{
    using System;
    using System.Configuration;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Threading;

    /// <summary>
    /// Serves the services until it is stopped. Arguments: the base address, then whether faults
    /// carry exception detail; each defaults to its appSettings value.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string baseAddress = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["BaseAddress"];
            bool includeExceptionDetailInFaults = bool.Parse(args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["IncludeExceptionDetailInFaults"]);
            ManualResetEvent stopped = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };
            foreach (ServiceHost host in ServiceHosts.Open(baseAddress, includeExceptionDetailInFaults))
            {
                foreach (ServiceEndpoint endpoint in host.Description.Endpoints)
                {
                    Console.WriteLine(endpoint.Address.Uri);
                }
            }
            Console.WriteLine("Serving; Ctrl+C stops.");
            stopped.WaitOne();
        }
    }
}
