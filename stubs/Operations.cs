// Stand-in for the application server: the help configuration and the operation framework's
// service (progress, controllers, data contracts, batch jobs) that part 001 calls.
namespace Dynamics.Ax.Application
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    public class SysHelpConfiguration
    {
        private const int HelpConfigurationTable = 3;
        private static string helpServerLocation;

        public void Sethelpserverlocationsvc(string location)
        {
            StandIn.Call("Sethelpserverlocationsvc", location);
            helpServerLocation = StandIn.Require(location, "_helpServerLocation");
            StandIn.Changed(HelpConfigurationTable);
        }

        /// <summary>The location last set; null before any is set.</summary>
        public string Gethelpserverlocationsvc()
        {
            StandIn.Call("Gethelpserverlocationsvc");
            return helpServerLocation;
        }
    }

    /// <summary>The progress of one call's batch task.</summary>
    [DataContract]
    public class SysOperationProgressData
    {
        [DataMember] public Guid CallId;
        [DataMember] public long BatchTaskId;
    }

    /// <summary>A known type of the services; no operation carries it.</summary>
    [DataContract]
    public class SysOperationProgressBarData
    {
    }

    /// <summary>
    /// A controller is packed here as its class id, a colon and its state; data contracts are
    /// packed as XML.
    /// </summary>
    public class SysOperationFrameworkService
    {
        public SysOperationProgressData Getprogressdata(Guid callId, long batchTaskId)
        {
            StandIn.Call("Getprogressdata", callId, batchTaskId);
            if (callId == Guid.Empty)
            {
                throw StandIn.Error("callId is empty.");
            }
            return new SysOperationProgressData { CallId = callId, BatchTaskId = batchTaskId };
        }

        /// <summary>Runs no batch jobs, so a job asked about has completed.</summary>
        public bool Waitforbatchjobcompletion(long recId)
        {
            StandIn.Call("Waitforbatchjobcompletion", recId);
            StandIn.Require(recId);
            return true;
        }

        /// <summary>From its defaults a controller keeps no state.</summary>
        public string Initializecontroller(int controllerClassId, string packedController, bool calledFromInitParmDefault)
        {
            StandIn.Call("Initializecontroller", controllerClassId, packedController, calledFromInitParmDefault);
            return StandIn.Require(controllerClassId) + ":" + (calledFromInitParmDefault ? "" : packedController);
        }

        /// <summary>Empty when the controller is packed for that class, else the fault.</summary>
        public string Validatecontroller(int controllerClassId, string packedController)
        {
            StandIn.Call("Validatecontroller", controllerClassId, packedController);
            return (packedController ?? "").StartsWith(controllerClassId + ":") ? "" : "The controller is not packed for class " + controllerClassId + ".";
        }

        /// <summary>From their defaults the data contracts keep no members.</summary>
        public string Initializedatacontracts(string packedDataContracts, bool calledFromInitParmDefault)
        {
            StandIn.Call("Initializedatacontracts", packedDataContracts, calledFromInitParmDefault);
            XElement contracts = Parse(packedDataContracts);
            if (contracts == null)
            {
                throw StandIn.Error("packedDataContracts is not XML.");
            }
            if (calledFromInitParmDefault)
            {
                contracts.RemoveNodes();
            }
            return contracts.ToString(SaveOptions.DisableFormatting);
        }

        public bool Validatedatacontracts(string packedDataContracts)
        {
            StandIn.Call("Validatedatacontracts", packedDataContracts);
            return Parse(packedDataContracts) != null;
        }

        /// <summary>The packed data contracts, or null (with a Warning line) when they are not XML.</summary>
        private static XElement Parse(string packedDataContracts)
        {
            try
            {
                return XElement.Parse(StandIn.Require(packedDataContracts, "packedDataContracts"));
            }
            catch (XmlException e)
            {
                StandIn.Warning(e.Message);
                return null;
            }
        }
    }
}
