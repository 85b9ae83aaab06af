/*
 * Tests the cues service on the "CuesServiceGroup" group and how the hosting layer turns results
 * and errors into replies. One test follows a cue group from creation to deletion. The others
 * force failures and check the fault reason, the Infolog messages and the Infolog header. Two
 * tests flip switches with Server.SetServiceHelper and set them back in finally blocks, so later
 * tests see the normal settings even after a failure. The last test reads the Infolog by
 * reflection to check how Infolog levels map to message types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.ServiceModel;
using CueData = Dynamics.Ax.Application.CueData;
using CueGroupData = Dynamics.Ax.Application.CueGroupData;
using Info = Dynamics.Ax.Application.Info;
using StandIn = Dynamics.Ax.Application.StandIn;
using Microsoft.Dynamics.Ax.Services;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Framework.Services;
using Xunit;

namespace Tests
{
    public class CuesTests
    {
        private readonly CuesService cues = Server.Channel<CuesService>("CuesServiceGroup");

        private long NewGroup(string name)
        {
            // The modeled group name is the group name with "Model" appended, and the host name is
            // this machine's.
            return cues.Getnewcuegroup(new CuesServiceGetNewCueGroupRequest { groupName = name, modeledCueGroup = name + "Model", hostName = Environment.MachineName }).response;
        }

        [Fact]
        public void CueGroupIsCreatedFilledCountedAndDeleted()
        {
            long groupId = NewGroup("Receivables");
            CueGroupData group = cues.Getcuegroup(new CuesServiceGetCueGroupRequest { cueGroupId = groupId }).response;
            Assert.Equal("Receivables", group.GroupName);

            // The fetched object is edited and sent back whole, and the next read shows the rename
            // was stored.
            group.GroupName = "Overdue receivables";
            cues.Updatecuegroup(new CuesServiceUpdateCueGroupRequest { cueGroup = group });
            Assert.Equal("Overdue receivables", cues.Getcuegroup(new CuesServiceGetCueGroupRequest { cueGroupId = groupId }).response.GroupName);

            CueData cue = new CueData { CueName = "Overdue", TableContext = "CustTrans", Values = new List<decimal> { 120.5m, 30m, 9.25m } };
            Assert.True(cues.Savecuepersonalizationrow(new CuesServiceSaveCuePersonalizationRowRequest { cue = cue, cueGroupId = groupId }).response);
            List<CueData> available = cues.Getavailablecues(new CuesServiceGetAvailableCuesRequest { cueGroupId = groupId }).response;
            long cueId = Assert.Single(available).RecId;

            // The count is the number of stored values, 3.
            Assert.Equal(3, cues.Getcuecount(new CuesServiceGetCueCountRequest { cueId = cueId }).response);
            Reply<CuesServiceGetCueSumResponse> sum = Server.Call(cues, c => c.Getcuesum(new CuesServiceGetCueSumRequest { cueId = cueId }));
            // The sum comes back as text: 120.5 + 30 + 9.25 = 159.75.
            Assert.Equal("159.75", sum.Result.response);
            Assert.Contains("Getcuesum(" + cueId + ")", sum.Lines(InfologMessageType.Info));

            cues.Deletecuegroup(new CuesServiceDeleteCueGroupRequest { cueGroupId = groupId });
            // The group has been deleted, so reading it must fault. The fault itself is not
            // inspected.
            Server.Fault(cues, c => c.Getcuegroup(new CuesServiceGetCueGroupRequest { cueGroupId = groupId }));
        }

        [Fact]
        public void ApplicationErrorBecomesFaultWithTheErrorMessageAndDetail()
        {
            // cueId -1 names no cue, so the count request fails inside the application.
            FaultException<AifFault> fault = Server.Fault(cues, c => c.Getcuecount(new CuesServiceGetCueCountRequest { cueId = -1 }));
            InfologMessage error = fault.Detail.InfologMessageList.Single(m => m.InfologMessageType == InfologMessageType.Error);
            Assert.Equal("Cue '-1' does not exist.", error.Message);
            // The test host runs with IncludeExceptionDetailInFaults on: the reason names the type.
            Assert.StartsWith(typeof(XppException).FullName + ": Cue '-1' does not exist.", fault.Reason.ToString());
        }

        [Fact]
        public void WithPropagateErrorsOffTheFaultHasNoMessagesButTheHeaderIsSent()
        {
            // With PropagateErrors off, the raw SOAP reply puts the text in the fault's Message
            // element and leaves InfologMessageList empty, yet the Infolog header still carries
            // the error.
            Server.SetServiceHelper("PropagateErrors", false);
            try
            {
                XDocument reply = Server.Post("CuesServiceGroup/CuesService", "http://tempuri.org/CuesService/GetCueGroup", "<CuesServiceGetCueGroupRequest xmlns=\"http://tempuri.org\"><cueGroupId>-2</cueGroupId></CuesServiceGetCueGroupRequest>");
                XNamespace fault = "http://schemas.microsoft.com/dynamics/2008/01/documents/Fault";
                Assert.Contains("Cue group '-2' does not exist.", reply.Descendants(fault + "Message").Single().Value);
                Assert.Empty(reply.Descendants(fault + "InfologMessageList").Elements());
                // The header element is named Infolog and sits in a namespace also named
                // "Infolog".
                Assert.Contains("Cue group '-2' does not exist.", reply.Descendants((XNamespace)"Infolog" + "Infolog").Single().Value);
            }
            finally
            {
                Server.SetServiceHelper("PropagateErrors", true);
            }
        }

        [Theory]
        [InlineData(false, false, "System.InvalidOperationException: not X++")]
        [InlineData(true, false, "System.InvalidOperationException: not X++")]
        [InlineData(true, true, "Microsoft.Dynamics.Ax.Xpp.XppException: not X++")]
        public void OtherAndWrappedExceptionsTakeTheirBranches(bool wrapped, bool xpp, string reason)
        {
            // The cast gives both branches of the conditional a common type so either exception
            // can be chosen.
            System.Exception thrown = xpp ? new XppException("not X++") : (System.Exception)new InvalidOperationException("not X++");
            // The wrapper is unwrapped: wrapped or not, the reason names the inner exception's
            // type, XppException only when an X++ exception was thrown.
            StandIn.NextException = wrapped ? new TargetInvocationException(thrown) : thrown;
            FaultException<AifFault> fault = Server.Fault(cues, c => c.Getcuesum(new CuesServiceGetCueSumRequest { cueId = 1 }));
            Assert.StartsWith(reason, fault.Reason.ToString());
        }

        [Fact]
        public void IntegrationHooksRunAroundTheOperation()
        {
            long groupId = NewGroup("Hooks");
            // With IntegrationEnabled on, the Info lines must be exactly the before hook, the
            // operation and the after hook, in that order.
            Server.SetServiceHelper("IntegrationEnabled", true);
            try
            {
                Reply<CuesServiceGetCueGroupResponse> reply = Server.Call(cues, c => c.Getcuegroup(new CuesServiceGetCueGroupRequest { cueGroupId = groupId }));
                Assert.Equal(new[] { "Beforeserviceoperation(CuesService)", "Getcuegroup(" + groupId + ")", "Afterserviceoperation(CuesService)" }, reply.Lines(InfologMessageType.Info));
            }
            finally
            {
                Server.SetServiceHelper("IntegrationEnabled", false);
            }
        }

        [Fact]
        public void InfologLevelsMapErrorAndWarningAndTheRestToInfo()
        {
            Info infolog = (Info)XppObjectBase.LoadVar4(1);
            infolog.Add(Dynamics.Ax.Application.Exception.Error, "e");
            infolog.Add(Dynamics.Ax.Application.Exception.Warning, "w");
            infolog.Add(Dynamics.Ax.Application.Exception.Deadlock, "d");
            infolog.Add(Dynamics.Ax.Application.Exception.Info, "i");
            // GetInfologMessages is looked up on ServiceHelper in the services assembly and
            // invoked as a static method with no arguments.
            MethodInfo read = typeof(CuesServiceGroup).Assembly.GetType("Microsoft.Dynamics.Ax.Services.ServiceHelper").GetMethod("GetInfologMessages");
            InfologMessage[] messages = (InfologMessage[])read.Invoke(null, null);
            // Error and Warning keep their types, while Deadlock and Info both become Info. The
            // order of the messages and their text are kept unchanged.
            Assert.Equal(new[] { InfologMessageType.Error, InfologMessageType.Warning, InfologMessageType.Info, InfologMessageType.Info }, messages.Select(m => m.InfologMessageType).ToArray());
            Assert.Equal(new[] { "e", "w", "d", "i" }, messages.Select(m => m.Message));
        }
    }
}
