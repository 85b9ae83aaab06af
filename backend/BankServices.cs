/*
 * Exposes the bank statement document operations, for plain and ISO statements, as service
 * operations that each wrap exactly one call on an application-side service class. Every operation
 * follows the same path: it converts the request's data contract with Helper.GetAxDataObject,
 * calls the matching method on a fresh service instance, and converts any result back with
 * Helper.GetDotNetDataObject into the response. When ServiceHelper.IntegrationEnabled is true, an
 * AifWcfInterceptor is called before and after the operation. Failures become fault exceptions
 * built by Helper.CreateFaultException, and once the try block is entered the infolog messages are
 * added to the message header in the finally block, whatever the outcome.
 */
namespace Microsoft.Dynamics.Ax.Services
{
    using System;
    using Microsoft.Dynamics.AX.Framework.Services;

    /// <summary>
    /// The service group of the bank statement document services.
    /// </summary>
    public class BankServices : global::Microsoft.Dynamics.Ax.Services.ServiceGroup, BankStmtService, BankStmtISOService
    {
        /// <summary>
        /// BankStmtISOService.getChangedKeys: a page of the keys of the ISO bank statements created or changed since the given time.
        /// </summary>
        BankStmtISOServiceGetChangedKeysResponse BankStmtISOService.Getchangedkeys(BankStmtISOServiceGetChangedKeysRequest getChangedKeysRequest)
        {
            // Created before the try block, like the next four locals. The operation's result is
            // stored in its response field, and the object reaches the caller only when no
            // exception escapes the try block.
            BankStmtISOServiceGetChangedKeysResponse response = new BankStmtISOServiceGetChangedKeysResponse();
            // A new application service instance is made for each call, so requests share no state
            // through it; the interceptor receives this same instance before and after the call.
            // Construction sits outside the try, so an exception here escapes unconverted and also
            // skips the infolog header in the finally block.
            global::Dynamics.Ax.Application.BankStmtISOService svc = new global::Dynamics.Ax.Application.BankStmtISOService();
            // Read only on the X++ error paths, where it is handed to
            // AifRequestProcessor.handleProcessingException; on success it is never used.
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            // Stays null unless integration is enabled; only the two guarded blocks below create
            // and use it.
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            // Null means no messages were collected in a catch block. The finally block then
            // fetches them itself, so GetInfologMessages runs once on each path that reaches the
            // try block.
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            // Everything from the before-hook to the after-hook is inside the try, so a failure in
            // a hook is turned into a fault just like a failure in the operation.
            try
            {
                // The flag is read here and again after the operation; the interceptor is created
                // only when this first check passes.
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    // Runs before the request data is converted, and receives the service instance
                    // that will handle the call.
                    interceptor.Beforeserviceoperation(svc);
                }
                // Three steps in one expression: the paging contract is converted to
                // AifDocumentPaging, passed with the unconverted _changedDateTime to the service's
                // Getchangedkeys, and the returned key page is converted back and cast to
                // AifEntityKeyPage. A cast of a converted object to the wrong type throws
                // InvalidCastException, which only the general Exception handler below catches.
                response.response = ((AifEntityKeyPage)Helper.GetDotNetDataObject(svc.Getchangedkeys(((global::Dynamics.Ax.Application.AifDocumentPaging)Helper.GetAxDataObject(getChangedKeysRequest._paging, typeof(global::Dynamics.Ax.Application.AifDocumentPaging))), getChangedKeysRequest._changedDateTime), typeof(AifEntityKeyPage)));
                // Second read of the flag. This point is reached only when the operation returned
                // without throwing.
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // Skipped whenever the operation throws, so on a failure the interceptor has
                    // seen only its before-hook.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // Messages are taken from the infolog here only when errors are to be propagated,
                // so they can travel in the fault; otherwise the variable stays null and the
                // finally block reads them instead.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // handleProcessingException is called with a null first argument, this method's
                // AifInfoLog, the integration flag and the propagate flag; its result goes to
                // CreateFaultException together with the X++ exception, the collected messages and
                // the two fault-detail switches. The created fault is thrown in place of the
                // original exception, and the finally block still runs as it leaves.
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                // Calls made through reflection arrive wrapped in this exception, so this handler
                // looks at the inner exception before choosing how to build the fault.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The as-cast yields null both when there is no inner exception and when the inner
                // exception is of another type.
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                if (xppException != null)
                {
                    // An X++ exception reached through reflection gets exactly the same fault as
                    // one caught directly by the handler above.
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Any other inner exception becomes the fault's source; the wrapper itself is used
                // only when InnerException is null.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // C# requires this general handler to follow the two specific ones. It catches
                // whatever they do not, including failed casts and interceptor errors, and builds
                // the fault without handleProcessingException.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Runs on success and on every handled failure. Worked cases: on success
                // infologMessages is null and the messages are fetched now; after a failure with
                // PropagateErrors true, the array collected in the catch block is reused; after a
                // failure with PropagateErrors false, it is null and fetched now.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Reached only when the whole try block completed; the response then holds the
            // converted key page.
            return response;
        }

        /// <summary>
        /// BankStmtISOService.find: the ISO bank statements that match the query criteria.
        /// </summary>
        BankStmtISOServiceFindResponse BankStmtISOService.Find(BankStmtISOServiceFindRequest findRequest)
        {
            // Its response field receives the converted BankStmtISO document that the query finds.
            BankStmtISOServiceFindResponse response = new BankStmtISOServiceFindResponse();
            // The same ISO service class serves all six ISO operations, and each request
            // constructs its own instance.
            global::Dynamics.Ax.Application.BankStmtISOService svc = new global::Dynamics.Ax.Application.BankStmtISOService();
            // Consulted only when an X++ exception reaches one of the handlers below.
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            try
            {
                // With the flag false no interceptor exists, and the operation runs with only data
                // conversion and fault handling around it.
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(svc);
                }
                // The query criteria contract is converted to AifQueryCriteria, Find runs on the
                // service, and the returned document is converted to the BankStmtISO contract. The
                // result is a single document object, not a key list or key page.
                response.response = ((BankStmtISO)Helper.GetDotNetDataObject(svc.Find(((global::Dynamics.Ax.Application.AifQueryCriteria)Helper.GetAxDataObject(findRequest._queryCriteria, typeof(global::Dynamics.Ax.Application.AifQueryCriteria)))), typeof(BankStmtISO)));
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // Only reached after Find and both conversions succeeded.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // Same rule as in every operation: the messages are gathered here only when they
                // are to be propagated into the fault.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The fault carries the result of handleProcessingException, which the non-X++
                // handlers below do not compute.
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Null here covers both a missing inner exception and a non-X++ one; the branch
                // below separates the two.
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Falls back to the TargetInvocationException itself only when it carries no inner
                // exception.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // Any exception that is neither X++ nor a reflection wrapper ends up here, with
                // the messages gathered under the same propagate rule.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Attaches the messages to the outgoing header even when a fault was thrown from a
                // catch block, because finally runs while that fault leaves the method.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The returned response contains the document that Find produced.
            return response;
        }

        /// <summary>
        /// BankStmtISOService.delete: deletes the ISO bank statements of the keys.
        /// </summary>
        BankStmtISOServiceDeleteResponse BankStmtISOService.Delete(BankStmtISOServiceDeleteRequest deleteRequest)
        {
            // No field of this response is set below, so on success an empty response object is
            // returned.
            BankStmtISOServiceDeleteResponse response = new BankStmtISOServiceDeleteResponse();
            // A fresh ISO service instance, passed to the interceptor hooks as well as used for
            // Delete.
            global::Dynamics.Ax.Application.BankStmtISOService svc = new global::Dynamics.Ax.Application.BankStmtISOService();
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            try
            {
                // Same guard as in the other operations; the hooks frame the delete only when
                // integration is enabled.
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(svc);
                }
                // Converts the key list contract to AifEntityKeyList and deletes through the
                // service. The call has no return value, so nothing is converted back.
                svc.Delete(((global::Dynamics.Ax.Application.AifEntityKeyList)Helper.GetAxDataObject(deleteRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList))));
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // The after-hook runs only when Delete itself did not throw.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // When PropagateErrors is false, the messages are left for the finally block to
                // read.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // As in the other operations, an X++ failure during the delete is passed through
                // handleProcessingException before the fault is built.
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                // Only an inner X++ exception takes the branch that calls
                // handleProcessingException.
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // The inner exception is preferred as the fault's source because it holds the real
                // error raised behind the reflection call.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // Also catches exceptions from the interceptor hooks and from the key list
                // conversion.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // On success this is the only read of the infolog, because infologMessages is
                // still null.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Since the response is empty, returning without an exception is the only sign that
            // the delete succeeded.
            return response;
        }

