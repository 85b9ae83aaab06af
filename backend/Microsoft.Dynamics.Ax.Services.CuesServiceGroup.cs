#pragma warning disable 1591

namespace Microsoft.Dynamics.Ax.Services
{
    
    /// <summary>
    /// Request for DeleteCueFromGroup. As a message contract, its own fields form the message
    /// layout, and with the default wrapping the body members sit inside one element named after
    /// the class.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceDeleteCueFromGroupRequest
    {
        
        /// <summary>
        /// Sent as a SOAP header rather than in the body. The same header name and namespace recur
        /// on every request class in this file, so the receiving side reads the context the same
        /// way for each operation.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;

        /// <summary>
        /// Order fixes each body element's position: cueId first, cueGroupId second, cueName third.
        /// Changing an Order value changes the wire layout and breaks peers built against the
        /// current one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long cueId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public long cueGroupId;
        
        /// <summary>
        /// The cue is named here as well as numbered by cueId. A string left unset stays null,
        /// while an unset long member goes out as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string cueName;
        
        /// <summary>
        /// Left empty because every field is public and set directly by the caller or during
        /// deserialization. A new instance therefore starts with null references and zero ids.
        /// </summary>
        public CuesServiceDeleteCueFromGroupRequest()
        {
        }
    }
    
    /// <summary>
    /// Has no body members, so the reply carries no data. Returning without an AifFault is the only
    /// sign the delete went through.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceDeleteCueFromGroupResponse
    {
        
        public CuesServiceDeleteCueFromGroupResponse()
        {
        }
    }

    /// <summary>
    /// Request for DeleteCueGroup. The group is identified by cueGroupId alone, the single body
    /// member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceDeleteCueGroupRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long cueGroupId;
        
