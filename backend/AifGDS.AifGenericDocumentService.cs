/*
 * Exposes the generic document operations of the X++ AifGenericDocumentService class as a WCF
 * service, with one explicit interface method per operation, all built on the same sequence. Each
 * method turns request fields into X++ objects through Helper, such as query metadata into an X++
 * Query and entity keys or criteria into AIF data objects, and calls a new X++ service object.
 * When ServiceHelper.IntegrationEnabled is set, an AifWcfInterceptor runs before and after that
 * call. The result is copied into a new response object, and key lists or collections are
 * converted back to .NET where an operation returns them. Exceptions become faults from
 * Helper.CreateFaultException, and a finally block writes infolog messages to the message header
 * on success and on failure.
 */
namespace Microsoft.Dynamics.Ax.Services
{
    using global::Dynamics.Ax.Application;
    using System;
    using Exception = System.Exception;
    using System.ServiceModel;
    using Microsoft.Dynamics.AX.Framework.Services;
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    /// <summary>
    /// Class for calling X++ methods on AifGenericDocumentService object.
    /// </summary>
    public partial class AifGDS
    {
        #region Direct methods
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="readRequest">GenericDocumentServiceReadRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceReadResponse object created from data returned by method.</returns>
        GenericDocumentServiceReadResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Read(GenericDocumentServiceReadRequest readRequest)
        {
            // The response is built before the try so that it is still in scope for the return
            // after the finally. Only the success path reaches that return, because every catch
            // below ends by throwing.
            GenericDocumentServiceReadResponse readResponse = new GenericDocumentServiceReadResponse();
            // A new X++ service object is made for each request, so nothing from an earlier call
            // carries over. The same instance goes to the before-hook, the operation and the
            // after-hook, so all three work on one object.
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            // infoLog is read only by handleProcessingException in the X++ error paths, and on
            // success it is created and left unused. The messages written to the header do not
            // come from it but from ServiceHelper.GetInfologMessages.
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            // The interceptor stays null unless IntegrationEnabled is true when the try starts.
            // The after-hook is guarded by the same flag, so it is called only on an interceptor
            // that the before-hook step created.
            AifWcfInterceptor interceptor = null;
            // Null means no infolog snapshot has been taken. This field is set only inside a
            // catch, so on success it stays null, and the finally block uses that null to decide
            // whether to read the infolog itself.
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            // The try covers everything from the before-hook to the after-hook. A failure in
            // either hook is therefore turned into a fault the same way as a failure in the X++
            // operation.
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook runs ahead of any request conversion. If it throws, neither
                    // the Helper conversions nor the X++ Read are reached, and the exception is
                    // handled by the catches below.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // _axdQuery becomes an X++ query through Helper and is wrapped in a new Query.
                // _entityKeyList goes through GetAxDataObject into the X++ AifEntityKeyList named
                // by the typeof argument, and the cast fixes its static type. Arguments are
                // evaluated left to right, so a failing query conversion stops the call before the
                // key list is touched. The X++ return value is stored on the response without any
                // conversion helper.
                readResponse.response = callObject.Read(new global::Dynamics.Ax.Application.Query(Helper.GetXppQueryFromQueryMetadata(readRequest._axdQuery)), ((global::Dynamics.Ax.Application.AifEntityKeyList)(Helper.GetAxDataObject(readRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList)))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    // The after-hook is reached only when Read returned normally; if the operation
                    // throws, control jumps straight to a catch. If the after-hook itself throws,
                    // the response filled in above is discarded and the client receives a fault.
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                // With PropagateErrors off, no snapshot is taken here, so the fault gets null and
                // the finally reads the infolog for the header. With it on, the snapshot is taken
                // before handleProcessingException runs and the finally reuses it. The fault and
                // the header then carry the same list.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // X++ errors get an extra step. handleProcessingException receives null, the
                // infoLog created above, both ServiceHelper flags and a literal argument, and its
                // result goes to CreateFaultException with the original exception. This throw
                // leaves the method, so later catch clauses of this try do not see it, although
                // the finally still runs.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                // A TargetInvocationException is unwrapped so that its inner exception decides how
                // the fault is built. The infolog snapshot follows the same PropagateErrors rule
                // as in the X++ catch above.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The as cast yields null both when InnerException is null and when it is some
                // other exception type. Both of those cases therefore go to the else branch.
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    // An XppException wrapped one level deep is reported exactly like an unwrapped
                    // one, with handleProcessingException in the chain. Only one level is
                    // unwrapped, so an XppException nested deeper is treated as a plain exception.
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // Any other inner exception is reported as is, without
                    // handleProcessingException. When InnerException is null, the wrapper itself
                    // is used instead, so CreateFaultException never receives null from this line.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                // This catch takes whatever the two clauses above did not match, for example a
                // plain .NET exception from a Helper conversion or a hook. The snapshot follows
                // the same PropagateErrors rule.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // A non-X++ error goes straight to CreateFaultException, which receives the
                // exception, the snapshot (null when PropagateErrors is off) and the two flags.
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // This runs on success and after each throwing catch. On success, infologMessages
                // is null, so the infolog is read now. On an error with PropagateErrors on, the
                // catch's snapshot is reused. On an error with PropagateErrors off, it finds null
                // and reads the infolog now, so the header gets messages that the fault does not.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // This line is reached only when no exception escaped the try, and the response then
            // holds the value Read returned.
            return readResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="findRequest">GenericDocumentServiceFindRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceFindResponse object created from data returned by method.</returns>
        GenericDocumentServiceFindResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Find(GenericDocumentServiceFindRequest findRequest)
        {
            // The scaffolding is the same as in Read; only the request fields and the X++ call
            // differ. A change to the error or infolog handling therefore has to be repeated in
            // each operation of this class.
            GenericDocumentServiceFindResponse findResponse = new GenericDocumentServiceFindResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook receives the fresh call object before any Find argument
                    // exists. It cannot see the request's query or criteria through that object
                    // unless it reads them elsewhere.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // Find takes _axdQuery as an X++ Query and _queryCriteria converted by
                // GetAxDataObject to the X++ AifQueryCriteria type; the criteria take the place of
                // Read's key list. The X++ result is stored on the response unconverted, as in
                // Read.
                findResponse.response = callObject.Find(new global::Dynamics.Ax.Application.Query(Helper.GetXppQueryFromQueryMetadata(findRequest._axdQuery)), ((global::Dynamics.Ax.Application.AifQueryCriteria)(Helper.GetAxDataObject(findRequest._queryCriteria, typeof(global::Dynamics.Ax.Application.AifQueryCriteria)))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                // If Find fails with an X++ error and PropagateErrors is on, this one snapshot
                // goes into the fault below and, through the finally, into the message header.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // A wrapped non-X++ error, or a TargetInvocationException with no inner
                    // exception, reaches the CreateFaultException overload that has no
                    // handleProcessingException result.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The finally block does not change the outcome: on success the response is still
                // returned, and on failure the fault from the catch still propagates after the
                // header is written.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The response is returned holding the Find result once the after-hook, if one was
            // created, has finished.
            return findResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="cacheQueryRequest">GenericDocumentServiceCacheQueryRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceCacheQueryResponse object created from data returned by method.</returns>
        GenericDocumentServiceCacheQueryResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Cachequery(GenericDocumentServiceCacheQueryRequest cacheQueryRequest)
        {
            // The response starts empty and gets its only value from Cachequery inside the try.
            GenericDocumentServiceCacheQueryResponse cacheQueryResponse = new GenericDocumentServiceCacheQueryResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // With integration on, the before-hook runs ahead of the query conversion
                    // below. A query that Helper rejects has therefore already passed through the
                    // hook.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // Only query metadata is needed here: _axdQuery becomes an X++ Query and is the
                // sole argument to Cachequery. The return value is placed on the response
                // unconverted. This class keeps no record of it, and the operations taking
                // _cachedAxdQueryId get their id only from their own requests.
                cacheQueryResponse.response = callObject.Cachequery(new global::Dynamics.Ax.Application.Query(Helper.GetXppQueryFromQueryMetadata(cacheQueryRequest._axdQuery)));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                // If Cachequery raises an X++ error with PropagateErrors off, infologMessages
                // stays null here. The fault then carries no messages, and the finally reads them
                // for the header.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // A wrapped error that is not an X++ exception skips
                    // handleProcessingException, just like the catch-all below.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Whatever the infolog holds at this point, including messages logged during a
                // successful Cachequery, is sent back in the message header.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // This return is reached only after the try completed and the header was written in
            // the finally.
            return cacheQueryResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="findKeysRequest">GenericDocumentServiceFindKeysRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceFindKeysResponse object created from data returned by method.</returns>
        GenericDocumentServiceFindKeysResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Findkeys(GenericDocumentServiceFindKeysRequest findKeysRequest)
        {
            // The response gets its value only after the X++ result has been converted back to
            // .NET, inside the try.
            GenericDocumentServiceFindKeysResponse findKeysResponse = new GenericDocumentServiceFindKeysResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook gets the new call object. An exception from it is handled by
                    // the catches below just as an exception from Findkeys would be.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // The nested call runs inside out. The query and _queryCriteria are converted to
                // X++ objects, Findkeys runs, and GetDotNetDataObject turns its X++ result into a
                // .NET object. The typeof argument names the target type, and the cast fixes the
                // static type. Unlike Find, the result is converted before it is stored.
                findKeysResponse.response = ((AifEntityKeyList)(Helper.GetDotNetDataObject(callObject.Findkeys(new global::Dynamics.Ax.Application.Query(Helper.GetXppQueryFromQueryMetadata(findKeysRequest._axdQuery)), ((global::Dynamics.Ax.Application.AifQueryCriteria)(Helper.GetAxDataObject(findKeysRequest._queryCriteria, typeof(global::Dynamics.Ax.Application.AifQueryCriteria))))), typeof(AifEntityKeyList))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    // The after-hook runs after the conversion back to .NET, so a conversion
                    // failure skips the hook as well.
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                // The snapshot is taken before handleProcessingException is called, so anything
                // that call writes to the infolog is not in this list. The finally reuses this
                // list rather than reading again.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    // The wrapped X++ case builds the fault from the inner XppException, not from
                    // the TargetInvocationException around it.
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // On success, or when PropagateErrors is off, the messages for the header are read
                // here, after the hooks and the operation have finished.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The response is returned with the converted key list once the after-hook has
            // completed.
            return findKeysResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="createUsingCachedQueryRequest">GenericDocumentServiceCreateUsingCachedQueryRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceCreateUsingCachedQueryResponse object created from data returned by method.</returns>
        GenericDocumentServiceCreateUsingCachedQueryResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Createusingcachedquery(GenericDocumentServiceCreateUsingCachedQueryRequest createUsingCachedQueryRequest)
        {
            // This response is filled only when Createusingcachedquery returns and its result
            // converts.
            GenericDocumentServiceCreateUsingCachedQueryResponse createUsingCachedQueryResponse = new GenericDocumentServiceCreateUsingCachedQueryResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook runs before _cachedAxdQueryId or _documentXml is read from
                    // the request.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // _cachedAxdQueryId and _documentXml are passed to X++ unchanged, with no query
                // metadata conversion. The returned X++ key list is converted to .NET as in
                // Findkeys. Nothing in this method checks that the id or the XML is present.
                createUsingCachedQueryResponse.response = ((AifEntityKeyList)(Helper.GetDotNetDataObject(callObject.Createusingcachedquery(createUsingCachedQueryRequest._cachedAxdQueryId, createUsingCachedQueryRequest._documentXml), typeof(AifEntityKeyList))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // An X++ error here, such as one raised for the given cached id or document, takes
                // the handleProcessingException path before the fault is built.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // When the inner exception is null, the TargetInvocationException itself
                    // becomes the fault's exception.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header is written before the fault or the response leaves the method.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Reached only on success, returning the converted key list from X++.
            return createUsingCachedQueryResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="updateRequest">GenericDocumentServiceUpdateRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceUpdateResponse object created from data returned by method.</returns>
        GenericDocumentServiceUpdateResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Update(GenericDocumentServiceUpdateRequest updateRequest)
        {
            // Update returns nothing, so no field of this response is set in the method. The
            // client gets it back exactly as constructed.
            GenericDocumentServiceUpdateResponse updateResponse = new GenericDocumentServiceUpdateResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // When integration is on, the before-hook runs before any data is changed by
                    // Update.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // Update takes three inputs: the query as an X++ Query, _entityKeyList converted
                // to the X++ AifEntityKeyList, and _documentXml passed as is. Conversions run left
                // to right, so a failing key-list conversion happens after the query conversion
                // but before Update is invoked.
                callObject.Update(new global::Dynamics.Ax.Application.Query(Helper.GetXppQueryFromQueryMetadata(updateRequest._axdQuery)), ((global::Dynamics.Ax.Application.AifEntityKeyList)(Helper.GetAxDataObject(updateRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList)))), updateRequest._documentXml);
                if (ServiceHelper.IntegrationEnabled)
                {
                    // The after-hook runs only after Update has returned. If it throws, the client
                    // gets a fault even though Update itself completed.
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The fault for an X++ error in Update includes the handleProcessingException
                // result. It also includes the infolog snapshot when PropagateErrors is on.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // Other exceptions wrapped in TargetInvocationException are reported without
                    // the X++ processing step.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header receives the infolog for Update on success and on failure alike.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The response is returned empty once the update and the after-hook have succeeded.
            return updateResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="deleteCachedQueryRequest">GenericDocumentServiceDeleteCachedQueryRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceDeleteCachedQueryResponse object created from data returned by method.</returns>
        GenericDocumentServiceDeleteCachedQueryResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Deletecachedquery(GenericDocumentServiceDeleteCachedQueryRequest deleteCachedQueryRequest)
        {
            // No field of this response is set in the method; returning it signals that the call
            // completed.
            GenericDocumentServiceDeleteCachedQueryResponse deleteCachedQueryResponse = new GenericDocumentServiceDeleteCachedQueryResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook sees the call object before _queryId is used.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // This is the only operation here whose request needs no Helper conversion:
                // _queryId goes straight to X++. The field is named _queryId, not the
                // _cachedAxdQueryId read by the other cached-query operations.
                callObject.Deletecachedquery(deleteCachedQueryRequest._queryId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // If Deletecachedquery raises an X++ error, the fault is built with the
                // handleProcessingException result, as in the other operations.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // For a wrapped non-X++ error, or a wrapper with no inner exception, the fault
                    // is built directly.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The infolog is attached to the header even when this call returned nothing.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The empty response is returned after a successful delete and after-hook.
            return deleteCachedQueryResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="findKeysUsingCachedQueryRequest">GenericDocumentServiceFindKeysUsingCachedQueryRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceFindKeysUsingCachedQueryResponse object created from data returned by method.</returns>
        GenericDocumentServiceFindKeysUsingCachedQueryResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Findkeysusingcachedquery(GenericDocumentServiceFindKeysUsingCachedQueryRequest findKeysUsingCachedQueryRequest)
        {
            // The response is filled from the converted X++ result inside the try.
            GenericDocumentServiceFindKeysUsingCachedQueryResponse findKeysUsingCachedQueryResponse = new GenericDocumentServiceFindKeysUsingCachedQueryResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook receives the call object before the criteria conversion
                    // below runs.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // This is the cached-query counterpart of Findkeys. _cachedAxdQueryId replaces the
                // query metadata, and _queryCriteria is converted to the X++ AifQueryCriteria. The
                // X++ result goes through GetDotNetDataObject into AifEntityKeyList before it is
                // stored.
                findKeysUsingCachedQueryResponse.response = ((AifEntityKeyList)(Helper.GetDotNetDataObject(callObject.Findkeysusingcachedquery(findKeysUsingCachedQueryRequest._cachedAxdQueryId, ((global::Dynamics.Ax.Application.AifQueryCriteria)(Helper.GetAxDataObject(findKeysUsingCachedQueryRequest._queryCriteria, typeof(global::Dynamics.Ax.Application.AifQueryCriteria))))), typeof(AifEntityKeyList))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    // The after-hook is skipped if the id, the criteria conversion, the X++ call
                    // or the result conversion fails.
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Under PropagateErrors, the infolog snapshot used in this fault is the one also
                // written to the header by the finally.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // A wrapped non-X++ exception keeps its own type in the fault, because the
                    // inner exception is passed instead of the wrapper.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The response is returned holding the converted key list.
            return findKeysUsingCachedQueryResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="updateUsingCachedQueryRequest">GenericDocumentServiceUpdateUsingCachedQueryRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceUpdateUsingCachedQueryResponse object created from data returned by method.</returns>
        GenericDocumentServiceUpdateUsingCachedQueryResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Updateusingcachedquery(GenericDocumentServiceUpdateUsingCachedQueryRequest updateUsingCachedQueryRequest)
        {
            // Updateusingcachedquery returns nothing, so this response is returned as constructed.
            GenericDocumentServiceUpdateUsingCachedQueryResponse updateUsingCachedQueryResponse = new GenericDocumentServiceUpdateUsingCachedQueryResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // With integration on, the before-hook runs before the key list conversion and
                    // before any update.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // The inputs are the same as Update's, except that the id in _cachedAxdQueryId
                // takes the place of the query metadata. The key list is converted, _documentXml
                // is passed unchanged, and there is no return value to store.
                callObject.Updateusingcachedquery(updateUsingCachedQueryRequest._cachedAxdQueryId, ((global::Dynamics.Ax.Application.AifEntityKeyList)(Helper.GetAxDataObject(updateUsingCachedQueryRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList)))), updateUsingCachedQueryRequest._documentXml);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The X++ error path adds the handleProcessingException step before the fault is
                // built.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // A non-X++ inner exception, or the wrapper when the inner is null, goes
                    // straight to CreateFaultException.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header carries the infolog on both outcomes.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The empty response is returned after a completed update.
            return updateUsingCachedQueryResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="deleteUsingCachedQueryRequest">GenericDocumentServiceDeleteUsingCachedQueryRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceDeleteUsingCachedQueryResponse object created from data returned by method.</returns>
        GenericDocumentServiceDeleteUsingCachedQueryResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Deleteusingcachedquery(GenericDocumentServiceDeleteUsingCachedQueryRequest deleteUsingCachedQueryRequest)
        {
            // No field of this response is set; it is returned unchanged on success.
            GenericDocumentServiceDeleteUsingCachedQueryResponse deleteUsingCachedQueryResponse = new GenericDocumentServiceDeleteUsingCachedQueryResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook runs before the key list is converted or anything is
                    // deleted.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // The call takes the cached id and the converted key list. If the key-list
                // conversion throws, Deleteusingcachedquery is never called. As with Delete, there
                // is no result, so the response keeps its constructed state.
                callObject.Deleteusingcachedquery(deleteUsingCachedQueryRequest._cachedAxdQueryId, ((global::Dynamics.Ax.Application.AifEntityKeyList)(Helper.GetAxDataObject(deleteUsingCachedQueryRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList)))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The fault for an X++ error here carries the handleProcessingException result.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // Wrapped non-X++ errors skip that step.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The infolog is added to the header whether or not the delete succeeded.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The empty response is returned once the delete and the after-hook have finished.
            return deleteUsingCachedQueryResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="getDocumentKeyFieldsRequest">GenericDocumentServiceGetDocumentKeyFieldsRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceGetDocumentKeyFieldsResponse object created from data returned by method.</returns>
        GenericDocumentServiceGetDocumentKeyFieldsResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Getdocumentkeyfields(GenericDocumentServiceGetDocumentKeyFieldsRequest getDocumentKeyFieldsRequest)
        {
            // The response receives a .NET string collection built from the X++ result.
            GenericDocumentServiceGetDocumentKeyFieldsResponse getDocumentKeyFieldsResponse = new GenericDocumentServiceGetDocumentKeyFieldsResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook runs before the query metadata conversion.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // The query metadata becomes an X++ Query, Getdocumentkeyfields runs, and its
                // result is converted with the List variant of XppCollectionToDotNetCollection
                // into strings. Getschemas uses the Array variant for its result.
                getDocumentKeyFieldsResponse.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<string>(callObject.Getdocumentkeyfields(new global::Dynamics.Ax.Application.Query(Helper.GetXppQueryFromQueryMetadata(getDocumentKeyFieldsRequest._axdQuery))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    // The after-hook is skipped if the collection conversion throws.
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // The handleProcessingException result is added to the fault only for X++ errors.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // Non-X++ errors wrapped in TargetInvocationException are reported through the
                    // shorter CreateFaultException overload.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The infolog snapshot or a fresh read ends up in the header.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The response is returned holding the converted string collection.
            return getDocumentKeyFieldsResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="findUsingCachedQueryRequest">GenericDocumentServiceFindUsingCachedQueryRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceFindUsingCachedQueryResponse object created from data returned by method.</returns>
        GenericDocumentServiceFindUsingCachedQueryResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Findusingcachedquery(GenericDocumentServiceFindUsingCachedQueryRequest findUsingCachedQueryRequest)
        {
            // The response is filled with the X++ result unconverted, as in Find.
            GenericDocumentServiceFindUsingCachedQueryResponse findUsingCachedQueryResponse = new GenericDocumentServiceFindUsingCachedQueryResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook sees the call object before the criteria are converted.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // This is the cached-query counterpart of Find. The id and the converted
                // _queryCriteria go to X++, and the result is stored on the response without
                // conversion.
                findUsingCachedQueryResponse.response = callObject.Findusingcachedquery(findUsingCachedQueryRequest._cachedAxdQueryId, ((global::Dynamics.Ax.Application.AifQueryCriteria)(Helper.GetAxDataObject(findUsingCachedQueryRequest._queryCriteria, typeof(global::Dynamics.Ax.Application.AifQueryCriteria)))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // An X++ error from the cached query becomes a fault that includes the
                // handleProcessingException result.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // A wrapped non-X++ error or an empty wrapper becomes a fault directly.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The infolog goes to the header on both outcomes.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The response is returned with the unconverted X++ result.
            return findUsingCachedQueryResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="readUsingCachedQueryRequest">GenericDocumentServiceReadUsingCachedQueryRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceReadUsingCachedQueryResponse object created from data returned by method.</returns>
        GenericDocumentServiceReadUsingCachedQueryResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Readusingcachedquery(GenericDocumentServiceReadUsingCachedQueryRequest readUsingCachedQueryRequest)
        {
            // The response holds the X++ result as returned, matching Read.
            GenericDocumentServiceReadUsingCachedQueryResponse readUsingCachedQueryResponse = new GenericDocumentServiceReadUsingCachedQueryResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook runs before the key list conversion.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // This is the cached-query counterpart of Read. The id and the converted
                // _entityKeyList go to X++, and the result is stored unconverted.
                readUsingCachedQueryResponse.response = callObject.Readusingcachedquery(readUsingCachedQueryRequest._cachedAxdQueryId, ((global::Dynamics.Ax.Application.AifEntityKeyList)(Helper.GetAxDataObject(readUsingCachedQueryRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList)))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // An X++ error here becomes a fault built with the handleProcessingException
                // result.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // Other wrapped errors are reported without that step.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header gets the infolog after the read, successful or not.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The response is returned with the result from the read.
            return readUsingCachedQueryResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="getQueryRequest">GenericDocumentServiceGetQueryRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceGetQueryResponse object created from data returned by method.</returns>
        GenericDocumentServiceGetQueryResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Getquery(GenericDocumentServiceGetQueryRequest getQueryRequest)
        {
            // The response's value is built from the X++ query returned for the requested name.
            GenericDocumentServiceGetQueryResponse getQueryResponse = new GenericDocumentServiceGetQueryResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook runs before the query name is looked up.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // This takes a query name and returns query metadata. The native pointer of the X++
                // query is handed to GetQueryMetadataFromXppQuery. If Getquery returns null,
                // GetIntPtr throws NullReferenceException, which becomes a fault through the
                // catch-all.
                getQueryResponse.response = Helper.GetQueryMetadataFromXppQuery(callObject.Getquery(getQueryRequest._queryName).GetIntPtr());
                // The after-hook is skipped whenever the metadata conversion fails, including the
                // null case above, so it only sees completed calls.
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // An X++ error raised while looking up the query takes the
                // handleProcessingException path.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // A wrapped non-X++ error is reported directly, without that step.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // With PropagateErrors off, a fault raised here carries no infolog messages, but
                // the finally still adds them to the header.
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header write happens after the metadata conversion, so any messages it
                // logged are included.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The response is returned with the metadata converted from the X++ query.
            return getQueryResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="getSchemasRequest">GenericDocumentServiceGetSchemasRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceGetSchemasResponse object created from data returned by method.</returns>
        GenericDocumentServiceGetSchemasResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Getschemas(GenericDocumentServiceGetSchemasRequest getSchemasRequest)
        {
            // The response receives a .NET string collection converted from an X++ array.
            GenericDocumentServiceGetSchemasResponse getSchemasResponse = new GenericDocumentServiceGetSchemasResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook runs before the query metadata is converted.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // The query metadata becomes an X++ Query for Getschemas. Its result is converted
                // with the Array variant of XppCollectionToDotNetCollection into strings, where
                // Getdocumentkeyfields uses the List variant.
                getSchemasResponse.response = Microsoft.Dynamics.Ax.Xpp.Array.XppCollectionToDotNetCollection<string>(callObject.Getschemas(new global::Dynamics.Ax.Application.Query(Helper.GetXppQueryFromQueryMetadata(getSchemasRequest._axdQuery))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    // The after-hook runs only after the conversion to strings succeeded.
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // For X++ errors, the fault includes the handleProcessingException result.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // Other wrapped exceptions go to the shorter overload.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The infolog for the schema request is added to the header.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The response is returned with the converted strings.
            return getSchemasResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="deleteRequest">GenericDocumentServiceDeleteRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceDeleteResponse object created from data returned by method.</returns>
        GenericDocumentServiceDeleteResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Delete(GenericDocumentServiceDeleteRequest deleteRequest)
        {
            // Delete returns nothing, so this response is returned with no field set.
            GenericDocumentServiceDeleteResponse deleteResponse = new GenericDocumentServiceDeleteResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // With integration on, the before-hook runs before any record is deleted.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // The call takes the query and the converted key list, with no document XML and no
                // result. If the key-list conversion throws, Delete is never called.
                callObject.Delete(new global::Dynamics.Ax.Application.Query(Helper.GetXppQueryFromQueryMetadata(deleteRequest._axdQuery)), ((global::Dynamics.Ax.Application.AifEntityKeyList)(Helper.GetAxDataObject(deleteRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList)))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    // If the after-hook throws, the client gets a fault even though Delete
                    // returned.
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // An X++ error from Delete becomes a fault that includes the
                // handleProcessingException result.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // A wrapped non-X++ error or an empty wrapper becomes the fault directly.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The infolog is added to the header for both outcomes.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The empty response is returned after a completed delete.
            return deleteResponse;
        }
        
        /// <summary>
        /// Class for calling X++ method on AifGenericDocumentService object with interception.
        /// </summary>
        /// <param name="createRequest">GenericDocumentServiceCreateRequest object to be used when calling X++ method.</param>
        /// <returns>GenericDocumentServiceCreateResponse object created from data returned by method.</returns>
        GenericDocumentServiceCreateResponse global::Microsoft.Dynamics.Ax.Services.AifGenericDocumentService.Create(GenericDocumentServiceCreateRequest createRequest)
        {
            // The response is filled with the converted key list that Create returns.
            GenericDocumentServiceCreateResponse createResponse = new GenericDocumentServiceCreateResponse();
            global::Dynamics.Ax.Application.AifGenericDocumentService callObject = new global::Dynamics.Ax.Application.AifGenericDocumentService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
            try
            {
                // Verify in-service interceptions
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    // The before-hook runs before the query is converted or the document is
                    // created.
                    interceptor.Beforeserviceoperation(callObject);
                }
                // _axdQuery becomes an X++ Query and _documentXml is passed unchanged. The
                // returned X++ key list is converted by GetDotNetDataObject into AifEntityKeyList,
                // as in Findkeys. Createusingcachedquery does the same with a cached id in place
                // of the query.
                createResponse.response = ((AifEntityKeyList)(Helper.GetDotNetDataObject(callObject.Create(new global::Dynamics.Ax.Application.Query(Helper.GetXppQueryFromQueryMetadata(createRequest._axdQuery)), createRequest._documentXml), typeof(AifEntityKeyList))));
                if (ServiceHelper.IntegrationEnabled)
                {
                    // The after-hook is skipped when Create or the key-list conversion throws.
                    interceptor.Afterserviceoperation(callObject);
                }
            }
            catch (XppException ex)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // An X++ error from Create becomes a fault carrying the handleProcessingException
                // result and, under PropagateErrors, the infolog snapshot.
                throw Helper.CreateFaultException(ex, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Reflection.TargetInvocationException targetInvocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException xppException = targetInvocationException.InnerException as XppException;
                if (xppException != null)
                {
                    throw Helper.CreateFaultException(xppException, AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled , "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                else 
                {
                    // Wrapped non-X++ errors, or the wrapper itself when it has no inner
                    // exception, go to the shorter overload.
                    throw Helper.CreateFaultException(targetInvocationException.InnerException ?? targetInvocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
            }
            catch (Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header gets the infolog after Create, whether it succeeded or failed.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // The response is returned with the converted key list once the after-hook has
            // finished.
            return createResponse;
        }
        #endregion
    }
}