        /// <summary>
        /// BankStmtISOService.read: the ISO bank statements of the keys.
        /// </summary>
        BankStmtISOServiceReadResponse BankStmtISOService.Read(BankStmtISOServiceReadRequest readRequest)
        {
            // Its response field will hold the BankStmtISO document read for the requested keys.
            BankStmtISOServiceReadResponse response = new BankStmtISOServiceReadResponse();
            global::Dynamics.Ax.Application.BankStmtISOService svc = new global::Dynamics.Ax.Application.BankStmtISOService();
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            try
            {
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(svc);
                }
                // Converts the key list contract to AifEntityKeyList, the same conversion Delete
                // uses, reads through the service, and converts the returned document to the
                // BankStmtISO contract.
                response.response = ((BankStmtISO)Helper.GetDotNetDataObject(svc.Read(((global::Dynamics.Ax.Application.AifEntityKeyList)Helper.GetAxDataObject(readRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList)))), typeof(BankStmtISO)));
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // An exception thrown by this hook discards the converted document already
                    // stored in the response, because the method then leaves with a fault.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // The array collected here is reused by the finally block, so the infolog is not
                // read a second time.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The result decides between the two throws below, which differ only in whether
                // handleProcessingException is used.
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // A reflection exception with no inner exception is turned into a fault as it
                // stands.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // The general handler comes last, so an X++ exception or a reflection wrapper
                // never reaches it.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Worked case: a failure with PropagateErrors false leaves infologMessages null,
                // so the messages are fetched here and put in the header while the fault
                // propagates.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return response;
        }

