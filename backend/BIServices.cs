/*
 * Exposes Reporting Services and Analysis Services framework operations as service contract
 * methods, each of which forwards its request to a new X++ application service object. Every
 * method follows the same sequence: build an empty response, run the integration interceptor's
 * before hook if integration is on, call the application method, convert the result back to .NET
 * types where needed, then run the after hook. Request fields are converted to X++ collections
 * where the call needs them. Failures become faults built by Helper.CreateFaultException, and the
 * finally block attaches infolog messages to the outgoing message header on every path. The class
 * holds no fields, so all state shared between calls is read through ServiceHelper's static
 * members.
 */
namespace Microsoft.Dynamics.Ax.Services
{
    using global::Dynamics.Ax.Application;
    using Microsoft.Dynamics.AX.Framework.Services;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Reflection;
    using System.ServiceModel;

    /// <summary>
    /// Implements both contracts explicitly, so its operations can only be reached through an
    /// SRSFrameworkService or SSASFrameworkService reference, not through a BIServices variable.
    /// The methods differ only in the application class they build, the request fields they pass
    /// and the collection conversions around the call.
    /// </summary>
    public class BIServices : ServiceGroup, SRSFrameworkService, SSASFrameworkService
    {
        /// <summary>
        /// Forwards the configuration id from the request to the application service and copies the
        /// return value, unconverted, into the response. Every other method in the class repeats
        /// this layout, with only the service class, the arguments and the conversions changed. A
        /// change to the error or infolog handling here therefore has to be made in all of them to
        /// keep the operations consistent.
        /// </summary>
        SRSFrameworkServiceRemoveReportServerConfigurationResponse SRSFrameworkService.Removereportserverconfiguration(SRSFrameworkServiceRemoveReportServerConfigurationRequest removeReportServerConfigurationRequest)
        {
            // The response object exists before anything can fail, but it is returned only from
            // the last line. That line is reached only when no exception escaped the try block; on
            // failure the caller gets a fault instead and this object is dropped.
            SRSFrameworkServiceRemoveReportServerConfigurationResponse result = new SRSFrameworkServiceRemoveReportServerConfigurationResponse();
            // A new application service instance is built for every request, so nothing set on it
            // survives between calls. The same instance must be handed to both interceptor hooks
            // and to the operation so that all three act on one object.
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            // Created before the try block so that the X++ error paths can pass it to
            // AifRequestProcessor.handleProcessingException. It is not used on the success path.
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            // Stays null unless integration is enabled. The after hook below dereferences it, so
            // it must have been assigned by the matching before-hook branch.
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            // Null here also acts as a marker. The finally block reads the infolog itself while
            // this is still null, which is the case on success and on any failure while
            // PropagateErrors is off.
            InfologMessage[] infologMessages = null;
            try
            {
                // The interceptor is created and its before hook run only when integration is
                // enabled. With it off, the operation runs directly with no hooks at all.
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    // Runs ahead of the operation, so anything it does to the service object is in
                    // place when the call is made. If it throws, the operation is never called and
                    // the exception goes through the same catch blocks as an operation failure.
                    interceptor.Beforeserviceoperation(service);
                }
                // The application method returns a value the response can hold directly, so no
                // conversion is applied here, unlike the list-returning operations further down.
                result.response = service.Removereportserverconfiguration(removeReportServerConfigurationRequest.configurationId);
                // The after hook sits inside the try after the call, so it runs only when the
                // operation returned normally; a failing operation skips it. It relies on
                // IntegrationEnabled still being true, since interceptor is assigned only by the
                // first branch.
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                // X++ errors raised by the service or the hooks surface here directly. Infolog
                // messages are read now only when PropagateErrors is on, because they are then
                // also handed to the fault. With it off, the array stays null and the finally
                // block gathers the messages instead.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // For X++ failures the fault gets an extra argument: the result of
                // AifRequestProcessor.handleProcessingException, which receives this call's
                // infoLog plus the current integration and propagation flags. Non-X++ failures
                // below use the shorter overload without it. The argument is evaluated before the
                // throw, so that processing is done even though the method then exits through the
                // fault.
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                // Reached when the failure arrives wrapped by reflection invocation. Infolog
                // collection follows the same PropagateErrors rule as the catch above.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Unwrapping lets an X++ error raised through reflection get the same fault as one
                // thrown directly. The as-cast yields null for any other exception type, and also
                // when there is no inner exception.
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Any other wrapped exception becomes a fault built from the inner exception. If
                // InnerException is null, the wrapper itself is used, so the fault always has a
                // non-null source.
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                // Catch-all for everything else, including failures in the interceptor hooks or
                // the collection conversions. It must stay last: C# rejects a narrower catch
                // clause placed after one for System.Exception, so the handlers above could not
                // follow it.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Non-X++ failures skip handleProcessingException entirely. Only the exception,
                // the optional messages and the two ServiceHelper flags reach the fault.
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Runs on success and on every throw path, before the fault leaves the method.
                // Example: with PropagateErrors on and an XppException, the catch already read the
                // messages, so the same array goes into the header and GetInfologMessages is
                // called once. With it off, or on success, infologMessages is null and the
                // messages are read here.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            // Reached only when no exception escaped, after the finally block has already written
            // the header.
            return result;
        }

