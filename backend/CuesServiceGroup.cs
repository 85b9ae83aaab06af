namespace Microsoft.Dynamics.Ax.Services
{
    using global::Dynamics.Ax.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Framework.Services;
    using System;
    using Exception = System.Exception;
    using System.Reflection;
    using System.ServiceModel;
    
    /// <summary>
    /// WCF endpoint for the cues contract. Every operation has the same shape: a new application
    /// CuesService, optional interceptor hooks around the call, X++ and reflection errors turned
    /// into fault exceptions, and infolog messages written to the reply header. A change to that
    /// shape has to be repeated in each operation.
    /// </summary>
    public class CuesServiceGroup : ServiceGroup , CuesService
    {
        /// <summary>
        /// Returns the loaded modeled cue group for a cue group name and table context.
        /// </summary>
        CuesServiceGetLoadedModeledCueGroupResponse CuesService.Getloadedmodeledcuegroup(CuesServiceGetLoadedModeledCueGroupRequest GetLoadedModeledCueGroupRequest)
        {
            CuesServiceGetLoadedModeledCueGroupResponse CuesServiceGetLoadedModeledCueGroupResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            // Created before the try, so the caller gets a response object even when the operation
            // has nothing to fill in.
            CuesServiceGetLoadedModeledCueGroupResponse1 = new CuesServiceGetLoadedModeledCueGroupResponse();
            // A new application service is created per call, so no state is kept between calls
            // here. The interceptor hooks receive this same instance.
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            // Used only on the X++ error paths, as the log passed to handleProcessingException.
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            // This stays null unless integration is enabled. Both hook calls are guarded by the
            // same flag, so the after hook only runs where this method created the interceptor.
            AifWcfInterceptor1 = null;
            // Null means the infolog has not been read yet; the finally block tests for it to
            // decide whether to read it itself.
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    // This runs with the same service instance before the operation. If it throws,
                    // the operation never runs and the error is turned into a fault like any
                    // other.
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                // Request fields are passed by position: cue group name first, table context
                // second. The application result is stored unchanged in response.
                CuesServiceGetLoadedModeledCueGroupResponse1.response = CuesService1.Getloadedmodeledcuegroup(GetLoadedModeledCueGroupRequest.cueGroupName, GetLoadedModeledCueGroupRequest.tableContext);
                if (ServiceHelper.IntegrationEnabled)
                {
                    // Skipped whenever the operation throws, so a before hook can run without a
                    // matching after hook.
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                // This is read before handleProcessingException runs inside the throw below, so
                // the fault holds the infolog as it stood when the error surfaced. With
                // PropagateErrors off, the fault gets no messages (null).
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Only X++ errors go through handleProcessingException, with the per-call
                // AifInfoLog. Its result goes into the fault together with the captured messages
                // and the two flags that decide how much detail the caller sees.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // The infolog is read before unwrapping, so the messages are captured for both
                // branches below.
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Calls made through reflection arrive wrapped in TargetInvocationException.
                // Unwrapping here lets an X++ error raised that way take the same path as one
                // caught directly, including handleProcessingException.
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    // This fault has the same shape as the direct X++ catch, but it is built from
                    // the unwrapped inner exception rather than the wrapper.
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // Causes other than X++ errors skip handleProcessingException. If the wrapper
                    // has no inner exception, the wrapper itself is reported rather than passing
                    // null on.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // This catch-all takes anything not matched above. It must stay last, because C#
                // rejects a general catch placed ahead of a more specific one.
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // No handleProcessingException here; the fault is built only from the exception
                // and the captured messages.
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // This runs on success and on every fault path, before the fault leaves the
                // method. On success the variable is still null, so the infolog is read here.
                // After a caught error with PropagateErrors set, the list captured in the catch is
                // reused, so the header and the fault carry the same messages. With
                // PropagateErrors off, the catch leaves it null and the header gets a fresh read.
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            // Reached only on success, because every catch ends in a throw.
            return CuesServiceGetLoadedModeledCueGroupResponse1;
        }
        /// <summary>
        /// Deletes a cue from a group. The application call returns nothing, so the response is
        /// sent back empty.
        /// </summary>
        CuesServiceDeleteCueFromGroupResponse CuesService.Deletecuefromgroup(CuesServiceDeleteCueFromGroupRequest DeleteCueFromGroupRequest)
        {
            CuesServiceDeleteCueFromGroupResponse CuesServiceDeleteCueFromGroupResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceDeleteCueFromGroupResponse1 = new CuesServiceDeleteCueFromGroupResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                // The arguments go in as cue id, cue group id, cue name; reordering them would
                // silently pass the wrong values.
                CuesService1.Deletecuefromgroup(DeleteCueFromGroupRequest.cueId, DeleteCueFromGroupRequest.cueGroupId, DeleteCueFromGroupRequest.cueName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // As in the other operations, this attaches the infolog to the reply header on
                // both success and failure.
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            // The response stays empty on success; a failed delete leaves through a fault instead.
            return CuesServiceDeleteCueFromGroupResponse1;
        }
        /// <summary>
        /// Returns the sum field names for a cue, identified by cue id and cue name. The X++ list
        /// is converted to a .NET collection of strings.
        /// </summary>
        CuesServiceGetSumFieldListResponse CuesService.Getsumfieldlist(CuesServiceGetSumFieldListRequest GetSumFieldListRequest)
        {
            CuesServiceGetSumFieldListResponse CuesServiceGetSumFieldListResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceGetSumFieldListResponse1 = new CuesServiceGetSumFieldListResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                // The conversion sits inside the try, so a failure while converting is reported as
                // a fault and skips the after hook, just like a failure of the call itself.
                CuesServiceGetSumFieldListResponse1.response = List.XppCollectionToDotNetCollection<string>(CuesService1.Getsumfieldlist(GetSumFieldListRequest.cueId, GetSumFieldListRequest.cueName));
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceGetSumFieldListResponse1;
        }
        /// <summary>
        /// Deletes a whole cue group by id; the response carries no data.
        /// </summary>
        CuesServiceDeleteCueGroupResponse CuesService.Deletecuegroup(CuesServiceDeleteCueGroupRequest DeleteCueGroupRequest)
        {
            CuesServiceDeleteCueGroupResponse CuesServiceDeleteCueGroupResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceDeleteCueGroupResponse1 = new CuesServiceDeleteCueGroupResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                // Only the group id is sent.
                CuesService1.Deletecuegroup(DeleteCueGroupRequest.cueGroupId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceDeleteCueGroupResponse1;
        }
        /// <summary>
        /// Returns a loaded cue group by id. Unlike Getloadedmodeledcuegroup, it takes the group id
        /// rather than a name and table context.
        /// </summary>
        CuesServiceGetLoadedCueGroupResponse CuesService.Getloadedcuegroup(CuesServiceGetLoadedCueGroupRequest GetLoadedCueGroupRequest)
        {
            CuesServiceGetLoadedCueGroupResponse CuesServiceGetLoadedCueGroupResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceGetLoadedCueGroupResponse1 = new CuesServiceGetLoadedCueGroupResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                CuesServiceGetLoadedCueGroupResponse1.response = CuesService1.Getloadedcuegroup(GetLoadedCueGroupRequest.cueGroupId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceGetLoadedCueGroupResponse1;
        }
        /// <summary>
        /// Looks up a cue group record id from an object id and a host name, passed in that order.
        /// </summary>
        CuesServiceGetCueGroupRecIdResponse CuesService.Getcuegrouprecid(CuesServiceGetCueGroupRecIdRequest GetCueGroupRecIdRequest)
        {
            CuesServiceGetCueGroupRecIdResponse CuesServiceGetCueGroupRecIdResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceGetCueGroupRecIdResponse1 = new CuesServiceGetCueGroupRecIdResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                CuesServiceGetCueGroupRecIdResponse1.response = CuesService1.Getcuegrouprecid(GetCueGroupRecIdRequest.objectId, GetCueGroupRecIdRequest.hostName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceGetCueGroupRecIdResponse1;
        }
        /// <summary>
        /// Saves one cue personalization row for a group and returns the application result in
        /// response.
        /// </summary>
        CuesServiceSaveCuePersonalizationRowResponse CuesService.Savecuepersonalizationrow(CuesServiceSaveCuePersonalizationRowRequest SaveCuePersonalizationRowRequest)
        {
            CuesServiceSaveCuePersonalizationRowResponse CuesServiceSaveCuePersonalizationRowResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceSaveCuePersonalizationRowResponse1 = new CuesServiceSaveCuePersonalizationRowResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                // The cue comes first and the group id second.
                CuesServiceSaveCuePersonalizationRowResponse1.response = CuesService1.Savecuepersonalizationrow(SaveCuePersonalizationRowRequest.cue, SaveCuePersonalizationRowRequest.cueGroupId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceSaveCuePersonalizationRowResponse1;
        }
        /// <summary>
        /// Returns the sum for a modeled cue, given by cue name, table context and cue group id.
        /// </summary>
        CuesServiceGetModeledCueSumResponse CuesService.Getmodeledcuesum(CuesServiceGetModeledCueSumRequest GetModeledCueSumRequest)
        {
            CuesServiceGetModeledCueSumResponse CuesServiceGetModeledCueSumResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceGetModeledCueSumResponse1 = new CuesServiceGetModeledCueSumResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                // Unlike Getmodeledcuecount, this call also needs the cue group id.
                CuesServiceGetModeledCueSumResponse1.response = CuesService1.Getmodeledcuesum(GetModeledCueSumRequest.cueName, GetModeledCueSumRequest.tableContext, GetModeledCueSumRequest.cueGroupId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceGetModeledCueSumResponse1;
        }
        /// <summary>
        /// Creates and returns a new cue group from a group name, a modeled cue group and a host
        /// name.
        /// </summary>
        CuesServiceGetNewCueGroupResponse CuesService.Getnewcuegroup(CuesServiceGetNewCueGroupRequest GetNewCueGroupRequest)
        {
            CuesServiceGetNewCueGroupResponse CuesServiceGetNewCueGroupResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceGetNewCueGroupResponse1 = new CuesServiceGetNewCueGroupResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                // The arguments go in as group name, modeled cue group, host name.
                CuesServiceGetNewCueGroupResponse1.response = CuesService1.Getnewcuegroup(GetNewCueGroupRequest.groupName, GetNewCueGroupRequest.modeledCueGroup, GetNewCueGroupRequest.hostName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceGetNewCueGroupResponse1;
        }
        /// <summary>
        /// Returns the sum for a cue by id; Getcuecount is the count counterpart with the same
        /// argument.
        /// </summary>
        CuesServiceGetCueSumResponse CuesService.Getcuesum(CuesServiceGetCueSumRequest GetCueSumRequest)
        {
            CuesServiceGetCueSumResponse CuesServiceGetCueSumResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceGetCueSumResponse1 = new CuesServiceGetCueSumResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                CuesServiceGetCueSumResponse1.response = CuesService1.Getcuesum(GetCueSumRequest.cueId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceGetCueSumResponse1;
        }
        /// <summary>
        /// Returns a cue by cue id, cue group id and modeled cue name.
        /// </summary>
        CuesServiceGetCueResponse CuesService.Getcue(CuesServiceGetCueRequest GetCueRequest)
        {
            CuesServiceGetCueResponse CuesServiceGetCueResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceGetCueResponse1 = new CuesServiceGetCueResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                CuesServiceGetCueResponse1.response = CuesService1.Getcue(GetCueRequest.cueId, GetCueRequest.cueGroupId, GetCueRequest.modeledCueName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceGetCueResponse1;
        }
        /// <summary>
        /// Returns a cue group by id. The value is passed through without conversion, unlike the
        /// list results of Getsumfieldlist and Getavailablecues.
        /// </summary>
        CuesServiceGetCueGroupResponse CuesService.Getcuegroup(CuesServiceGetCueGroupRequest GetCueGroupRequest)
        {
            CuesServiceGetCueGroupResponse CuesServiceGetCueGroupResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceGetCueGroupResponse1 = new CuesServiceGetCueGroupResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                CuesServiceGetCueGroupResponse1.response = CuesService1.Getcuegroup(GetCueGroupRequest.cueGroupId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceGetCueGroupResponse1;
        }
        /// <summary>
        /// Returns the count for a cue by id.
        /// </summary>
        CuesServiceGetCueCountResponse CuesService.Getcuecount(CuesServiceGetCueCountRequest GetCueCountRequest)
        {
            CuesServiceGetCueCountResponse CuesServiceGetCueCountResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceGetCueCountResponse1 = new CuesServiceGetCueCountResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                CuesServiceGetCueCountResponse1.response = CuesService1.Getcuecount(GetCueCountRequest.cueId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceGetCueCountResponse1;
        }
        /// <summary>
        /// Returns the count for a modeled cue by cue name and table context. Unlike
        /// Getmodeledcuesum, it takes no group id.
        /// </summary>
        CuesServiceGetModeledCueCountResponse CuesService.Getmodeledcuecount(CuesServiceGetModeledCueCountRequest GetModeledCueCountRequest)
        {
            CuesServiceGetModeledCueCountResponse CuesServiceGetModeledCueCountResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceGetModeledCueCountResponse1 = new CuesServiceGetModeledCueCountResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                CuesServiceGetModeledCueCountResponse1.response = CuesService1.Getmodeledcuecount(GetModeledCueCountRequest.cueName, GetModeledCueCountRequest.tableContext);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceGetModeledCueCountResponse1;
        }
        /// <summary>
        /// Returns the cues available to a group, as a .NET collection of CueData converted from
        /// the X++ list.
        /// </summary>
        CuesServiceGetAvailableCuesResponse CuesService.Getavailablecues(CuesServiceGetAvailableCuesRequest GetAvailableCuesRequest)
        {
            CuesServiceGetAvailableCuesResponse CuesServiceGetAvailableCuesResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceGetAvailableCuesResponse1 = new CuesServiceGetAvailableCuesResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                // As in Getsumfieldlist, the conversion is inside the try, so conversion errors
                // become faults and the after hook is skipped.
                CuesServiceGetAvailableCuesResponse1.response = List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.CueData>(CuesService1.Getavailablecues(GetAvailableCuesRequest.cueGroupId));
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            return CuesServiceGetAvailableCuesResponse1;
        }
        /// <summary>
        /// Writes a changed cue group back through the application service; the response is empty.
        /// </summary>
        CuesServiceUpdateCueGroupResponse CuesService.Updatecuegroup(CuesServiceUpdateCueGroupRequest UpdateCueGroupRequest)
        {
            CuesServiceUpdateCueGroupResponse CuesServiceUpdateCueGroupResponse1;
            global::Dynamics.Ax.Application.CuesService CuesService1;
            AifInfoLog AifInfoLog1;
            AifWcfInterceptor AifWcfInterceptor1;
            InfologMessage[] InfologMessages1;
            
            CuesServiceUpdateCueGroupResponse1 = new CuesServiceUpdateCueGroupResponse();
            CuesService1 = new global::Dynamics.Ax.Application.CuesService();
            AifInfoLog1 = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor1 = null;
            InfologMessages1 = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1 = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    AifWcfInterceptor1.Beforeserviceoperation(CuesService1);
                }
                // The whole cue group object from the request is passed as it is; nothing in this
                // method looks at its contents first.
                CuesService1.Updatecuegroup(UpdateCueGroupRequest.cueGroup);
                if (ServiceHelper.IntegrationEnabled)
                {
                    AifWcfInterceptor1.Afterserviceoperation(CuesService1);
                }
            }
            catch (XppException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException XppException1 = ex.InnerException as XppException;
                if (null != XppException1)
                {
                    throw Helper.CreateFaultException(XppException1, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, AifInfoLog1, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                InfologMessages1 = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, InfologMessages1, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader((InfologMessages1 ?? ServiceHelper.GetInfologMessages()));
            }
            // Reached only when the update and both hooks completed without throwing.
            return CuesServiceUpdateCueGroupResponse1;
        }
    }
}