        /// <summary>
        /// BankStmtISOService.getKeys: a page of the keys of the stored ISO bank statements.
        /// </summary>
        BankStmtISOServiceGetKeysResponse BankStmtISOService.Getkeys(BankStmtISOServiceGetKeysRequest getKeysRequest)
        {
            // Its response field receives a page of keys, with no document data in it.
            BankStmtISOServiceGetKeysResponse response = new BankStmtISOServiceGetKeysResponse();
            global::Dynamics.Ax.Application.BankStmtISOService svc = new global::Dynamics.Ax.Application.BankStmtISOService();
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            // The interceptor's construction is also inside the try, so a failure there becomes a
            // fault as well.
            try
            {
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(svc);
                }
                // Like Getchangedkeys without a time argument: only the paging contract is
                // converted and passed, and the returned key page is converted to
                // AifEntityKeyPage.
                response.response = ((AifEntityKeyPage)Helper.GetDotNetDataObject(svc.Getkeys(((global::Dynamics.Ax.Application.AifDocumentPaging)Helper.GetAxDataObject(getKeysRequest._paging, typeof(global::Dynamics.Ax.Application.AifDocumentPaging)))), typeof(AifEntityKeyPage)));
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // Paired with the before-hook above; both run for a successful call with
                    // integration enabled.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // Messages are collected only when they are to go into the fault.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // A non-null result sends the exception down the same path as a directly caught
                // X++ exception.
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // The fault is built from the inner exception, or from the wrapper when no inner
                // exception exists.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // The general case gets no handleProcessingException result in its fault.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header is filled from the collected array when one exists, or else from a
                // fresh read of the infolog.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Returns the converted key page only after the interceptor's after-hook, if enabled,
            // has also succeeded.
            return response;
        }

        /// <summary>
        /// BankStmtISOService.create: stores the ISO bank statement and returns its keys.
        /// </summary>
        BankStmtISOServiceCreateResponse BankStmtISOService.Create(BankStmtISOServiceCreateRequest createRequest)
        {
            // Its response field receives the keys of the stored document.
            BankStmtISOServiceCreateResponse response = new BankStmtISOServiceCreateResponse();
            // A fresh ISO service instance; Create is the only ISO operation that takes a whole
            // document as input.
            global::Dynamics.Ax.Application.BankStmtISOService svc = new global::Dynamics.Ax.Application.BankStmtISOService();
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            try
            {
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(svc);
                }
                // The BankStmtISO contract is converted to the application document and passed to
                // Create, and the returned keys are converted to AifEntityKeyList.
                response.response = ((AifEntityKeyList)Helper.GetDotNetDataObject(svc.Create(((global::Dynamics.Ax.Application.BankStmtISO)Helper.GetAxDataObject(createRequest._bankStmtISO, typeof(global::Dynamics.Ax.Application.BankStmtISO)))), typeof(AifEntityKeyList)));
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // If this hook throws, Create has already returned, yet the caller receives a
                    // fault instead of the keys.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // Shared rule: collect now only if errors propagate, otherwise let the finally
                // block read the infolog.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Unwraps the reflection exception to see whether the real failure came from X++.
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Failures other than X++ ones behind reflection produce a fault without the
                // processing-exception result.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // Catches the remaining exceptions, including a failure while converting the
                // incoming document.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Runs even when the document was created and a later step failed, so the header
                // still carries the messages.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The caller receives the keys only on this path.
            return response;
        }