        /// <summary>
        /// Passes the requested language id to the application service and returns the report menu
        /// items it produces. The items arrive as an X++ List and are converted into a .NET
        /// collection of SRSReportMenuItem.
        /// </summary>
        SRSFrameworkServiceGetReportMenuItemsResponse SRSFrameworkService.Getreportmenuitems(SRSFrameworkServiceGetReportMenuItemsRequest getReportMenuItemsRequest)
        {
            SRSFrameworkServiceGetReportMenuItemsResponse result = new SRSFrameworkServiceGetReportMenuItemsResponse();
            // Uses the same SRS application class as the other SRSFrameworkService operations but
            // a separate instance, so this call sees no state left by an earlier request.
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The List-to-.NET conversion runs inside the try block after the service call, so
                // a failure while converting goes through the same catch blocks. The after hook
                // below runs only if both the call and the conversion succeeded.
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.SRSReportMenuItem>(service.Getreportmenuitems(getReportMenuItemsRequest.languageId));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // handleProcessingException is evaluated as an argument before
                // Helper.CreateFaultException runs, so its processing of the failure happens
                // before the fault is built.
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // If AddInfologToMessageHeader throws here, its exception replaces the pending
                // fault or prevents the return, because in C# an exception raised in a finally
                // block supersedes the one in flight.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Resolves a report design to its full path by passing three request fields in this order:
        /// design name, language and report server configuration. The arguments are positional, so
        /// their order must match the application method's parameters. The returned value goes into
        /// the response without conversion.
        /// </summary>
        SRSFrameworkServiceGetReportFullPathResponse SRSFrameworkService.Getreportfullpath(SRSFrameworkServiceGetReportFullPathRequest getReportFullPathRequest)
        {
            SRSFrameworkServiceGetReportFullPathResponse result = new SRSFrameworkServiceGetReportFullPathResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // If the request object itself is null, reading its first field throws a
                // NullReferenceException here inside the try. The catch-all then turns it into a
                // fault like any other non-X++ error.
                result.response = service.Getreportfullpath(getReportFullPathRequest.reportDesignName, getReportFullPathRequest.language, getReportFullPathRequest.reportServerConfiguration);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                // The messages are read before the fault is built, so when PropagateErrors is on,
                // the fault and the header written in the finally block carry the same array.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Unlike a rethrow, every failure path throws the exception returned by
                // Helper.CreateFaultException, so callers see a fault rather than the original
                // exception object.
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Lists the application object servers known to the application service. The request
        /// parameter is never read, so even a null request reaches the service call. The X++ List
        /// result is converted to a .NET collection of SRSApplicationObjectServer.
        /// </summary>
        SRSFrameworkServiceGetApplicationObjectServersResponse SRSFrameworkService.Getapplicationobjectservers(SRSFrameworkServiceGetApplicationObjectServersRequest getApplicationObjectServersRequest)
        {
            SRSFrameworkServiceGetApplicationObjectServersResponse result = new SRSFrameworkServiceGetApplicationObjectServersResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The service method takes no arguments here; the only .NET-side work is
                // converting the List it returns.
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.SRSApplicationObjectServer>(service.Getapplicationobjectservers());
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // An exception thrown while building this fault, for instance from
                // handleProcessingException, is not caught by the TargetInvocationException or
                // general catch below. Sibling catch clauses only handle exceptions from the try
                // block, so it leaves the method once the finally block has run.
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Looks up the full company name for the company id carried by the request and stores the
        /// service's answer unconverted in the response.
        /// </summary>
        SRSFrameworkServiceGetFullCompanyNameResponse SRSFrameworkService.Getfullcompanyname(SRSFrameworkServiceGetFullCompanyNameRequest getFullCompanyNameRequest)
        {
            SRSFrameworkServiceGetFullCompanyNameResponse result = new SRSFrameworkServiceGetFullCompanyNameResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // No check on the id is made on this side. Whatever the application service raises
                // for it reaches the first catch block if it is an X++ error.
                result.response = service.Getfullcompanyname(getFullCompanyNameRequest.companyId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    // Reached only when reflection wrapped an X++ error. The fault is then built
                    // from the inner exception, not the wrapper, together with the
                    // handleProcessingException result, exactly as for a direct X++ error.
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Passes a data source range value to the application service and returns its result
        /// without conversion. Any change to the value happens inside the application method, not
        /// in this wrapper.
        /// </summary>
        SRSFrameworkServiceRemoveDataSourceRangeTimeZoneOffsetResponse SRSFrameworkService.Removedatasourcerangetimezoneoffset(SRSFrameworkServiceRemoveDataSourceRangeTimeZoneOffsetRequest removeDataSourceRangeTimeZoneOffsetRequest)
        {
            SRSFrameworkServiceRemoveDataSourceRangeTimeZoneOffsetResponse result = new SRSFrameworkServiceRemoveDataSourceRangeTimeZoneOffsetResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The single request field is the only input and the result is assigned directly,
                // so no collection conversion can fail after the call.
                result.response = service.Removedatasourcerangetimezoneoffset(removeDataSourceRangeTimeZoneOffsetRequest.dataSourceRangeValue);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                // Worked case: PropagateErrors is off and an XppException is raised. The ternary
                // leaves infologMessages null and the fault receives null messages. The finally
                // block then calls GetInfologMessages, so the header still gets the messages.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns the names of the report provider classes as a .NET collection of strings,
        /// converted from the X++ List the service produces. No request field is used.
        /// </summary>
        SRSFrameworkServiceGetReportProviderClassesResponse SRSFrameworkService.Getreportproviderclasses(SRSFrameworkServiceGetReportProviderClassesRequest getReportProviderClassesRequest)
        {
            SRSFrameworkServiceGetReportProviderClassesResponse result = new SRSFrameworkServiceGetReportProviderClassesResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The generic argument is string here, matching a service result of string
                // elements. The conversion is the last step that can fail before the after hook.
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<string>(service.Getreportproviderclasses());
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                // Collecting messages here follows the same rule as in the other catches, so which
                // catch handled the failure never changes whether the infolog reaches the fault.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Sends the report server configuration object from the request to the application service
        /// and returns its result directly, with no conversion in either direction.
        /// </summary>
        SRSFrameworkServiceUpdateReportServerConfigurationResponse SRSFrameworkService.Updatereportserverconfiguration(SRSFrameworkServiceUpdateReportServerConfigurationRequest updateReportServerConfigurationRequest)
        {
            SRSFrameworkServiceUpdateReportServerConfigurationResponse result = new SRSFrameworkServiceUpdateReportServerConfigurationResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The configuration object is passed exactly as the request carries it; no
                // validation happens on this side.
                result.response = service.Updatereportserverconfiguration(updateReportServerConfigurationRequest.reportServerConfiguration);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // The ?? fallback matters only for a TargetInvocationException with no inner
                // exception. In that case the wrapper itself becomes the fault's source.
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Clears cached report definitions for the design names given in the request. The
        /// application method returns nothing, so the response is returned exactly as constructed,
        /// and success shows only as the absence of a fault.
        /// </summary>
        SRSFrameworkServiceClearReportRDLCacheResponse SRSFrameworkService.Clearreportrdlcache(SRSFrameworkServiceClearReportRDLCacheRequest clearReportRDLCacheRequest)
        {
            SRSFrameworkServiceClearReportRDLCacheResponse result = new SRSFrameworkServiceClearReportRDLCacheResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The .NET string collection is turned into an X++ List whose element type is
                // given by Types.String. The conversion needs that value because an X++ List is
                // typed by a runtime type value rather than by a generic argument.
                service.Clearreportrdlcache(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection<string>(clearReportRDLCacheRequest.reportDesignNames, Microsoft.Dynamics.Ax.Xpp.Types.String));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // This method sets no response field, so on success the messages added here are
                // the only content produced besides the empty response object.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Fetches report designs for a report name and a design name, passed in that order. The
        /// returned X++ List is converted into a .NET collection of SRSReportDesign.
        /// </summary>
        SRSFrameworkServiceGetReportDesignsResponse SRSFrameworkService.Getreportdesigns(SRSFrameworkServiceGetReportDesignsRequest getReportDesignsRequest)
        {
            SRSFrameworkServiceGetReportDesignsResponse result = new SRSFrameworkServiceGetReportDesignsResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Both request fields go through as plain values; only the result needs
                // conversion, and that conversion runs after the service call has finished.
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.SRSReportDesign>(service.Getreportdesigns(getReportDesignsRequest.reportName, getReportDesignsRequest.designName));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                // The messages are read before the inner exception is inspected, so both branches
                // below use the same array.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns details for the named reports. The names are converted into an X++ Set rather
        /// than a List, the only Set conversion in this class. The service's List result becomes a
        /// .NET collection of SRSReport.
        /// </summary>
        SRSFrameworkServiceGetReportDetailsResponse SRSFrameworkService.Getreportdetails(SRSFrameworkServiceGetReportDetailsRequest getReportDetailsRequest)
        {
            SRSFrameworkServiceGetReportDetailsResponse result = new SRSFrameworkServiceGetReportDetailsResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Because an X++ Set holds each value once, duplicate names in the request reach
                // the service only once. The argument conversion is evaluated before the call, so
                // a failure there means the service is never invoked.
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.SRSReport>(service.Getreportdetails(Microsoft.Dynamics.Ax.Xpp.Set.DotNetCollectionToXppCollection<string>(getReportDetailsRequest.reportNames, Microsoft.Dynamics.Ax.Xpp.Types.String)));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // A non-X++ inner exception becomes a fault built directly from that inner
                // exception, with no handleProcessingException result.
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Asks the application service whether the domain account name in the request is a trusted
        /// account and returns its answer as given.
        /// </summary>
        SRSFrameworkServiceIsTrustedUserAccountResponse SRSFrameworkService.Istrusteduseraccount(SRSFrameworkServiceIsTrustedUserAccountRequest isTrustedUserAccountRequest)
        {
            SRSFrameworkServiceIsTrustedUserAccountResponse result = new SRSFrameworkServiceIsTrustedUserAccountResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The account name is forwarded as received; any comparison rules belong to the
                // application method.
                result.response = service.Istrusteduseraccount(isTrustedUserAccountRequest.domainAccountName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                // The catch-all also covers non-X++ exceptions from the interceptor hooks, which
                // run inside the try as well. If the before hook fails, the account check is never
                // made.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns assembly information for the names in vsProjectNames. The names are converted to
        /// an X++ List of strings on the way in, and the returned List to a .NET collection of
        /// SRSReportAssembly on the way out.
        /// </summary>
        SRSFrameworkServiceGetAssembliesResponse SRSFrameworkService.Getassemblies(SRSFrameworkServiceGetAssembliesRequest getAssembliesRequest)
        {
            SRSFrameworkServiceGetAssembliesResponse result = new SRSFrameworkServiceGetAssembliesResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The argument conversion is evaluated first, then the service call, then the
                // result conversion. An error at any of the three stages leaves result.response
                // unset and ends in a fault.
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.SRSReportAssembly>(service.Getassemblies(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection<string>(getAssembliesRequest.vsProjectNames, Microsoft.Dynamics.Ax.Xpp.Types.String)));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The header messages are gathered after the catch blocks have finished. On a
                // failure with PropagateErrors off, they are therefore read after
                // handleProcessingException has already run.
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns the parameters of a report as a .NET collection keyed by string with
        /// SRSReportParameter values, built from the X++ Map the service returns. The request
        /// supplies the report server configuration, the report name and a string-to-string
        /// collection of parameter values, passed in that order.
        /// </summary>
        SRSFrameworkServiceGetReportParametersResponse SRSFrameworkService.Getreportparameters(SRSFrameworkServiceGetReportParametersRequest getReportParametersRequest)
        {
            SRSFrameworkServiceGetReportParametersResponse result = new SRSFrameworkServiceGetReportParametersResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The parameter values are converted to an X++ Map whose key and value types are
                // both declared as Types.String. The returned Map is converted back with string
                // keys and SRSReportParameter values, so this call uses Map conversions on both
                // sides instead of the List ones used elsewhere.
                result.response = Microsoft.Dynamics.Ax.Xpp.Map.XppCollectionToDotNetCollection<string, global::Dynamics.Ax.Application.SRSReportParameter>(service.Getreportparameters(getReportParametersRequest.reportServerConfiguration, getReportParametersRequest.reportName, Microsoft.Dynamics.Ax.Xpp.Map.DotNetCollectionToXppCollection<string, string>(getReportParametersRequest.parameterValues, Microsoft.Dynamics.Ax.Xpp.Types.String, Microsoft.Dynamics.Ax.Xpp.Types.String)));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns the report names known to the application service as a .NET collection of
        /// strings. No request field is read, so the request may be null without affecting the
        /// call.
        /// </summary>
        SRSFrameworkServiceGetReportNamesResponse SRSFrameworkService.Getreportnames(SRSFrameworkServiceGetReportNamesRequest getReportNamesRequest)
        {
            SRSFrameworkServiceGetReportNamesResponse result = new SRSFrameworkServiceGetReportNamesResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The provider class, enum name and browser-role account operations use the same
                // string-list conversion, so a change to how string lists are returned has to be
                // made in each of them.
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<string>(service.Getreportnames());
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns the report data sources for the data source name in the request, converted from
        /// an X++ List into a .NET collection of SRSReportDataSource.
        /// </summary>
        SRSFrameworkServiceGetReportDataSourcesResponse SRSFrameworkService.Getreportdatasources(SRSFrameworkServiceGetReportDataSourcesRequest getReportDataSourcesRequest)
        {
            SRSFrameworkServiceGetReportDataSourcesResponse result = new SRSFrameworkServiceGetReportDataSourcesResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The name is passed as a single value; how a blank name is treated is decided by
                // the application method, not by this wrapper.
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.SRSReportDataSource>(service.Getreportdatasources(getReportDataSourcesRequest.dataSourceName));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                // TargetInvocationException is caught before the general handler so that an X++
                // error inside it is not treated as an ordinary exception and still gets the
                // handleProcessingException result.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns the schema the application service gives for the data provider named in the
        /// request, stored in the response without conversion.
        /// </summary>
        SRSFrameworkServiceGetReportProviderSchemaResponse SRSFrameworkService.Getreportproviderschema(SRSFrameworkServiceGetReportProviderSchemaRequest getReportProviderSchemaRequest)
        {
            SRSFrameworkServiceGetReportProviderSchemaResponse result = new SRSFrameworkServiceGetReportProviderSchemaResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                result.response = service.Getreportproviderschema(getReportProviderSchemaRequest.reportDataProviderName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Passes the table and field list string from the request to the application service
        /// unchanged and returns its result. The string is not parsed or decoded on this side, so
        /// its format is agreed between the caller and the application method.
        /// </summary>
        SRSFrameworkServiceGetRelationLinkTargetListResponse SRSFrameworkService.Getrelationlinktargetlist(SRSFrameworkServiceGetRelationLinkTargetListRequest getRelationLinkTargetListRequest)
        {
            SRSFrameworkServiceGetRelationLinkTargetListResponse result = new SRSFrameworkServiceGetRelationLinkTargetListResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                result.response = service.Getrelationlinktargetlist(getRelationLinkTargetListRequest.tableFieldsListEncodedStr);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns the enum names the application service lists, converted from an X++ List into a
        /// .NET collection of strings. No request field is used.
        /// </summary>
        SRSFrameworkServiceGetEnumNamesResponse SRSFrameworkService.Getenumnames(SRSFrameworkServiceGetEnumNamesRequest getEnumNamesRequest)
        {
            SRSFrameworkServiceGetEnumNamesResponse result = new SRSFrameworkServiceGetEnumNamesResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<string>(service.Getenumnames());
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns report server configurations for the ids in the request. The id list is
        /// converted into an X++ List of strings before the call, and the returned List into a .NET
        /// collection of SRSReportServerConfiguration.
        /// </summary>
        SRSFrameworkServiceGetReportServerConfigurationsResponse SRSFrameworkService.Getreportserverconfigurations(SRSFrameworkServiceGetReportServerConfigurationsRequest getReportServerConfigurationsRequest)
        {
            SRSFrameworkServiceGetReportServerConfigurationsResponse result = new SRSFrameworkServiceGetReportServerConfigurationsResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The analysis server configuration operation in the SSAS part of this class uses
                // the same conversions, with a configurationIdList of the same shape.
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.SRSReportServerConfiguration>(service.Getreportserverconfigurations(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection<string>(getReportServerConfigurationsRequest.configurationIdList, Microsoft.Dynamics.Ax.Xpp.Types.String)));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns the value produced by the application service's Getaosutcnow method, converted
        /// to a .NET date-time. The request is not read.
        /// </summary>
        SRSFrameworkServiceGetAosUtcNowResponse SRSFrameworkService.Getaosutcnow(SRSFrameworkServiceGetAosUtcNowRequest getAosUtcNowRequest)
        {
            SRSFrameworkServiceGetAosUtcNowResponse result = new SRSFrameworkServiceGetAosUtcNowResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The conversion happens here rather than in the response type, so the response
                // holds the .NET representation, never the X++ one.
                result.response = Helper.GetDotNetDateTime(service.Getaosutcnow());
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Sends the report data source object from the request to the application service and
        /// returns the service's result directly.
        /// </summary>
        SRSFrameworkServiceUpdateReportDataSourceResponse SRSFrameworkService.Updatereportdatasource(SRSFrameworkServiceUpdateReportDataSourceRequest updateReportDataSourceRequest)
        {
            SRSFrameworkServiceUpdateReportDataSourceResponse result = new SRSFrameworkServiceUpdateReportDataSourceResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                result.response = service.Updatereportdatasource(updateReportDataSourceRequest.reportDataSource);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Adds a report server configuration by passing the configuration object from the request
        /// to the application service and storing the result without conversion. The remove and
        /// update configuration operations earlier in the class have the same single-argument
        /// shape.
        /// </summary>
        SRSFrameworkServiceAddReportServerConfigurationResponse SRSFrameworkService.Addreportserverconfiguration(SRSFrameworkServiceAddReportServerConfigurationRequest addReportServerConfigurationRequest)
        {
            SRSFrameworkServiceAddReportServerConfigurationResponse result = new SRSFrameworkServiceAddReportServerConfigurationResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                result.response = service.Addreportserverconfiguration(addReportServerConfigurationRequest.reportServerConfiguration);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns the accounts the application service lists for the browser role as a .NET
        /// collection of strings; nothing from the request is used.
        /// </summary>
        SRSFrameworkServiceGetAccountsForBrowserRoleResponse SRSFrameworkService.Getaccountsforbrowserrole(SRSFrameworkServiceGetAccountsForBrowserRoleRequest getAccountsForBrowserRoleRequest)
        {
            SRSFrameworkServiceGetAccountsForBrowserRoleResponse result = new SRSFrameworkServiceGetAccountsForBrowserRoleResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<string>(service.Getaccountsforbrowserrole());
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Passes the output menu item name from the request to Isreportdesigndisabled and returns
        /// its answer unconverted.
        /// </summary>
        SRSFrameworkServiceIsReportDesignDisabledResponse SRSFrameworkService.Isreportdesigndisabled(SRSFrameworkServiceIsReportDesignDisabledRequest isReportDesignDisabledRequest)
        {
            SRSFrameworkServiceIsReportDesignDisabledResponse result = new SRSFrameworkServiceIsReportDesignDisabledResponse();
            global::Dynamics.Ax.Application.SRSFrameworkService service = new global::Dynamics.Ax.Application.SRSFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                result.response = service.Isreportdesigndisabled(isReportDesignDisabledRequest.outputMenuItemName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                // If the before hook raises an X++ error, it lands here as well, since the hook
                // runs inside the try; the design check is then never made.
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// First of the SSASFrameworkService operations. These build the SSAS application class
        /// instead of the SRS one but keep the same interceptor, fault and infolog handling. This
        /// one publishes an analysis services project and returns a .NET collection of
        /// BIAnalysisServicesDatabaseInfo, converted from the X++ List the service gives back.
        /// </summary>
        SSASFrameworkServicePublishAnalysisServicesProjectResponse SSASFrameworkService.Publishanalysisservicesproject(SSASFrameworkServicePublishAnalysisServicesProjectRequest publishAnalysisServicesProjectRequest)
        {
            SSASFrameworkServicePublishAnalysisServicesProjectResponse result = new SSASFrameworkServicePublishAnalysisServicesProjectResponse();
            // In these operations the interceptor hooks receive this SSAS service object in place
            // of the SRS one.
            global::Dynamics.Ax.Application.SSASFrameworkService service = new global::Dynamics.Ax.Application.SSASFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Six arguments are passed positionally: project name, project file name,
                // overwrite flag, process flag, partition key list and server name. Only the
                // partition keys need conversion, into an X++ List of strings; the flags and names
                // are passed as the request holds them.
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.BIAnalysisServicesDatabaseInfo>(service.Publishanalysisservicesproject(publishAnalysisServicesProjectRequest.projectName, publishAnalysisServicesProjectRequest.projectFilename, publishAnalysisServicesProjectRequest.overwriteExisting, publishAnalysisServicesProjectRequest.doProcess, Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection<string>(publishAnalysisServicesProjectRequest.partitionKeyList, Microsoft.Dynamics.Ax.Xpp.Types.String), publishAnalysisServicesProjectRequest.serverName));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Returns analysis server configurations for the ids in the request. The id list is
        /// converted into an X++ List of strings, and the result into a .NET collection of
        /// BIAnalysisServerConfiguration.
        /// </summary>
        SSASFrameworkServiceGetAnalysisServerConfigurationsResponse SSASFrameworkService.Getanalysisserverconfigurations(SSASFrameworkServiceGetAnalysisServerConfigurationsRequest getAnalysisServerConfigurationsRequest)
        {
            SSASFrameworkServiceGetAnalysisServerConfigurationsResponse result = new SSASFrameworkServiceGetAnalysisServerConfigurationsResponse();
            global::Dynamics.Ax.Application.SSASFrameworkService service = new global::Dynamics.Ax.Application.SSASFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.BIAnalysisServerConfiguration>(service.Getanalysisserverconfigurations(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection<string>(getAnalysisServerConfigurationsRequest.configurationIdList, Microsoft.Dynamics.Ax.Xpp.Types.String)));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Lists analysis services projects as a .NET collection of BIAnalysisServicesProjectInfo;
        /// the request is not read.
        /// </summary>
        SSASFrameworkServiceGetAnalysisServicesProjectsResponse SSASFrameworkService.Getanalysisservicesprojects(SSASFrameworkServiceGetAnalysisServicesProjectsRequest getAnalysisServicesProjectsRequest)
        {
            SSASFrameworkServiceGetAnalysisServicesProjectsResponse result = new SSASFrameworkServiceGetAnalysisServicesProjectsResponse();
            global::Dynamics.Ax.Application.SSASFrameworkService service = new global::Dynamics.Ax.Application.SSASFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.BIAnalysisServicesProjectInfo>(service.Getanalysisservicesprojects());
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Passes a partition key and the caller's current connection string to the application
        /// service and returns its result unconverted.
        /// </summary>
        SSASFrameworkServiceGetDefaultSSASConnectionStrResponse SSASFrameworkService.Getdefaultssasconnectionstr(SSASFrameworkServiceGetDefaultSSASConnectionStrRequest getDefaultSSASConnectionStrRequest)
        {
            SSASFrameworkServiceGetDefaultSSASConnectionStrResponse result = new SSASFrameworkServiceGetDefaultSSASConnectionStrResponse();
            global::Dynamics.Ax.Application.SSASFrameworkService service = new global::Dynamics.Ax.Application.SSASFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The order is partition key first, then current connection string. Both are plain
                // values, so apart from a null request nothing here can fail before the service
                // call.
                result.response = service.Getdefaultssasconnectionstr(getDefaultSSASConnectionStrRequest.partitionKey, getDefaultSSASConnectionStrRequest.currentConnectionString);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Lists analysis services databases as a .NET collection of
        /// BIAnalysisServicesDatabaseInfo, the same element type the publish operation returns. No
        /// request field is used.
        /// </summary>
        SSASFrameworkServiceGetAnalysisServicesDatabasesResponse SSASFrameworkService.Getanalysisservicesdatabases(SSASFrameworkServiceGetAnalysisServicesDatabasesRequest getAnalysisServicesDatabasesRequest)
        {
            SSASFrameworkServiceGetAnalysisServicesDatabasesResponse result = new SSASFrameworkServiceGetAnalysisServicesDatabasesResponse();
            global::Dynamics.Ax.Application.SSASFrameworkService service = new global::Dynamics.Ax.Application.SSASFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                result.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.BIAnalysisServicesDatabaseInfo>(service.Getanalysisservicesdatabases());
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Adds or updates an analysis server entry by passing seven request fields straight to the
        /// application service and returning its result unconverted.
        /// </summary>
        SSASFrameworkServiceAddUpdateAnalysisServerResponse SSASFrameworkService.Addupdateanalysisserver(SSASFrameworkServiceAddUpdateAnalysisServerRequest addUpdateAnalysisServerRequest)
        {
            SSASFrameworkServiceAddUpdateAnalysisServerResponse result = new SSASFrameworkServiceAddUpdateAnalysisServerResponse();
            global::Dynamics.Ax.Application.SSASFrameworkService service = new global::Dynamics.Ax.Application.SSASFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The positional arguments run: server instance name, default-server flag, default
                // database name, description, partition, database name, default-database flag. Two
                // flags and two database names sit at different positions, so swapping fields of
                // matching type here would still compile but silently change their meaning.
                result.response = service.Addupdateanalysisserver(addUpdateAnalysisServerRequest.serverInstanceName, addUpdateAnalysisServerRequest.isDefaultAnalysisServer, addUpdateAnalysisServerRequest.defaultDatabaseName, addUpdateAnalysisServerRequest.description, addUpdateAnalysisServerRequest.partition, addUpdateAnalysisServerRequest.databaseName, addUpdateAnalysisServerRequest.isDefaultDatabase);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }

        /// <summary>
        /// Adds or updates an analysis services database for the server record the request supplies
        /// as a data set. The application's result is converted back into a .NET data set for the
        /// response.
        /// </summary>
        SSASFrameworkServiceAddUpdateAnalysisServicesDatabaseResponse SSASFrameworkService.Addupdateanalysisservicesdatabase(SSASFrameworkServiceAddUpdateAnalysisServicesDatabaseRequest addUpdateAnalysisServicesDatabaseRequest)
        {
            SSASFrameworkServiceAddUpdateAnalysisServicesDatabaseResponse result = new SSASFrameworkServiceAddUpdateAnalysisServicesDatabaseResponse();
            global::Dynamics.Ax.Application.SSASFrameworkService service = new global::Dynamics.Ax.Application.SSASFrameworkService();
            global::Dynamics.Ax.Application.AifInfoLog infoLog = new global::Dynamics.Ax.Application.AifInfoLog();
            global::Dynamics.Ax.Application.AifWcfInterceptor interceptor = null;
            InfologMessage[] infologMessages = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new global::Dynamics.Ax.Application.AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // GetTableFromDataSet turns the request's data set into a table buffer, which is
                // then cast to BIAnalysisServer. If the buffer is of another type, the cast throws
                // InvalidCastException before the service is called, and the general handler turns
                // it into a fault. The database name and default flag follow the server, and
                // GetDotNetDataSet converts the returned value for the response.
                result.response = Microsoft.Dynamics.Ax.Xpp.Common.GetDotNetDataSet(service.Addupdateanalysisservicesdatabase((global::Dynamics.Ax.Application.BIAnalysisServer)Microsoft.Dynamics.Ax.Xpp.Common.GetTableFromDataSet(addUpdateAnalysisServicesDatabaseRequest.analysisServer), addUpdateAnalysisServicesDatabaseRequest.databaseName, addUpdateAnalysisServicesDatabaseRequest.setAsDefault));
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException xppException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(xppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException invocationException)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                XppException innerXppException = invocationException.InnerException as XppException;
                if (innerXppException != null)
                {
                    throw Helper.CreateFaultException(innerXppException, global::Dynamics.Ax.Application.AifRequestProcessor.handleProcessingException(null, infoLog, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(invocationException.InnerException ?? invocationException, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (System.Exception exception)
            {
                infologMessages = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(exception, infologMessages, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(infologMessages ?? ServiceHelper.GetInfologMessages());
            }
            return result;
        }
    }
}
