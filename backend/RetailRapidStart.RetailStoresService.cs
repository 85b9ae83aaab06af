/*
 * Defines the create, read and update message contracts for the RetailStores document and
 * implements them on RetailRapidStart by calling the application-layer RetailStoresService.
 * Request parts go through Helper.GetAxDataObject, and returned objects go through
 * Helper.GetDotNetDataObject, before being cast to the proxy types. Each operation follows one
 * sequence: an optional interceptor before-call, the service call, then an optional after-call.
 * X++ exceptions, reflection wrappers and all other exceptions are mapped to faults in that order,
 * and a finally block forwards infolog messages to the message header. Create returns an
 * AifEntityKeyList, which is the type Read and Update accept.
 */
namespace Microsoft.Dynamics.Ax.Services
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;
    using System.Security.Cryptography.X509Certificates;
    using System.IO;
    using System.Reflection;
    using System.Xml.Serialization.Configuration;
    using System.Runtime.Serialization.Configuration;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.Dynamics.AX.Framework.Services;

    /// <summary>
    /// Request message for Create operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RetailStoresServiceCreateRequest
    {
        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>The context.</value>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetailStores", Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/RetailStores", Order=1)]
        public RetailStores _retailStores;
    }

    /// <summary>
    /// Class RetailStoresServiceCreateResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RetailStoresServiceCreateResponse
    {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EntityKeyList", Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=1)]
        public AifEntityKeyList response;
    }

    /// <summary>
    /// Class RetailStoresServiceReadRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RetailStoresServiceReadRequest
    {
        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>The context.</value>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EntityKeyList", Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=1)]
        public AifEntityKeyList _entityKeyList;
    }

    /// <summary>
    /// Class RetailStoresServiceReadResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RetailStoresServiceReadResponse
    {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetailStores", Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/RetailStores", Order=1)]
        public RetailStores response;
    }

    /// <summary>
    /// Request message for Update operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RetailStoresServiceUpdateRequest
    {
        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>The context.</value>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EntityKeyList", Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=1)]
        public AifEntityKeyList _entityKeyList;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetailStores", Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/RetailStores", Order=2)]
        public RetailStores _retailStores;
    }

    /// <summary>
    /// Class RetailStoresServiceUpdateResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RetailStoresServiceUpdateResponse
    {
    }

    /// <summary>
    /// Service implementation for RetailStoresService
    /// </summary>
    public partial class RetailRapidStart : global::Microsoft.Dynamics.Ax.Services.ServiceGroup, RetailStoresService
    {
        /// <summary>
        /// Implementation of RetailStoresService.Create
        /// </summary>
        /// <param name="createRequest">Create request object</param>
        /// <returns>Create response object</returns>
        RetailStoresServiceCreateResponse RetailStoresService.Create(RetailStoresServiceCreateRequest createRequest)
        {
            // The response exists before the try block, so the return statement after the finally
            // block can use it once the body has been set.
            RetailStoresServiceCreateResponse response = new RetailStoresServiceCreateResponse();

            // Each call gets its own application service instance; the interceptor calls receive
            // this same object.
            global::Dynamics.Ax.Application.RetailStoresService svc = new global::Dynamics.Ax.Application.RetailStoresService();
            // The log object only feeds AifRequestProcessor.handleProcessingException on the X++
            // fault paths.
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            // This stays null unless IntegrationEnabled is true when the before-operation check
            // runs.
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            // This stays null on success. It is set in a catch block, only when PropagateErrors is
            // true, and the finally block falls back to GetInfologMessages whenever it is null.
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
        try
        {
            if (ServiceHelper.IntegrationEnabled == true)        
            {
                interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                // The hook runs before the store document is converted, so an exception here is
                // turned into a fault like any other, and Create is not called.
                interceptor.Beforeserviceoperation(svc);
            }
            // Pass all parameters through helper classes.
            // Service implementation method call
            response.response = ((AifEntityKeyList)Helper.GetDotNetDataObject(svc.Create(((global::Dynamics.Ax.Application.RetailStores)Helper.GetAxDataObject(createRequest._retailStores, typeof(global::Dynamics.Ax.Application.RetailStores)))), typeof(AifEntityKeyList)));
            // This is reached only after the store document was converted, svc.Create returned,
            // and the key list was converted back and cast. Any exception in those steps skips the
            // after-operation hook.
            if (ServiceHelper.IntegrationEnabled == true)            
            {
                interceptor.Afterserviceoperation(svc); 
            }
        }
        catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
        {
            // X++ exceptions must be caught before the general Exception clause, which would
            // otherwise take them. The infolog is read here only when PropagateErrors is set.
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            // X++ errors are the only path that also passes the handleProcessingException result
            // into the fault.
            throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
        }
        catch (System.Reflection.TargetInvocationException reflectEx)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            // The real error of a reflectively invoked method sits in InnerException. The as-cast
            // yields null when that error is not an X++ exception.
            Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
            
            if(xppException != null)
            {
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
            }
            // With no inner exception, the wrapper itself is reported, so CreateFaultException
            // always receives a non-null exception.
            throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);             
        }
        catch(Exception ex)
        {
            // This covers every remaining exception type, including a failed cast of the converted
            // result.
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
        }
        finally
        {
            // This runs before a thrown fault propagates. Example: a successful Create leaves
            // infologMessages null, so the current messages are read here; a failure with
            // PropagateErrors on reuses the array captured in the catch block.
            ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
        }
            // Only reached on success, because each catch block throws.
            return response;
        }

        /// <summary>
        /// Implementation of RetailStoresService.Read
        /// </summary>
        /// <param name="readRequest">Read request object</param>
        /// <returns>Read response object</returns>
        RetailStoresServiceReadResponse RetailStoresService.Read(RetailStoresServiceReadRequest readRequest)
        {
            // The body stays null until the store document read from the service has been
            // converted and assigned.
            RetailStoresServiceReadResponse response = new RetailStoresServiceReadResponse();

            global::Dynamics.Ax.Application.RetailStoresService svc = new global::Dynamics.Ax.Application.RetailStoresService();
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
            // Pass all parameters through helper classes.
            // Service implementation method call
            response.response = ((RetailStores)Helper.GetDotNetDataObject(svc.Read(((global::Dynamics.Ax.Application.AifEntityKeyList)Helper.GetAxDataObject(readRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList)))), typeof(RetailStores)));
            // Reached only after svc.Read returned and its result was converted back and cast to
            // RetailStores.
            if (ServiceHelper.IntegrationEnabled == true)            
            {
                interceptor.Afterserviceoperation(svc); 
            }
        }
        catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            // The fault for an X++ error combines the exception, the processing-exception result
            // and, when PropagateErrors is set, the infolog messages.
            throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
        }
        catch (System.Reflection.TargetInvocationException reflectEx)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
            
            if(xppException != null)
            {
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
            }
            // A wrapped non-X++ error is reported without the processing-exception result.
            throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);             
        }
        catch(Exception ex)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
        }
        finally
        {
            // Infolog messages are attached to the header for both outcomes of Read.
            ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
        }
            return response;
        }

        /// <summary>
        /// Implementation of RetailStoresService.Update
        /// </summary>
        /// <param name="updateRequest">Update request object</param>
        /// <returns>Update response object</returns>
        RetailStoresServiceUpdateResponse RetailStoresService.Update(RetailStoresServiceUpdateRequest updateRequest)
        {
            // Update has no result, so this empty response is returned unchanged when no exception
            // occurs.
            RetailStoresServiceUpdateResponse response = new RetailStoresServiceUpdateResponse();

            global::Dynamics.Ax.Application.RetailStoresService svc = new global::Dynamics.Ax.Application.RetailStoresService();
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
        try
        {
            if (ServiceHelper.IntegrationEnabled == true)        
            {
                interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                // The hook runs before either request part is converted; if it throws, svc.Update
                // is never called.
                interceptor.Beforeserviceoperation(svc);
            }
            // Pass all parameters through helper classes.
            // Service implementation method call
            svc.Update(((global::Dynamics.Ax.Application.AifEntityKeyList)Helper.GetAxDataObject(updateRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList))), ((global::Dynamics.Ax.Application.RetailStores)Helper.GetAxDataObject(updateRequest._retailStores, typeof(global::Dynamics.Ax.Application.RetailStores))));
            // Reached only when both conversions and svc.Update completed; the key list is
            // converted first, then the store document.
            if (ServiceHelper.IntegrationEnabled == true)            
            {
                interceptor.Afterserviceoperation(svc); 
            }
        }
        catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            // As in Create, only this path hands the handleProcessingException result to
            // CreateFaultException.
            throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
        }
        catch (System.Reflection.TargetInvocationException reflectEx)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
            
            if(xppException != null)
            {
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
            }
            // The inner exception is preferred, and the wrapper is used only when none is set.
            throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);             
        }
        catch(Exception ex)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
        }
        finally
        {
            // Runs whether Update succeeded or threw, before any fault leaves the method.
            ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
        }
            // Returned only when every step succeeded.
            return response;
        }
    }
}