        public CuesServiceDeleteCueGroupRequest()
        {
        }
    }
    
    /// <summary>
    /// Request for GetAvailableCues. It takes only a cue group id, and the response returns a list
    /// of CueData rather than a single cue.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetAvailableCuesRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long cueGroupId;
        
        public CuesServiceGetAvailableCuesRequest()
        {
        }
    }
    
    /// <summary>
    /// Empty reply to DeleteCueGroup, shaped like the reply to DeleteCueFromGroup.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceDeleteCueGroupResponse   {
        public CuesServiceDeleteCueGroupResponse()
        {
        }
    }
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetAvailableCuesResponse
    {
        
        /// <summary>
        /// The whole result travels as one body member named response. Every response class in this
        /// file that returns data uses this shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public System.Collections.Generic.List<global::Dynamics.Ax.Application.CueData> response;
        
        public CuesServiceGetAvailableCuesResponse()
        {
        }
    }

    /// <summary>
    /// Request for GetCueCount. It identifies the cue by cueId only.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetCueCountRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long cueId;
        
        public CuesServiceGetCueCountRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetCueCountResponse   {
        
        /// <summary>
        /// The count is a long. The matching sum operation returns a string instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long response;
        
        public CuesServiceGetCueCountResponse()
        {
        }
    }
    
    /// <summary>
    /// Request for GetCueGroupRecId. It finds a group by two strings, objectId and hostName,
    /// instead of a numeric id, and its response is the long id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetCueGroupRecIdRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string objectId;
        
        /// <summary>
        /// hostName also appears in the GetNewCueGroup request, so a group created there and one
        /// looked up here both involve a host name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string hostName;
        
        public CuesServiceGetCueGroupRecIdRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetCueGroupRecIdResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long response;
        
        public CuesServiceGetCueGroupRecIdResponse()
        {
        }
    }

    /// <summary>
    /// Request for GetCueGroup. It has the same shape as the GetLoadedCueGroup request: both carry
    /// one cueGroupId and get back a CueGroupData. Only the operation name tells the two calls
    /// apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetCueGroupRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long cueGroupId;
        
        public CuesServiceGetCueGroupRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetCueGroupResponse   {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.CueGroupData response;
        
        public CuesServiceGetCueGroupResponse()
        {
        }
    }
    
    /// <summary>
    /// Request for GetCue. It sends both ids and a modeled cue name as three ordered body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetCueRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long cueId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public long cueGroupId;
        
        /// <summary>
        /// This member is called modeledCueName, while the delete request uses cueName for its
        /// name. A peer matches body members by element name, so the field names here are part of
        /// the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string modeledCueName;
        
        public CuesServiceGetCueRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetCueResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.CueData response;
        
        public CuesServiceGetCueResponse()
        {
        }
    }

    /// <summary>
    /// Request for GetCueSum, keyed by cueId only like the count request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetCueSumRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long cueId;
        
        public CuesServiceGetCueSumRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetCueSumResponse   {
        
        /// <summary>
        /// The sum comes back as a string, unlike the long returned by the count operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string response;
        
        public CuesServiceGetCueSumResponse()
        {
        }
    }

    /// <summary>
    /// Request for GetLoadedCueGroup. It has the same single cueGroupId body as the GetCueGroup
    /// request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetLoadedCueGroupRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long cueGroupId;
        
        public CuesServiceGetLoadedCueGroupRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetLoadedCueGroupResponse   {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.CueGroupData response;
        
        public CuesServiceGetLoadedCueGroupResponse()
        {
        }
    }
    
    /// <summary>
    /// Request for GetLoadedModeledCueGroup. It finds the group by cueGroupName and tableContext
    /// instead of an id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetLoadedModeledCueGroupRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string cueGroupName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string tableContext;
        
        public CuesServiceGetLoadedModeledCueGroupRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetLoadedModeledCueGroupResponse
    {
        
        /// <summary>
        /// Carries the same CueGroupData type as the two id-based group responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.CueGroupData response;
        
        public CuesServiceGetLoadedModeledCueGroupResponse()
        {
        }
    }
    
    /// <summary>
    /// Request for GetModeledCueCount. It finds the cue by name and table context, with no numeric
    /// id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetModeledCueCountRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string cueName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string tableContext;
        
        public CuesServiceGetModeledCueCountRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetModeledCueCountResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long response;
        
        public CuesServiceGetModeledCueCountResponse()
        {
        }
    }
    
    /// <summary>
    /// Request for GetModeledCueSum. Besides the name and table context used by the modeled count,
    /// it also sends a cueGroupId as the third body member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetModeledCueSumRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string cueName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string tableContext;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public long cueGroupId;
        
        public CuesServiceGetModeledCueSumRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetModeledCueSumResponse
    {
        
        /// <summary>
        /// A string, matching the id-based GetCueSum response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string response;
        
        public CuesServiceGetModeledCueSumResponse()
        {
        }
    }
    
    /// <summary>
    /// Request for GetNewCueGroup. It sends three strings, a group name, a modeled cue group and a
    /// host name, and gets back a long in the response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetNewCueGroupRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string groupName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string modeledCueGroup;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string hostName;
        
        public CuesServiceGetNewCueGroupRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetNewCueGroupResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long response;
        
        public CuesServiceGetNewCueGroupResponse()
        {
        }
    }
    
    /// <summary>
    /// Request for GetSumFieldList. It sends both a cueId and a cueName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetSumFieldListRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long cueId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string cueName;
        
        public CuesServiceGetSumFieldListRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceGetSumFieldListResponse
    {
        
        /// <summary>
        /// Returned as a list of strings, one body member holding the whole list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public System.Collections.Generic.List<string> response;
        
        public CuesServiceGetSumFieldListResponse()
        {
        }
    }
    
    /// <summary>
    /// Request for SaveCuePersonalizationRow. It is the only request besides UpdateCueGroup that
    /// sends a whole data object, here a CueData, rather than ids or names.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceSaveCuePersonalizationRowRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.CueData cue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public long cueGroupId;
        
        public CuesServiceSaveCuePersonalizationRowRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceSaveCuePersonalizationRowResponse
    {
        
        /// <summary>
        /// The result is a bool, the only boolean response in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public bool response;
        
        public CuesServiceSaveCuePersonalizationRowResponse()
        {
        }
    }

    /// <summary>
    /// Request for UpdateCueGroup. It carries a complete CueGroupData as its single body member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceUpdateCueGroupRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public Microsoft.Dynamics.Ax.Services.CallContext context;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public global::Dynamics.Ax.Application.CueGroupData cueGroup;
        
        public CuesServiceUpdateCueGroupRequest()
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CuesServiceUpdateCueGroupResponse   {
        /// <summary>
        /// Like the delete replies, this response has no members, so success is signalled only by
        /// the absence of a fault.
        /// </summary>
        public CuesServiceUpdateCueGroupResponse()
        {
        }
    }
}
namespace Microsoft.Dynamics.Ax.Services
{
    using System.ServiceModel;
    
    
    /// <summary>
       /// Generated service interface for CuesService.
       /// </summary>
       [System.ServiceModel.ServiceContract(
          Name="CuesService",
          Namespace="http://tempuri.org")]
       [System.ServiceModel.ServiceKnownType("GetKnownTypes", typeof(ServiceHelper))]
    public interface CuesService
    {
        
        /// <summary>
        /// Every operation here declares AifFault as its fault contract, so a client can receive
        /// that type as a typed SOAP fault. Attribute order has no effect, which is why some
        /// methods list the fault contract first and others second.
        /// </summary>
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        [System.ServiceModel.OperationContractAttribute(
               Name="GetLoadedModeledCueGroup")]
        CuesServiceGetLoadedModeledCueGroupResponse Getloadedmodeledcuegroup(CuesServiceGetLoadedModeledCueGroupRequest GetLoadedModeledCueGroupRequest);

