// Stand-in for the application server: the cues service of the application, with cue groups and
// their cues kept in memory for the life of the process.
namespace Dynamics.Ax.Application
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class CueData
    {
        [DataMember] public long RecId;
        [DataMember] public string CueName;
        [DataMember] public string TableContext;
        [DataMember] public List<string> SumFields;
        [DataMember] public List<decimal> Values;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dynamics.Ax.Application")]
    public class CueGroupData
    {
        [DataMember] public long RecId;
        [DataMember] public string GroupName;
        [DataMember] public string ModeledCueGroup;
        [DataMember] public string HostName;
        [DataMember] public List<CueData> Cues;
    }

    public class CuesService
    {
        private const int CueGroupTable = 1;
        private const int CueTable = 2;
        private static readonly Dictionary<long, CueGroupData> Groups = new Dictionary<long, CueGroupData>();
        private static readonly Dictionary<long, List<CueData>> GroupCues = new Dictionary<long, List<CueData>>();
        private static long lastRecId;

        public long Getnewcuegroup(string groupName, string modeledCueGroup, string hostName)
        {
            StandIn.Call("Getnewcuegroup", groupName, modeledCueGroup, hostName);
            CueGroupData group = new CueGroupData { RecId = ++lastRecId, GroupName = StandIn.Require(groupName, "groupName"), ModeledCueGroup = modeledCueGroup, HostName = hostName };
            Groups[group.RecId] = group;
            GroupCues[group.RecId] = new List<CueData>();
            StandIn.Changed(CueGroupTable);
            return group.RecId;
        }

        public CueGroupData Getcuegroup(long cueGroupId)
        {
            StandIn.Call("Getcuegroup", cueGroupId);
            return Copy(StandIn.Find(Groups, cueGroupId, "Cue group"), null);
        }

        public CueGroupData Getloadedcuegroup(long cueGroupId)
        {
            StandIn.Call("Getloadedcuegroup", cueGroupId);
            return Copy(StandIn.Find(Groups, cueGroupId, "Cue group"), GroupCues[cueGroupId]);
        }

        public CueGroupData Getloadedmodeledcuegroup(string cueGroupName, string tableContext)
        {
            StandIn.Call("Getloadedmodeledcuegroup", cueGroupName, tableContext);
            StandIn.Require(cueGroupName, "cueGroupName");
            CueGroupData group = Groups.Values.FirstOrDefault(g => g.ModeledCueGroup == cueGroupName);
            if (group == null)
            {
                throw StandIn.Error("Cue group '" + cueGroupName + "' does not exist.");
            }
            return Copy(group, GroupCues[group.RecId].Where(c => c.TableContext == tableContext).ToList());
        }

        public long Getcuegrouprecid(string objectId, string hostName)
        {
            StandIn.Call("Getcuegrouprecid", objectId, hostName);
            StandIn.Require(objectId, "objectId");
            CueGroupData group = Groups.Values.FirstOrDefault(g => g.ModeledCueGroup == objectId && g.HostName == hostName);
            if (group == null)
            {
                throw StandIn.Error("Cue group '" + objectId + "' on '" + hostName + "' does not exist.");
            }
            return group.RecId;
        }

        public void Updatecuegroup(CueGroupData cueGroup)
        {
            StandIn.Call("Updatecuegroup", cueGroup == null ? null : (object)cueGroup.RecId);
            StandIn.Find(Groups, StandIn.Given(cueGroup, "cueGroup").RecId, "Cue group");
            Groups[cueGroup.RecId] = Copy(cueGroup, null);
            StandIn.Changed(CueGroupTable);
        }

        public void Deletecuegroup(long cueGroupId)
        {
            StandIn.Call("Deletecuegroup", cueGroupId);
            StandIn.Find(Groups, cueGroupId, "Cue group");
            Groups.Remove(cueGroupId);
            GroupCues.Remove(cueGroupId);
            StandIn.Changed(CueGroupTable);
            StandIn.Changed(CueTable);
        }

        public bool Savecuepersonalizationrow(CueData cue, long cueGroupId)
        {
            StandIn.Call("Savecuepersonalizationrow", cue == null ? null : cue.CueName, cueGroupId);
            List<CueData> cues = StandIn.Find(GroupCues, cueGroupId, "Cue group");
            StandIn.Require(StandIn.Given(cue, "cue").CueName, "CueName");
            cues.RemoveAll(c => c.RecId == cue.RecId);
            if (cue.RecId == 0)
            {
                cue.RecId = ++lastRecId;
            }
            cues.Add(cue);
            StandIn.Changed(CueTable);
            return true;
        }

        public void Deletecuefromgroup(long cueId, long cueGroupId, string cueName)
        {
            StandIn.Call("Deletecuefromgroup", cueId, cueGroupId, cueName);
            CueData cue = FindCue(cueId, cueGroupId, cueName);
            GroupCues[cueGroupId].Remove(cue);
            StandIn.Changed(CueTable);
        }

        public CueData Getcue(long cueId, long cueGroupId, string modeledCueName)
        {
            StandIn.Call("Getcue", cueId, cueGroupId, modeledCueName);
            return FindCue(cueId, cueGroupId, modeledCueName);
        }

        public Microsoft.Dynamics.Ax.Xpp.List Getavailablecues(long cueGroupId)
        {
            StandIn.Call("Getavailablecues", cueGroupId);
            return Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection(StandIn.Find(GroupCues, cueGroupId, "Cue group"), Microsoft.Dynamics.Ax.Xpp.Types.Class);
        }

        public Microsoft.Dynamics.Ax.Xpp.List Getsumfieldlist(long cueId, string cueName)
        {
            StandIn.Call("Getsumfieldlist", cueId, cueName);
            return Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection(CueById(cueId).SumFields ?? new List<string>(), Microsoft.Dynamics.Ax.Xpp.Types.String);
        }

        public long Getcuecount(long cueId)
        {
            StandIn.Call("Getcuecount", cueId);
            // The count and the sum come from the Values stored on the cue. The application
            // instead runs the cue's query against its table.
            return Values(CueById(cueId)).Count();
        }

        public string Getcuesum(long cueId)
        {
            StandIn.Call("Getcuesum", cueId);
            return Values(CueById(cueId)).Sum().ToString(CultureInfo.InvariantCulture);
        }

        public long Getmodeledcuecount(string cueName, string tableContext)
        {
            StandIn.Call("Getmodeledcuecount", cueName, tableContext);
            return Modeled(StandIn.Require(cueName, "cueName"), tableContext, null).Count();
        }

        public string Getmodeledcuesum(string cueName, string tableContext, long cueGroupId)
        {
            StandIn.Call("Getmodeledcuesum", cueName, tableContext, cueGroupId);
            StandIn.Find(GroupCues, cueGroupId, "Cue group");
            return Modeled(StandIn.Require(cueName, "cueName"), tableContext, cueGroupId).Sum().ToString(CultureInfo.InvariantCulture);
        }

        private static IEnumerable<decimal> Values(CueData cue)
        {
            return cue.Values ?? Enumerable.Empty<decimal>();
        }

        /// <summary>The values of the cues of that name and table context, in one group or in all.</summary>
        private static IEnumerable<decimal> Modeled(string cueName, string tableContext, long? cueGroupId)
        {
            return GroupCues.Where(g => cueGroupId == null || g.Key == cueGroupId)
                .SelectMany(g => g.Value)
                .Where(c => c.CueName == cueName && c.TableContext == tableContext)
                .SelectMany(Values);
        }

        private static CueData CueById(long cueId)
        {
            CueData cue = GroupCues.Values.SelectMany(c => c).FirstOrDefault(c => c.RecId == cueId);
            if (cue == null)
            {
                throw StandIn.Error("Cue '" + cueId + "' does not exist.");
            }
            return cue;
        }

        /// <summary>A cue of a group, by its id, or by its name where no id is given.</summary>
        private static CueData FindCue(long cueId, long cueGroupId, string cueName)
        {
            CueData cue = StandIn.Find(GroupCues, cueGroupId, "Cue group").FirstOrDefault(c => cueId != 0 ? c.RecId == cueId : c.CueName == cueName);
            if (cue == null)
            {
                throw StandIn.Error("Cue '" + (cueId != 0 ? cueId.ToString() : cueName) + "' is not in cue group '" + cueGroupId + "'.");
            }
            return cue;
        }

        private static CueGroupData Copy(CueGroupData group, List<CueData> cues)
        {
            return new CueGroupData { RecId = group.RecId, GroupName = group.GroupName, ModeledCueGroup = group.ModeledCueGroup, HostName = group.HostName, Cues = cues };
        }
    }
}