        /// <summary>
        /// BankStmtService.create: stores the bank statement and returns its keys.
        /// </summary>
        BankStmtServiceCreateResponse BankStmtService.Create(BankStmtServiceCreateRequest createRequest)
        {
            // From here on the operations implement BankStmtService, using the non-ISO application
            // service and the BankStmt contracts; their wrapping matches the ISO operations step
            // for step.
            BankStmtServiceCreateResponse response = new BankStmtServiceCreateResponse();
            // A fresh instance of the non-ISO application service, created outside the try like
            // the other locals.
            global::Dynamics.Ax.Application.BankStmtService svc = new global::Dynamics.Ax.Application.BankStmtService();
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            try
            {
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(svc);
                }
                // The BankStmt contract is converted to the application document and stored by
                // Create, and the returned keys are converted to AifEntityKeyList.
                response.response = ((AifEntityKeyList)Helper.GetDotNetDataObject(svc.Create(((global::Dynamics.Ax.Application.BankStmt)Helper.GetAxDataObject(createRequest._bankStmt, typeof(global::Dynamics.Ax.Application.BankStmt)))), typeof(AifEntityKeyList)));
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // Not reached when Create or a conversion throws.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // When PropagateErrors is true, the messages are collected here for the fault and
                // reused by the finally block.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Null unless the wrapped exception is an X++ exception.
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Uses the inner exception when present, or else the reflection exception itself.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // Covers every exception type not handled above.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Exactly one infolog read happens on each path, either in a catch block or here.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return response;
        }

