/*
 * Exposes create, read and update of a loyalty customer document as message-contract operations on
 * RetailRapidStart and forwards each one to the application-layer RetailLoyaltyCustomerService.
 * Body parts are converted to application data objects with Helper.GetAxDataObject, and results
 * come back through Helper.GetDotNetDataObject. Every operation follows the same order: an
 * optional interceptor before-call, the service call, then an optional interceptor after-call.
 * Three catch blocks turn any exception into a fault, and a finally block hands infolog messages
 * to ServiceHelper.AddInfologToMessageHeader. The key list that Create returns has the same type
 * that Read and Update take.
 */
namespace Microsoft.Dynamics.Ax.Services
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Xml;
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
    public partial class RetailLoyaltyCustomerServiceCreateRequest
    {

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>The context.</value>
        [System.ServiceModel.MessageHeaderAttribute(Name="CallContext", Namespace="http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
        public CallContext context;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetailLoyaltyCustomer", Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/RetailLoyaltyCustomer", Order=1)]
        public RetailLoyCust _retailLoyCust;
    }

    /// <summary>
    /// Class RetailLoyaltyCustomerServiceCreateResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RetailLoyaltyCustomerServiceCreateResponse
    {

        /// <summary>
        /// This is Create's only result: the key list returned by the application service's Create.
        /// It uses the same element name and namespace as the key-list part of the Read and Update
        /// requests, so all three messages describe it with one schema.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EntityKeyList", Namespace="http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", Order=1)]
        public AifEntityKeyList response;
    }

    /// <summary>
    /// Class RetailLoyaltyCustomerServiceReadRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RetailLoyaltyCustomerServiceReadRequest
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
    /// Class RetailLoyaltyCustomerServiceReadResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RetailLoyaltyCustomerServiceReadResponse
    {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetailLoyaltyCustomer", Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/RetailLoyaltyCustomer", Order=1)]
        public RetailLoyCust response;
    }

    /// <summary>
    /// Class RetailLoyaltyCustomerServiceUpdateRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RetailLoyaltyCustomerServiceUpdateRequest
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
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetailLoyaltyCustomer", Namespace="http://schemas.microsoft.com/dynamics/2008/01/documents/RetailLoyaltyCustomer", Order=2)]
        public RetailLoyCust _retailLoyCust;
    }

    /// <summary>
    /// Class RetailLoyaltyCustomerServiceUpdateResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RetailLoyaltyCustomerServiceUpdateResponse
    {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlSchemaProviderAttribute("Schema")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public partial class RetailLoyCust : global::Microsoft.Dynamics.Ax.Services.DataObject
    {
        // This is the static function which returns the schema
        /// <summary>
        /// Schemas the specified xs.
        /// </summary>
        /// <param name="xs">The xs.</param>
        /// <returns>XmlQualifiedName.</returns>
        public static XmlQualifiedName Schema(XmlSchemaSet xs)
        {
            // As with AifEntityKeyList, the schema is read from the assembly this code runs in.
            // The element name and the type name differ here, so the second argument cannot be
            // derived from the first when adding a similar document class.
            return DataObject.GetSchema(Assembly.GetExecutingAssembly(), "RetailLoyaltyCustomer", "AxdRetailLoyaltyCustomer", "http://schemas.microsoft.com/dynamics/2008/01/documents/RetailLoyaltyCustomer", xs);
        }
    }

    /// <summary>
    /// Service implementation for RetailLoyaltyCustomerService
    /// </summary>
    public partial class RetailRapidStart : global::Microsoft.Dynamics.Ax.Services.ServiceGroup, RetailLoyaltyCustomerService
    {
        /// <summary>
        /// Implementation of AIF RetailLoyaltyCustomerService.Update
        /// </summary>
        /// <param name="updateRequest">Update request object</param>
        /// <returns>Update response object</returns>
        RetailLoyaltyCustomerServiceUpdateResponse RetailLoyaltyCustomerService.Update(RetailLoyaltyCustomerServiceUpdateRequest updateRequest)
        {
            // The response is built before the try block. Update returns nothing, so this empty
            // object is what the caller receives once the service call finishes without an
            // exception.
            RetailLoyaltyCustomerServiceUpdateResponse response = new RetailLoyaltyCustomerServiceUpdateResponse();

            // A new application service instance is created for each call, and that same instance
            // is passed to both interceptor calls and to the operation itself.
            global::Dynamics.Ax.Application.RetailLoyaltyCustomerService svc = new global::Dynamics.Ax.Application.RetailLoyaltyCustomerService();
            // The log object is used only when an X++ exception is turned into a fault, where it
            // is passed to AifRequestProcessor.handleProcessingException.
            global::Dynamics.Ax.Application.AifInfoLog log = new global::Dynamics.Ax.Application.AifInfoLog();
            // This stays null when integration is disabled; both interceptor calls sit behind the
            // same IntegrationEnabled check.
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            // Null means no messages have been captured yet. The catch blocks fill it only when
            // PropagateErrors is set, and the finally block fetches fresh messages whenever it is
            // still null.
            Microsoft.Dynamics.AX.Framework.Services.InfologMessage[] infologMessages = null;
            
        try
        {
            if (ServiceHelper.IntegrationEnabled == true)        
            {
                interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                // This runs before the request parts are converted. An exception thrown here goes
                // through the same catch blocks as one from the service call, and the update is
                // never attempted.
                interceptor.Beforeserviceoperation(svc);
            }
            // Pass all parameters through helper classes.
            // Service implementation method call
            svc.Update(((global::Dynamics.Ax.Application.AifEntityKeyList)Helper.GetAxDataObject(updateRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList))), ((global::Dynamics.Ax.Application.RetailLoyCust)Helper.GetAxDataObject(updateRequest._retailLoyCust, typeof(global::Dynamics.Ax.Application.RetailLoyCust))));
            // This is reached only when Update returned normally; if the conversion or the service
            // call throws, the after-operation hook is skipped.
            if (ServiceHelper.IntegrationEnabled == true)            
            {
                interceptor.Afterserviceoperation(svc); 
            }
        }
        catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
        {
            // Catch order matters: X++ exceptions are matched first, reflection wrappers second
            // and everything else last, because a general Exception clause placed earlier would
            // take all of them. With PropagateErrors off, the messages stay null here and only the
            // finally block collects them.
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            // For X++ errors the fault also receives the result of
            // AifRequestProcessor.handleProcessingException, built from the log created above. The
            // non-X++ paths call a CreateFaultException overload without that argument.
            throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
        }
        catch (System.Reflection.TargetInvocationException reflectEx)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            // An exception thrown inside a method invoked through reflection arrives wrapped.
            // Unwrapping it lets an X++ error raised there take the same fault path as a direct
            // XppException.
            Microsoft.Dynamics.Ax.Xpp.XppException xppException = reflectEx.InnerException as Microsoft.Dynamics.Ax.Xpp.XppException;
            
            if(xppException != null)
            {
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
            }
            // Any other wrapped error is reported through its inner exception. If InnerException
            // is null, the wrapper itself is used, so the fault is never built from a null
            // exception.
            throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);             
        }
        catch(Exception ex)
        {
            // This catches errors that are neither X++ exceptions nor reflection wrappers, for
            // example a failed cast after conversion. No processing-exception result is passed on
            // this path.
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
        }
        finally
        {
            // This runs on success and failure alike, before a thrown fault leaves the method.
            // Example: with PropagateErrors off, a failing Update leaves infologMessages null, so
            // GetInfologMessages is called here. A successful call also leaves it null and makes
            // the same call.
            ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
        }
            // This is reached only when no exception occurred, because every catch block throws a
            // fault.
            return response;
        }

        /// <summary>
        /// Implementation of AIF RetailLoyaltyCustomerService.Read
        /// </summary>
        /// <param name="readRequest">Read request object</param>
        /// <returns>Read response object</returns>
        RetailLoyaltyCustomerServiceReadResponse RetailLoyaltyCustomerService.Read(RetailLoyaltyCustomerServiceReadRequest readRequest)
        {
            // The body stays null until the read result has been converted and assigned inside the
            // try block.
            RetailLoyaltyCustomerServiceReadResponse response = new RetailLoyaltyCustomerServiceReadResponse();

            global::Dynamics.Ax.Application.RetailLoyaltyCustomerService svc = new global::Dynamics.Ax.Application.RetailLoyaltyCustomerService();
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
            response.response = ((RetailLoyCust)Helper.GetDotNetDataObject(svc.Read(((global::Dynamics.Ax.Application.AifEntityKeyList)Helper.GetAxDataObject(readRequest._entityKeyList, typeof(global::Dynamics.Ax.Application.AifEntityKeyList)))), typeof(RetailLoyCust)));
            // This is reached only after the key list was converted, svc.Read returned, and its
            // result was converted back and cast to RetailLoyCust. A failure in any of these steps
            // skips the after-operation hook.
            if (ServiceHelper.IntegrationEnabled == true)            
            {
                interceptor.Afterserviceoperation(svc); 
            }
        }
        catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            // This is the same X++ fault path as in Update. The fault carries the
            // processing-exception result, plus infolog messages only when PropagateErrors is set.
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
            // A wrapped non-X++ error, or the bare wrapper when it has no inner exception, becomes
            // a fault without the processing-exception result.
            throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);             
        }
        catch(Exception ex)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
        }
        finally
        {
            // Infolog messages reach the header whether Read succeeded or threw.
            ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
        }
            // Returns the converted customer document.
            return response;
        }

        /// <summary>
        /// Implementation of AIF RetailLoyaltyCustomerService.Create
        /// </summary>
        /// <param name="createRequest">Create request object</param>
        /// <returns>Create response object</returns>
        RetailLoyaltyCustomerServiceCreateResponse RetailLoyaltyCustomerService.Create(RetailLoyaltyCustomerServiceCreateRequest createRequest)
        {
            // The body is filled with the key list from svc.Create, converted from the application
            // type and cast to AifEntityKeyList.
            RetailLoyaltyCustomerServiceCreateResponse response = new RetailLoyaltyCustomerServiceCreateResponse();

            global::Dynamics.Ax.Application.RetailLoyaltyCustomerService svc = new global::Dynamics.Ax.Application.RetailLoyaltyCustomerService();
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
            response.response = ((AifEntityKeyList)Helper.GetDotNetDataObject(svc.Create(((global::Dynamics.Ax.Application.RetailLoyCust)Helper.GetAxDataObject(createRequest._retailLoyCust, typeof(global::Dynamics.Ax.Application.RetailLoyCust)))), typeof(AifEntityKeyList)));
            // The after-operation hook runs only when Create and the conversion of its key list
            // both succeed.
            if (ServiceHelper.IntegrationEnabled == true)            
            {
                interceptor.Afterserviceoperation(svc); 
            }
        }
        catch (Microsoft.Dynamics.Ax.Xpp.XppException xppException)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            // An X++ error raised by Create itself, or by the before-operation hook, ends here.
            // The fault includes the processing-exception result built from this call's log.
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
            // This is the fallback for wrapped errors that are not X++ exceptions; the inner
            // exception is preferred over the wrapper.
            throw Helper.CreateFaultException(reflectEx.InnerException != null ? reflectEx.InnerException : reflectEx, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);             
        }
        catch(Exception ex)
        {
            infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
            throw Helper.CreateFaultException(ex, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults); 
        }
        finally
        {
            // This runs before any fault leaves the method, so infolog messages are attached even
            // when Create fails.
            ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
        }
            // Carries the key list only when no exception was raised.
            return response;
        }
    }
}