         /// <summary>
         /// Generated service operation for DeleteCueFromGroup request message.
         /// </summary>
         /// <param name="DeleteCueFromGroupRequest">DeleteCueFromGroup request message body.</param>
         /// <returns>DeleteCueFromGroup response message.</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        [System.ServiceModel.OperationContractAttribute(Name="DeleteCueFromGroup")]
        CuesServiceDeleteCueFromGroupResponse Deletecuefromgroup(CuesServiceDeleteCueFromGroupRequest DeleteCueFromGroupRequest);
        
        /// <summary>
        /// The Name value, not the C# method name, is the operation name on the wire. The method
        /// can be renamed freely, but changing Name breaks existing peers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="GetSumFieldList")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceGetSumFieldListResponse Getsumfieldlist(CuesServiceGetSumFieldListRequest GetSumFieldListRequest);

         /// <summary>
         /// Generated service operation for DeleteCueGroup request message.
         /// </summary>

        [System.ServiceModel.OperationContractAttribute(
               Name="DeleteCueGroup")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceDeleteCueGroupResponse Deletecuegroup(CuesServiceDeleteCueGroupRequest DeleteCueGroupRequest);
        
        /// <summary>
        /// Returns a CueGroupData for an id, the same result type as Getcuegroup and
        /// Getloadedmodeledcuegroup.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="GetLoadedCueGroup")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceGetLoadedCueGroupResponse Getloadedcuegroup(CuesServiceGetLoadedCueGroupRequest GetLoadedCueGroupRequest);
        
        /// <summary>
        /// Turns the objectId and hostName strings into the long group id used by the id-based
        /// operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="GetCueGroupRecId")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceGetCueGroupRecIdResponse Getcuegrouprecid(CuesServiceGetCueGroupRecIdRequest GetCueGroupRecIdRequest);
        
        /// <summary>
        /// Sends a CueData together with the group id and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="SaveCuePersonalizationRow")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceSaveCuePersonalizationRowResponse Savecuepersonalizationrow(CuesServiceSaveCuePersonalizationRowRequest SaveCuePersonalizationRowRequest);
        
        /// <summary>
        /// Modeled counterpart of Getcuesum: it uses a name, a table context and a group id instead
        /// of a cue id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="GetModeledCueSum")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceGetModeledCueSumResponse Getmodeledcuesum(CuesServiceGetModeledCueSumRequest GetModeledCueSumRequest);
        
        /// <summary>
        /// Returns a long for a new group built from the three strings in the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="GetNewCueGroup")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceGetNewCueGroupResponse Getnewcuegroup(CuesServiceGetNewCueGroupRequest GetNewCueGroupRequest);
        
        /// <summary>
        /// Returns the sum for a cue id as a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="GetCueSum")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceGetCueSumResponse Getcuesum(CuesServiceGetCueSumRequest GetCueSumRequest);
        
        /// <summary>
        /// Looks up one CueData from two ids and a modeled cue name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="GetCue")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceGetCueResponse Getcue(CuesServiceGetCueRequest GetCueRequest);
        
        /// <summary>
        /// Same request and response shapes as Getloadedcuegroup, distinguished only by the
        /// operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="GetCueGroup")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceGetCueGroupResponse Getcuegroup(CuesServiceGetCueGroupRequest GetCueGroupRequest);
        
        /// <summary>
        /// Returns a long count for a cue id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="GetCueCount")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceGetCueCountResponse Getcuecount(CuesServiceGetCueCountRequest GetCueCountRequest);
        
        /// <summary>
        /// Modeled counterpart of Getcuecount: it uses a name and a table context, and unlike the
        /// modeled sum it sends no group id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="GetModeledCueCount")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceGetModeledCueCountResponse Getmodeledcuecount(CuesServiceGetModeledCueCountRequest GetModeledCueCountRequest);
        
        /// <summary>
        /// Returns a list of CueData for a group id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(
               Name="GetAvailableCues")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        CuesServiceGetAvailableCuesResponse Getavailablecues(CuesServiceGetAvailableCuesRequest GetAvailableCuesRequest);
        
        /// <summary>
        /// Sends a whole CueGroupData and receives an empty response. As with the delete
        /// operations, an AifFault is the only way a failure reaches the caller.
        /// </summary>
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        [System.ServiceModel.OperationContractAttribute(
               Name="UpdateCueGroup")]
        CuesServiceUpdateCueGroupResponse Updatecuegroup(CuesServiceUpdateCueGroupRequest UpdateCueGroupRequest);
    }
}

#pragma warning restore 1591