        /// <summary>
        /// BankStmtService.read: the bank statements of the keys.
        /// </summary>
        BankStmtServiceReadResponse BankStmtService.Read(BankStmtServiceReadRequest readRequest)
        {
            // Its response field receives the BankStmt document for the requested keys.
            BankStmtServiceReadResponse response = new BankStmtServiceReadResponse();
            global::Dynamics.Ax.Application.BankStmtService svc = new global::Dynamics.Ax.Application.BankStmtService();
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            try
            {
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(svc);
                }
                // The key list contract is converted to AifEntityKeyList, the service reads the
                // statements, and the result is converted to the BankStmt contract.
                response.response = ((BankStmt)Helper.GetDotNetDataObject(svc.Read(((global::Dynamics.Ax.Application.AifEntityKeyList)Helper.GetAxDataObject(readRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList)))), typeof(BankStmt)));
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // The after-hook sees the same service instance that performed the read.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // Messages go into the fault only when PropagateErrors is true.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Separates X++ failures behind reflection from all other wrapped failures.
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // The fault source is the inner exception whenever one exists.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // Final handler for the read, reached by any exception the two earlier handlers
                // skip.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Also runs on success, when it is the only place the messages are read.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Returns the converted document.
            return response;
        }

        /// <summary>
        /// BankStmtService.find: the bank statements that match the query criteria.
        /// </summary>
        BankStmtServiceFindResponse BankStmtService.Find(BankStmtServiceFindRequest findRequest)
        {
            // Its response field receives the BankStmt document that matches the query.
            BankStmtServiceFindResponse response = new BankStmtServiceFindResponse();
            global::Dynamics.Ax.Application.BankStmtService svc = new global::Dynamics.Ax.Application.BankStmtService();
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            try
            {
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(svc);
                }
                // The criteria contract is converted to AifQueryCriteria, Find runs on the
                // service, and the document it returns is converted to the BankStmt contract.
                response.response = ((BankStmt)Helper.GetDotNetDataObject(svc.Find(((global::Dynamics.Ax.Application.AifQueryCriteria)Helper.GetAxDataObject(findRequest._queryCriteria, typeof(global::Dynamics.Ax.Application.AifQueryCriteria)))), typeof(BankStmt)));
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // Runs only when the find and both conversions completed without an exception.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // Collected only for propagation, as in the other operations.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The as-cast leaves null for any inner exception that is not an X++ exception.
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Fault built from the inner exception when present, or else from the wrapper.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // Handles any remaining exception after the X++ and reflection handlers.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header gets the same messages that went into the fault when errors
                // propagate, or a fresh read otherwise.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The response is returned only after the whole try block succeeded.
            return response;
        }

        /// <summary>
        /// BankStmtService.getKeys: a page of the keys of the stored bank statements.
        /// </summary>
        BankStmtServiceGetKeysResponse BankStmtService.Getkeys(BankStmtServiceGetKeysRequest getKeysRequest)
        {
            // Its response field receives a page of statement keys.
            BankStmtServiceGetKeysResponse response = new BankStmtServiceGetKeysResponse();
            global::Dynamics.Ax.Application.BankStmtService svc = new global::Dynamics.Ax.Application.BankStmtService();
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            try
            {
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(svc);
                }
                // Only the paging contract is converted; the key page that Getkeys returns is
                // converted to AifEntityKeyPage.
                response.response = ((AifEntityKeyPage)Helper.GetDotNetDataObject(svc.Getkeys(((global::Dynamics.Ax.Application.AifDocumentPaging)Helper.GetAxDataObject(getKeysRequest._paging, typeof(global::Dynamics.Ax.Application.AifDocumentPaging)))), typeof(AifEntityKeyPage)));
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // Skipped when Getkeys throws, as in every operation.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // Messages are read here only when they are to be carried in the fault.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // An inner X++ exception is treated as if it had been caught directly.
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // The wrapper is the fault's source only when it has no inner exception.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // Everything else, including cast failures, is faulted here.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Puts the messages in the header on both success and failure.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Returns the converted key page.
            return response;
        }

        /// <summary>
        /// BankStmtService.getChangedKeys: a page of the keys of the bank statements created or changed since the given time.
        /// </summary>
        BankStmtServiceGetChangedKeysResponse BankStmtService.Getchangedkeys(BankStmtServiceGetChangedKeysRequest getChangedKeysRequest)
        {
            // Its response field receives a page of keys limited by the change time.
            BankStmtServiceGetChangedKeysResponse response = new BankStmtServiceGetChangedKeysResponse();
            global::Dynamics.Ax.Application.BankStmtService svc = new global::Dynamics.Ax.Application.BankStmtService();
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            try
            {
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(svc);
                }
                // The paging contract is converted, _changedDateTime is passed unconverted, and
                // the returned page is converted to AifEntityKeyPage; this mirrors the ISO
                // Getchangedkeys with the non-ISO service.
                response.response = ((AifEntityKeyPage)Helper.GetDotNetDataObject(svc.Getchangedkeys(((global::Dynamics.Ax.Application.AifDocumentPaging)Helper.GetAxDataObject(getChangedKeysRequest._paging, typeof(global::Dynamics.Ax.Application.AifDocumentPaging))), getChangedKeysRequest._changedDateTime), typeof(AifEntityKeyPage)));
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // Runs only after a successful call and conversion.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // When PropagateErrors is false, this leaves infologMessages null for the finally
                // block.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Decides whether the handleProcessingException path below applies.
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Any other wrapped failure is faulted directly from its inner exception, if it
                // has one.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // Last resort for exceptions the handlers above do not match.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Worked case: success leaves infologMessages null, so the messages are read here
                // and added to the header.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Returns the converted key page.
            return response;
        }

        /// <summary>
        /// BankStmtService.delete: deletes the bank statements of the keys.
        /// </summary>
        BankStmtServiceDeleteResponse BankStmtService.Delete(BankStmtServiceDeleteRequest deleteRequest)
        {
            // As with the ISO delete, no response field is set, so an empty object is returned on
            // success.
            BankStmtServiceDeleteResponse response = new BankStmtServiceDeleteResponse();
            global::Dynamics.Ax.Application.BankStmtService svc = new global::Dynamics.Ax.Application.BankStmtService();
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;

            try
            {
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(svc);
                }
                // Converts the key list contract to AifEntityKeyList and deletes through the
                // service; nothing is returned to convert back.
                svc.Delete(((global::Dynamics.Ax.Application.AifEntityKeyList)Helper.GetAxDataObject(deleteRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList))));
                if (ServiceHelper.IntegrationEnabled == true)
                {
                    // The after-hook runs only after a delete that did not throw.
                    interceptor.Afterserviceoperation(svc);
                }
            }
            catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
            {
                // Collected for the fault only when errors propagate.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException reflectEx)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Null for a missing inner exception and for a non-X++ one alike.
                Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // The inner exception is used when present, otherwise the reflection wrapper.
                throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception ex)
            {
                // Handles every remaining exception, such as a failing key list conversion or
                // interceptor hook.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Adds the messages to the header on every outcome once the try block was entered.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Reaching this return is the only sign that the delete succeeded.
            return response;
        }
    }
}
