/*
 * Exposes the operations of the application-side CuesService class as a WCF service group. Each
 * explicit interface method builds a new application CuesService object and a response object,
 * unpacks the request's fields into one call on that object, and stores any result on the
 * response. When ServiceHelper.IntegrationEnabled is set, an AifWcfInterceptor calls
 * Beforeserviceoperation and Afterserviceoperation around that call on the same object. Failures
 * leave through Helper.CreateFaultException; X++ exceptions, thrown directly or wrapped in a
 * TargetInvocationException, are first handed to AifRequestProcessor.handleProcessingException.
 * Every method's finally block writes infolog messages into the outgoing message header, and the
 * class has no fields, so calls share no instance state.
 */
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
    /// Implements the CuesService contract explicitly, so each operation can only be called through
    /// a CuesService reference. Inside this namespace the bare name CuesService resolves to the
    /// contract, which is why the application class is always written with its global:: qualified
    /// name.
    /// </summary>
    public class CuesServiceGroup : ServiceGroup , CuesService
    {
        /// <summary>
        /// Returns the loaded modeled cue group for the request's cueGroupName and tableContext.
        /// The request is read without a null check, so a null request raises a
        /// NullReferenceException inside the try and comes back as a fault from the general catch.
        /// </summary>
        CuesServiceGetLoadedModeledCueGroupResponse CuesService.Getloadedmodeledcuegroup(CuesServiceGetLoadedModeledCueGroupRequest GetLoadedModeledCueGroupRequest)
        {
            // Every local is assigned before the try begins, so the catch and finally blocks can
            // read each one even when the first statement inside the try throws.
            CuesServiceGetLoadedModeledCueGroupResponse cuesServiceGetLoadedModeledCueGroupResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The response object exists before the call. On failure it is dropped and a fault is
            // thrown instead, so a caller never receives a half-filled response.
            cuesServiceGetLoadedModeledCueGroupResponse = new CuesServiceGetLoadedModeledCueGroupResponse();
            // A fresh application object per request means no cue service state carries over from
            // one call to the next.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            // The info log is created up front but is only read on the X++ error paths, where
            // handleProcessingException receives it.
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            // The interceptor is only created when the integration flag is set, and both hook
            // calls sit under that same check.
            aifWcfInterceptor = null;
            // Staying null on success tells the finally block to fetch the messages itself.
            infologMessages = null;
            try
            {
                // Beforeserviceoperation runs inside the try, so a failure in the hook becomes a
                // fault in the same way as a failure in the operation.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // The request fields are passed in the application method's parameter order, cue
                // group name first and table context second, and the returned value becomes the
                // response payload unchanged.
                cuesServiceGetLoadedModeledCueGroupResponse.response = cuesService.Getloadedmodeledcuegroup(GetLoadedModeledCueGroupRequest.cueGroupName, GetLoadedModeledCueGroupRequest.tableContext);
                // Afterserviceoperation is reached only when the operation returned normally. An
                // exception skips it and goes straight to a catch clause.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // Messages are collected here only when errors are to be propagated. Otherwise the
                // null leaves collection to the finally block.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The arguments are evaluated left to right, so handleProcessingException runs
                // with the info log and both flags before CreateFaultException gets its result
                // together with the collected messages.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // Reflection wraps the real error in a TargetInvocationException, so this clause
                // unwraps it before choosing the fault path.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The as cast yields null when the inner exception is missing or is not an X++
                // exception, and that null selects the else branch.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // An unwrapped X++ error follows the same route as the direct XppException
                    // clause, so both cases produce the same kind of fault.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // ex.InnerException ?? ex falls back to the wrapper when nothing is wrapped,
                    // so CreateFaultException is never handed a null exception.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Catches everything the earlier clauses did not, for example a
                // NullReferenceException, and builds the fault without going through
                // handleProcessingException.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Runs on success and on failure. On success infologMessages is still null, so
                // GetInfologMessages is called here. After a failure with PropagateErrors true,
                // the messages a catch already fetched are reused. After a failure with
                // PropagateErrors false the variable is null again, so fresh messages are fetched
                // here as well.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Reached only when the try completed, because each catch clause ends in a throw.
            return cuesServiceGetLoadedModeledCueGroupResponse;
        }
        /// <summary>
        /// Removes a cue from a group using the request's cueId, cueGroupId and cueName. The
        /// application call returns nothing, so the response carries no data.
        /// </summary>
        CuesServiceDeleteCueFromGroupResponse CuesService.Deletecuefromgroup(CuesServiceDeleteCueFromGroupRequest DeleteCueFromGroupRequest)
        {
            CuesServiceDeleteCueFromGroupResponse cuesServiceDeleteCueFromGroupResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // Returned exactly as constructed. Success is signalled only by the absence of a
            // fault.
            cuesServiceDeleteCueFromGroupResponse = new CuesServiceDeleteCueFromGroupResponse();
            // The delete runs on this per-request object, and the interceptor hooks receive the
            // same instance.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // When integration is on, the interceptor sees the application object before the
                // delete and, if the delete succeeds, after it.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // The three request fields are forwarded in the order cueId, cueGroupId, cueName,
                // with no checks at this layer.
                cuesService.Deletecuefromgroup(DeleteCueFromGroupRequest.cueId, DeleteCueFromGroupRequest.cueGroupId, DeleteCueFromGroupRequest.cueName);
                // If the delete throws, this after-hook is skipped, so Afterserviceoperation is
                // only called after a completed delete.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // The infolog is read before handleProcessingException runs on the next line, so
                // the fault carries the messages as they stood when the error was caught.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // The same collection rule applies whether or not the exception arrived wrapped.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Only an X++ exception directly inside the wrapper is recognised. A deeper
                // nesting counts as a non-X++ error here.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // A wrapped non-X++ error, for example an ArgumentException from the
                    // application layer, reaches the fault without the AIF processing step.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Collection here depends on PropagateErrors in the same way as in the other catch
                // clauses of this method.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Because every catch rethrows, this header update happens while the fault is
                // already on its way out of the method.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The empty response tells the caller the delete completed without an exception.
            return cuesServiceDeleteCueFromGroupResponse;
        }
        /// <summary>
        /// Returns a list of field names for the cue identified by the request's cueId and cueName.
        /// </summary>
        CuesServiceGetSumFieldListResponse CuesService.Getsumfieldlist(CuesServiceGetSumFieldListRequest GetSumFieldListRequest)
        {
            CuesServiceGetSumFieldListResponse cuesServiceGetSumFieldListResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The response's only payload is the converted list assigned inside the try.
            cuesServiceGetSumFieldListResponse = new CuesServiceGetSumFieldListResponse();
            // Each call gets its own application instance, so concurrent requests do not share
            // this object.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // The hook pair brackets only the application call and the list conversion.
                // Nothing else in the method runs between them.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // The X++ collection returned by Getsumfieldlist goes through
                // List.XppCollectionToDotNetCollection<string> before it is stored. A conversion
                // failure therefore also lands in the catch clauses and skips the after-hook.
                cuesServiceGetSumFieldListResponse.response = List.XppCollectionToDotNetCollection<string>(cuesService.Getsumfieldlist(GetSumFieldListRequest.cueId, GetSumFieldListRequest.cueName));
                // Re-checking the same flag keeps the after-hook paired with the before-hook
                // above.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // With PropagateErrors false, nothing is collected here and the fault is built
                // with a null message array.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The AIF handling step is given a null first argument and the info log created at
                // the top of the method.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The as cast leaves xppException null for any non-X++ inner exception, including
                // a conversion error reported through reflection.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // Same fault construction as the direct X++ clause, applied to the unwrapped
                    // exception rather than the wrapper.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // When InnerException is null the wrapper itself is reported, so the fault
                    // still carries an exception to describe.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Any remaining exception, such as one thrown while converting the list, becomes a
                // fault here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header receives messages even when the list was returned successfully.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the converted list of field names.
            return cuesServiceGetSumFieldListResponse;
        }
        /// <summary>
        /// Deletes the cue group with the request's cueGroupId. Like the other delete operation, it
        /// returns an empty response.
        /// </summary>
        CuesServiceDeleteCueGroupResponse CuesService.Deletecuegroup(CuesServiceDeleteCueGroupRequest DeleteCueGroupRequest)
        {
            CuesServiceDeleteCueGroupResponse cuesServiceDeleteCueGroupResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // Nothing is ever set on this response. It exists so that the contract has a reply
            // type.
            cuesServiceDeleteCueGroupResponse = new CuesServiceDeleteCueGroupResponse();
            // The delete runs on a new application instance created for this request only.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // The hooks run only when integration is enabled. With it disabled, the method is
                // just the delete plus the error handling.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // A single identifier is enough for this delete. No other request field is read.
                cuesService.Deletecuegroup(DeleteCueGroupRequest.cueGroupId);
                // The after-hook is tied to a successful delete, as in the other operations.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // PropagateErrors decides here whether the fault carries the messages or leaves
                // them for the finally block.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // X++ errors from the delete are routed through handleProcessingException before
                // the fault is created.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // A TargetInvocationException is collected on the same terms as the other error
                // kinds.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Unwrapping lets an X++ error raised through reflection be treated like a direct
                // one.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // This branch matches the XppException clause above, using the inner exception
                    // in place of the wrapper.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // A non-X++ inner error gets the shorter CreateFaultException call, without
                    // the info log processing.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Any other failure of the delete, including a null request, is caught here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Messages reach the header whether the delete succeeded or failed, because this
                // block always runs.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // An empty response means the delete call returned without an exception.
            return cuesServiceDeleteCueGroupResponse;
        }
        /// <summary>
        /// Loads a cue group by the request's cueGroupId. The modeled variant above takes a group
        /// name and table context instead.
        /// </summary>
        CuesServiceGetLoadedCueGroupResponse CuesService.Getloadedcuegroup(CuesServiceGetLoadedCueGroupRequest GetLoadedCueGroupRequest)
        {
            CuesServiceGetLoadedCueGroupResponse cuesServiceGetLoadedCueGroupResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The returned group is placed on this response inside the try.
            cuesServiceGetLoadedCueGroupResponse = new CuesServiceGetLoadedCueGroupResponse();
            // The application object is local to this call, and the interceptor hooks see the same
            // instance.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // Creating the interceptor inside the try means a failure in its constructor is
                // also reported as a fault.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // The application result is assigned straight to response, with no conversion
                // step.
                cuesServiceGetLoadedCueGroupResponse.response = cuesService.Getloadedcuegroup(GetLoadedCueGroupRequest.cueGroupId);
                // Skipped when Getloadedcuegroup throws, so the interceptor is never told about a
                // failed load.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // The message array is only filled here when PropagateErrors is true.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The fault combines the X++ exception, the AIF handling result, the optional
                // messages and the two ServiceHelper flags.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // The clause order matters. An X++ exception raised through reflection arrives
                // here, not in the XppException clause above.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The cast checks the immediate inner exception only.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // The unwrapped X++ error is given the AIF handling step, like a direct
                    // XppException.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // Without an X++ inner exception, the fault describes the inner error or, if
                    // there is none, the wrapper.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Anything not matched above is reported without the AIF handling step.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The message header is written here for both outcomes of the load.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the cue group returned by Getloadedcuegroup.
            return cuesServiceGetLoadedCueGroupResponse;
        }
        /// <summary>
        /// Looks up a cue group record id from the request's objectId and hostName and returns
        /// whatever the application method yields.
        /// </summary>
        CuesServiceGetCueGroupRecIdResponse CuesService.Getcuegrouprecid(CuesServiceGetCueGroupRecIdRequest GetCueGroupRecIdRequest)
        {
            CuesServiceGetCueGroupRecIdResponse cuesServiceGetCueGroupRecIdResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The record id ends up on this response's response field.
            cuesServiceGetCueGroupRecIdResponse = new CuesServiceGetCueGroupRecIdResponse();
            // A new application object is created for the lookup. Nothing is cached between
            // requests at this level.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // Interceptor hooks bracket the lookup only when integration is enabled.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // objectId and hostName are forwarded in that order. No default is supplied here
                // if either is missing.
                cuesServiceGetCueGroupRecIdResponse.response = cuesService.Getcuegrouprecid(GetCueGroupRecIdRequest.objectId, GetCueGroupRecIdRequest.hostName);
                // After a failed lookup this hook is not called.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // Messages are fetched before the fault arguments are evaluated.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // handleProcessingException receives the same flags that are then passed to
                // CreateFaultException.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // Wrapped errors follow the same collection rule as direct ones.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The inner exception decides which of the two fault shapes is used.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // X++ failures from the lookup get the AIF-processed fault.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // Other wrapped failures are reported through their inner exception when one
                    // exists.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // The general clause covers all remaining exception types from the lookup.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Writing the header in finally means a thrown fault does not prevent it.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the looked-up record id.
            return cuesServiceGetCueGroupRecIdResponse;
        }
        /// <summary>
        /// Saves a cue personalization row from the request's cue and cueGroupId and returns the
        /// application method's result.
        /// </summary>
        CuesServiceSaveCuePersonalizationRowResponse CuesService.Savecuepersonalizationrow(CuesServiceSaveCuePersonalizationRowRequest SaveCuePersonalizationRowRequest)
        {
            CuesServiceSaveCuePersonalizationRowResponse cuesServiceSaveCuePersonalizationRowResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The save's return value is the only payload of this response.
            cuesServiceSaveCuePersonalizationRowResponse = new CuesServiceSaveCuePersonalizationRowResponse();
            // The save is performed on an application object that lives only for this request.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // With integration on, the interceptor is told about the save before it runs.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // The cue value and the group id are passed through unchanged. The application
                // method's result is stored as it comes back.
                cuesServiceSaveCuePersonalizationRowResponse.response = cuesService.Savecuepersonalizationrow(SaveCuePersonalizationRowRequest.cue, SaveCuePersonalizationRowRequest.cueGroupId);
                // The after-hook is only called once the save has returned.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // With PropagateErrors true, the messages gathered so far travel inside the fault.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // An X++ error during the save goes through the AIF handling step first.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // The wrapped case collects messages the same way as the direct X++ case.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // A failed cast here means the save failed with something other than an X++
                // exception.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // The AIF-processed fault is built from the inner X++ exception, not the
                    // wrapper.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // For other wrapped errors, the inner exception is preferred when there is
                    // one.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Remaining exceptions from the save are turned into faults here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The message header is set whether or not the save succeeded.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the result returned by Savecuepersonalizationrow.
            return cuesServiceSaveCuePersonalizationRowResponse;
        }
        /// <summary>
        /// Computes the modeled cue sum for the request's cueName, tableContext and cueGroupId.
        /// </summary>
        CuesServiceGetModeledCueSumResponse CuesService.Getmodeledcuesum(CuesServiceGetModeledCueSumRequest GetModeledCueSumRequest)
        {
            CuesServiceGetModeledCueSumResponse cuesServiceGetModeledCueSumResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The sum is stored on this response after the application call returns.
            cuesServiceGetModeledCueSumResponse = new CuesServiceGetModeledCueSumResponse();
            // Each request gets a new application instance, so the sum is computed without
            // leftover state from earlier calls.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // The before-hook sees the application object before the sum is computed.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // Three values are forwarded, the cue name, table context and group id, in the
                // application method's parameter order.
                cuesServiceGetModeledCueSumResponse.response = cuesService.Getmodeledcuesum(GetModeledCueSumRequest.cueName, GetModeledCueSumRequest.tableContext, GetModeledCueSumRequest.cueGroupId);
                // No after-hook runs when the computation throws.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // Messages are gathered here only if errors propagate.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The direct X++ path always includes the AIF handling result in the fault.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // A reflection wrapper around the sum call is unwrapped in this clause.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Only a direct X++ inner exception gets the AIF path.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // Same X++ fault construction as the clause above, now using the inner
                    // exception.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // For non-X++ inner errors, the fault is built from the inner exception or, if
                    // it is absent, from the wrapper.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Exceptions of any other type end up here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The finally block adds messages to the header after the sum computation,
                // successful or not.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the value returned by Getmodeledcuesum.
            return cuesServiceGetModeledCueSumResponse;
        }
        /// <summary>
        /// Creates a new cue group from the request's groupName, modeledCueGroup and hostName and
        /// returns what the application method produces.
        /// </summary>
        CuesServiceGetNewCueGroupResponse CuesService.Getnewcuegroup(CuesServiceGetNewCueGroupRequest GetNewCueGroupRequest)
        {
            CuesServiceGetNewCueGroupResponse cuesServiceGetNewCueGroupResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The created group is placed on this response only when creation succeeds.
            cuesServiceGetNewCueGroupResponse = new CuesServiceGetNewCueGroupResponse();
            // Creation runs on an application object made for this request alone.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // The before-hook runs ahead of creation when integration is on.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // The three request fields are forwarded in the order groupName, modeledCueGroup,
                // hostName.
                cuesServiceGetNewCueGroupResponse.response = cuesService.Getnewcuegroup(GetNewCueGroupRequest.groupName, GetNewCueGroupRequest.modeledCueGroup, GetNewCueGroupRequest.hostName);
                // The after-hook is reached only when Getnewcuegroup returned a value.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // Messages collected here are the ones CreateFaultException receives.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // X++ errors raised during creation are routed through handleProcessingException.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // The wrapped case is collected on the same terms as every other error kind.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Checking the inner type separates X++ creation failures from everything else.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // The inner X++ exception is reported with the AIF handling result.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // Any other wrapped error is reported without AIF processing.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Other exception types from the creation step are handled here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header update runs even if creation failed and a fault is being thrown.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the group returned by Getnewcuegroup.
            return cuesServiceGetNewCueGroupResponse;
        }
        /// <summary>
        /// Returns the cue sum for the request's cueId. The modeled variant takes a cue name, table
        /// context and group id instead.
        /// </summary>
        CuesServiceGetCueSumResponse CuesService.Getcuesum(CuesServiceGetCueSumRequest GetCueSumRequest)
        {
            CuesServiceGetCueSumResponse cuesServiceGetCueSumResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The sum is the response's only payload.
            cuesServiceGetCueSumResponse = new CuesServiceGetCueSumResponse();
            // A fresh application object computes the sum for this request.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // Hooks wrap the single-argument call when integration is enabled.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // Only cueId is read from the request.
                cuesServiceGetCueSumResponse.response = cuesService.Getcuesum(GetCueSumRequest.cueId);
                // A throwing sum call skips this after-hook.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // The PropagateErrors flag decides whether messages are fetched here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The direct X++ error path adds the AIF handling step.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // The same message rule applies to wrapped exceptions.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The cast picks out an X++ error carried inside the reflection wrapper.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // Identical fault construction to the X++ clause, using the unwrapped
                    // exception.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // Without an X++ inner exception, the simpler fault overload is used.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Catches every remaining exception type raised by the sum call.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Runs after the sum call in every case.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the value returned by Getcuesum.
            return cuesServiceGetCueSumResponse;
        }
        /// <summary>
        /// Fetches a cue by the request's cueId, cueGroupId and modeledCueName and returns the
        /// application method's result.
        /// </summary>
        CuesServiceGetCueResponse CuesService.Getcue(CuesServiceGetCueRequest GetCueRequest)
        {
            CuesServiceGetCueResponse cuesServiceGetCueResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The fetched cue is placed on this response.
            cuesServiceGetCueResponse = new CuesServiceGetCueResponse();
            // The application object is created for this fetch only.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // The interceptor is constructed and called only under the integration flag.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // The three identifiers go through in the order cueId, cueGroupId, modeledCueName,
                // and the result is stored unchanged.
                cuesServiceGetCueResponse.response = cuesService.Getcue(GetCueRequest.cueId, GetCueRequest.cueGroupId, GetCueRequest.modeledCueName);
                // The after-hook is called only when the fetch returned.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // Messages are fetched when PropagateErrors is true and otherwise left to finally.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // X++ failures from the fetch get the AIF-processed fault.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // A TargetInvocationException from the fetch is handled here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The inner exception is tested for the X++ type.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // The AIF handling step is applied to the unwrapped X++ exception.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // Other inner errors, or the wrapper itself, become a plain fault.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // All other exception types from the fetch land here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header is populated whether or not a cue was returned.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the cue returned by Getcue.
            return cuesServiceGetCueResponse;
        }
        /// <summary>
        /// Returns the cue group for the request's cueGroupId. Getloadedcuegroup takes the same
        /// single id.
        /// </summary>
        CuesServiceGetCueGroupResponse CuesService.Getcuegroup(CuesServiceGetCueGroupRequest GetCueGroupRequest)
        {
            CuesServiceGetCueGroupResponse cuesServiceGetCueGroupResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The group is stored on this response.
            cuesServiceGetCueGroupResponse = new CuesServiceGetCueGroupResponse();
            // A new application object serves this request.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // Hooks bracket the group fetch when integration is enabled.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // Only cueGroupId is passed, and the result is stored unchanged.
                cuesServiceGetCueGroupResponse.response = cuesService.Getcuegroup(GetCueGroupRequest.cueGroupId);
                // Skipped if the group fetch throws.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // Messages are collected here under the same PropagateErrors rule.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The fault for a direct X++ error includes the AIF handling result.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // The reflection-wrapped case is unwrapped in this clause.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The inner exception is cast to find an X++ error.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // The unwrapped X++ error gets the same fault as the direct case.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // For any other inner error, the plain fault overload is used.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // The catch-all for every other exception type.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Message header output happens on every exit from the try.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the group returned by Getcuegroup.
            return cuesServiceGetCueGroupResponse;
        }
        /// <summary>
        /// Returns the cue count for the request's cueId. Getmodeledcuecount is the name and table
        /// context variant.
        /// </summary>
        CuesServiceGetCueCountResponse CuesService.Getcuecount(CuesServiceGetCueCountRequest GetCueCountRequest)
        {
            CuesServiceGetCueCountResponse cuesServiceGetCueCountResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The count is this response's payload.
            cuesServiceGetCueCountResponse = new CuesServiceGetCueCountResponse();
            // The count is computed on a new per-request application object.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // With integration on, the before-hook sees the object ahead of the count.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // cueId is the only request field read, and the count is stored unchanged.
                cuesServiceGetCueCountResponse.response = cuesService.Getcuecount(GetCueCountRequest.cueId);
                // A failed count call skips the after-hook.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // Messages go into the fault only when PropagateErrors is true.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // X++ errors from the count pass through handleProcessingException.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // Wrapped errors from the count call are handled here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The cast selects between the X++ fault and the plain fault.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // The inner X++ exception is reported through the AIF path.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // Non-X++ inner errors are reported directly.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Any other exception from the count call ends up here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header receives messages after the count, successful or failed.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the count returned by Getcuecount.
            return cuesServiceGetCueCountResponse;
        }
        /// <summary>
        /// Returns the modeled cue count for the request's cueName and tableContext.
        /// </summary>
        CuesServiceGetModeledCueCountResponse CuesService.Getmodeledcuecount(CuesServiceGetModeledCueCountRequest GetModeledCueCountRequest)
        {
            CuesServiceGetModeledCueCountResponse cuesServiceGetModeledCueCountResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The count is stored on this response.
            cuesServiceGetModeledCueCountResponse = new CuesServiceGetModeledCueCountResponse();
            // A separate application object is used for each modeled count request.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // The before-hook runs only under the integration flag.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // The cue name and table context are forwarded in that order. No group id is
                // involved here, unlike in Getmodeledcuesum.
                cuesServiceGetModeledCueCountResponse.response = cuesService.Getmodeledcuecount(GetModeledCueCountRequest.cueName, GetModeledCueCountRequest.tableContext);
                // The after-hook runs only after a successful count.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // The PropagateErrors flag governs the message collection here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The AIF handling step is applied to X++ errors from this count.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // A reflection-wrapped error from the count is handled in this clause.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The cast identifies an X++ inner exception.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // An unwrapped X++ error gets the AIF-processed fault.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // Otherwise the inner exception, or the wrapper, is faulted directly.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Remaining exception types from the modeled count land here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header is written on every path out of the try.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the count returned by Getmodeledcuecount.
            return cuesServiceGetModeledCueCountResponse;
        }
        /// <summary>
        /// Returns the cues available for the request's cueGroupId as CueData items.
        /// </summary>
        CuesServiceGetAvailableCuesResponse CuesService.Getavailablecues(CuesServiceGetAvailableCuesRequest GetAvailableCuesRequest)
        {
            CuesServiceGetAvailableCuesResponse cuesServiceGetAvailableCuesResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // The converted list becomes this response's payload.
            cuesServiceGetAvailableCuesResponse = new CuesServiceGetAvailableCuesResponse();
            // The list is built from a new per-request application object.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // The interceptor brackets both the query and the conversion.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // The X++ collection is converted with
                // List.XppCollectionToDotNetCollection<CueData>, typed with the application
                // CueData class. A failure during conversion takes the same catch paths as a
                // failure of the query.
                cuesServiceGetAvailableCuesResponse.response = List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.CueData>(cuesService.Getavailablecues(GetAvailableCuesRequest.cueGroupId));
                // The after-hook is reached only once the list has been converted and stored.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // Messages are fetched before the fault is built, and only when they are to be
                // propagated.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // X++ errors from the query get the AIF-processed fault.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // A TargetInvocationException from the query or the conversion arrives here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The inner type decides whether the AIF handling step is used.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // The unwrapped X++ error is reported through handleProcessingException.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // Any other wrapped error is reported through its inner exception when there
                    // is one.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // All other exception types from the query or conversion end up here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Messages reach the header whether or not the list was produced.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Carries the converted list of available cues.
            return cuesServiceGetAvailableCuesResponse;
        }
        /// <summary>
        /// Updates a cue group from the request's cueGroup value. The application call returns
        /// nothing, so the response is empty.
        /// </summary>
        CuesServiceUpdateCueGroupResponse CuesService.Updatecuegroup(CuesServiceUpdateCueGroupRequest UpdateCueGroupRequest)
        {
            CuesServiceUpdateCueGroupResponse cuesServiceUpdateCueGroupResponse;
            global::Dynamics.Ax.Application.CuesService cuesService;
            AifInfoLog aifInfoLog;
            AifWcfInterceptor aifWcfInterceptor;
            InfologMessage[] infologMessages;
            
            // No field is set on this response. An exception-free return is the only signal of
            // success.
            cuesServiceUpdateCueGroupResponse = new CuesServiceUpdateCueGroupResponse();
            // The update runs on an application object created for this request.
            cuesService = new global::Dynamics.Ax.Application.CuesService();
            aifInfoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            aifWcfInterceptor = null;
            infologMessages = null;
            try
            {
                // The before-hook sees the object ahead of the update when integration is enabled.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    aifWcfInterceptor.Beforeserviceoperation(cuesService);
                }
                // The whole cueGroup value is passed through as one argument.
                cuesService.Updatecuegroup(UpdateCueGroupRequest.cueGroup);
                // The after-hook is only reached once the update has returned.
                if (ServiceHelper.IntegrationEnabled)
                {
                    aifWcfInterceptor.Afterserviceoperation(cuesService);
                }
            }
            catch (XppException ex)
            {
                // The message array for the fault is filled only when PropagateErrors is true.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // X++ errors from the update go through the AIF handling step.
                throw Helper.CreateFaultException(ex, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException ex)
            {
                // A reflection-wrapped failure of the update is handled here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The cast checks for an X++ exception inside the wrapper.
                XppException xppException = ex.InnerException as XppException;
                if (null != xppException)
                {
                    // The unwrapped X++ exception receives the AIF-processed fault.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, aifInfoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else
                {
                    // Other inner errors, or the wrapper when there is no inner error, are faulted
                    // without AIF processing.
                    throw Helper.CreateFaultException(ex.InnerException ?? ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception ex)
            {
                // Every other exception type from the update is caught here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header is written after the update whether it succeeded or failed.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // An empty response means Updatecuegroup returned without throwing.
            return cuesServiceUpdateCueGroupResponse;
        }
    }
}
