/*
 * Exposes a set of application operations as explicit interface methods on one service-group
 * class, each a thin adapter from a request message to a newly created application object. Every
 * method takes the same path: build an empty response, create the target object, bracket the call
 * with an interceptor when integration is enabled, copy request members into the call, and store
 * any return value in response.response. Failures of every kind are rethrown as faults built by
 * Helper.CreateFaultException, with infolog messages attached when error propagation is on.
 * Whether the call succeeds or fails, a finally block writes the infolog and a data cache flush
 * entry into the outgoing message header. AxClient declares no fields of its own; the state the
 * methods read in common is reached through ServiceHelper.
 */
namespace Microsoft.Dynamics.Ax.Services
{
    using global::Dynamics.Ax.Application;
    using Microsoft.Dynamics.AX.Framework.Services;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using Exception = System.Exception;
    using System.Reflection;
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Every contract is implemented explicitly, so its operations can be called only through the
    /// interface types and never as public members of AxClient. Two contracts,
    /// HcmWkrBenEligibilityEngineService and HcmWorkerEligibilityEngineService, each declare a
    /// Runeligibilityprocess method; explicit implementation lets both live on this one class
    /// without a clash. Each method is self-contained and allocates its own collaborators, so
    /// changing one method affects no other. The error and header handling, however, is copied into
    /// every method, and a change to it has to be repeated in each one to keep the faults
    /// consistent.
    /// </summary>
    public class AxClient : ServiceGroup, CustRecurrenceInvoiceGenerationService, DimensionFocusUpdateAsync, FinancialDimensionValidationService, HcmWkrBenEligibilityEngineService, HcmWorkerEligibilityEngineService, InterCompanyCheckOrderService, PurchCORJobDeliveryDueService, PurchFinalizeService, SalesQuotationMassCreateService, SalesUpdateConfirmDatesService, SubledgerJournalizer, SubledgerJournalTransferOperation, SysHelpConfiguration, SysOperationFrameworkService, SysWorkflowConfigurationService, WMSLocationLoadService
    {
        /// <summary>
        /// Forwards the request's _custRecurrenceInvoiceDataContract to Generateinvoices on a new
        /// application object and returns an empty response, because no value from that call is
        /// read. Callers therefore learn of failure only through the fault exception, never from
        /// the response contents. This method is the template for all the others: each later method
        /// differs only in its contract, its application class, the request members it forwards,
        /// and whether it keeps a return value.
        /// </summary>
        CustRecurrenceInvoiceGenerationServiceGenerateInvoicesResponse CustRecurrenceInvoiceGenerationService.Generateinvoices(CustRecurrenceInvoiceGenerationServiceGenerateInvoicesRequest generateInvoicesRequest)
        {
            // The response is created before the try block, so it exists whatever happens. On any
            // failure it is simply dropped, because every catch clause ends by throwing and the
            // return statement is never reached.
            CustRecurrenceInvoiceGenerationServiceGenerateInvoicesResponse response = new CustRecurrenceInvoiceGenerationServiceGenerateInvoicesResponse();
            // The global:: prefix is required. Inside the Microsoft.Dynamics.Ax.Services
            // namespace, an unqualified Dynamics would resolve to Microsoft.Dynamics. The full
            // name also keeps the application class apart from the contract interface of the same
            // simple name. A new instance is made for each call, so nothing carries over between
            // requests through this object.
            global::Dynamics.Ax.Application.CustRecurrenceInvoiceGenerationService service = new global::Dynamics.Ax.Application.CustRecurrenceInvoiceGenerationService();
            // The log is read only on the XppException paths, where it is handed to
            // AifRequestProcessor.handleProcessingException. On success, and on any other
            // exception type, it is created and not used again.
            AifInfoLog log = new AifInfoLog();
            // Stays null unless integration is enabled, so it may only be dereferenced under the
            // same IntegrationEnabled test that created it.
            AifWcfInterceptor interceptor = null;
            // Holds the infolog messages captured in a catch block. Null means either the call
            // succeeded or PropagateErrors was off; in both cases the finally block reads the
            // infolog itself.
            InfologMessage[] faultInfo = null;
            try
            {
                // The interceptor wraps the call only when ServiceHelper.IntegrationEnabled is
                // true. Beforeserviceoperation runs first, so if it throws, Generateinvoices never
                // runs and the exception goes through the catch blocks below like any other
                // failure.
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Passes the request member through unchanged; this adapter does no validation of
                // its own before the call.
                service.Generateinvoices(generateInvoicesRequest._custRecurrenceInvoiceDataContract);
                // Afterserviceoperation is reached only when the call returned normally. An
                // exception from Generateinvoices skips it and jumps straight to the matching
                // catch.
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                // With PropagateErrors true, the infolog is captured here once, and the same array
                // is reused in finally. With it false, faultInfo stays null and no messages travel
                // with the fault.
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // XppException failures, direct or wrapped, are the only ones routed through
                // handleProcessingException. Its result becomes the second argument of the longer
                // CreateFaultException overload, and the null and empty string are passed exactly
                // as written. Because this is a throw, the finally block still runs before the
                // fault leaves the method.
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                // A TargetInvocationException carries the real failure in its InnerException, so
                // the wrapper is unpacked before the code chooses which kind of fault to build.
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // An inner XppException is handled exactly like a direct one above. Both shapes of
                // the same application error reach CreateFaultException with identical arguments
                // apart from the exception object.
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Any other inner exception uses the shorter overload, with no
                // handleProcessingException result. If InnerException is null, the ?? operator
                // falls back to the wrapper itself, so this line never passes null as the
                // exception.
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                // This catches everything not handled above. The compiler rejects a specific catch
                // that follows a general one, so this clause has to stay last.
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Failures that are not XppException skip handleProcessingException entirely; only
                // the exception, the captured messages and the two flags reach the fault.
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Runs on success and on every fault. On success faultInfo is null, so the current
                // infolog is read here. On failure with PropagateErrors true, the array captured
                // in the catch is reused. With PropagateErrors false, the infolog is still read
                // here, so the header carries messages even when the fault does not.
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                // Added after the infolog in every outcome. If either header call throws, that
                // exception replaces the fault that was being thrown, because an exception leaving
                // a finally block supersedes the pending one.
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            // Reached only on success, after the finally block has written both header entries.
            return response;
        }

        /// <summary>
        /// Passes _dimensionSetRecId to Deletehierarchy on a new DimensionFocusUpdateAsync
        /// application object. Nothing is read back, so the caller receives the empty object built
        /// on entry. A successful return means only that no exception escaped the call or the
        /// interceptor.
        /// </summary>
        DimensionFocusUpdateAsyncDeleteHierarchyResponse DimensionFocusUpdateAsync.Deletehierarchy(DimensionFocusUpdateAsyncDeleteHierarchyRequest deleteHierarchyRequest)
        {
            DimensionFocusUpdateAsyncDeleteHierarchyResponse response = new DimensionFocusUpdateAsyncDeleteHierarchyResponse();
            // The contract and the application class share the name DimensionFocusUpdateAsync, so
            // the full global:: name is what selects the class to instantiate.
            global::Dynamics.Ax.Application.DimensionFocusUpdateAsync service = new global::Dynamics.Ax.Application.DimensionFocusUpdateAsync();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Afterserviceoperation follows this call. An exception thrown by the interceptor
                // after a completed Deletehierarchy therefore still turns the whole request into a
                // fault, even though the application work has already run.
                service.Deletehierarchy(deleteHierarchyRequest._dimensionSetRecId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Example: a TargetInvocationException arrives whose inner exception is not an
                // XppException, and PropagateErrors is false. faultInfo stays null, the fault is
                // built from the inner exception without messages, and finally then calls
                // GetInfologMessages to fill the header.
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The infolog header is written even though this operation returns no data, so a
                // caller can still read messages produced by a successful Deletehierarchy.
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Unlike the void operations, this one stores the value returned by Validatebudgetaccount
        /// in response.response; its argument is the request's _budgetAccountValidationContract.
        /// The three validation methods that follow all use the FinancialDimensionValidationService
        /// application class, but each creates a separate instance.
        /// </summary>
        FinancialDimensionValidationServiceValidateBudgetAccountResponse FinancialDimensionValidationService.Validatebudgetaccount(FinancialDimensionValidationServiceValidateBudgetAccountRequest validateBudgetAccountRequest)
        {
            FinancialDimensionValidationServiceValidateBudgetAccountResponse response = new FinancialDimensionValidationServiceValidateBudgetAccountResponse();
            global::Dynamics.Ax.Application.FinancialDimensionValidationService service = new global::Dynamics.Ax.Application.FinancialDimensionValidationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The assignment happens before Afterserviceoperation, so the interceptor runs
                // with the result already in the response. If the interceptor throws, the stored
                // result is discarded along with the response.
                response.response = service.Validatebudgetaccount(validateBudgetAccountRequest._budgetAccountValidationContract);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                // Example: PropagateErrors is true and validation raises an XppException.
                // GetInfologMessages is called here, the array is attached to the fault, and
                // finally passes that same array to the header instead of reading the infolog a
                // second time.
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            // On success the caller gets whatever value the validation returned. A value that
            // signals a failed check comes back as a normal response, not as a fault.
            return response;
        }

        /// <summary>
        /// Same pattern as the budget account check, but with _budgetPlanningValidationContract and
        /// its own message types. Whatever Validatebudgetplanningaccount returns is passed back
        /// unchanged in response.response; only an exception produces a fault.
        /// </summary>
        FinancialDimensionValidationServiceValidateBudgetPlanningAccountResponse FinancialDimensionValidationService.Validatebudgetplanningaccount(FinancialDimensionValidationServiceValidateBudgetPlanningAccountRequest validateBudgetPlanningAccountRequest)
        {
            FinancialDimensionValidationServiceValidateBudgetPlanningAccountResponse response = new FinancialDimensionValidationServiceValidateBudgetPlanningAccountResponse();
            global::Dynamics.Ax.Application.FinancialDimensionValidationService service = new global::Dynamics.Ax.Application.FinancialDimensionValidationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The adapter does not inspect the returned value. A validation that reports
                // failure by returning a value, rather than by throwing, reaches the caller as an
                // ordinary response.
                response.response = service.Validatebudgetplanningaccount(validateBudgetPlanningAccountRequest._budgetPlanningValidationContract);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Checking the inner type keeps a wrapped XppException on the
                // handleProcessingException path. Without this test it would fall to the shorter
                // overload and lose that extra argument.
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Both header calls run even when the catch above has already thrown, so the fault
                // and the header messages leave the method together.
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _ledgerAccountValidationContract to Validateledgeraccount and returns the
        /// result in response.response. It is the last of three entry points on the
        /// FinancialDimensionValidationService contract, each with its own interceptor and infolog
        /// handling.
        /// </summary>
        FinancialDimensionValidationServiceValidateLedgerAccountResponse FinancialDimensionValidationService.Validateledgeraccount(FinancialDimensionValidationServiceValidateLedgerAccountRequest validateLedgerAccountRequest)
        {
            FinancialDimensionValidationServiceValidateLedgerAccountResponse response = new FinancialDimensionValidationServiceValidateLedgerAccountResponse();
            global::Dynamics.Ax.Application.FinancialDimensionValidationService service = new global::Dynamics.Ax.Application.FinancialDimensionValidationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The request member is read only at this point, inside the try. An exception
                // thrown while evaluating the argument is therefore faulted like any other
                // failure.
                response.response = service.Validateledgeraccount(validateLedgerAccountRequest._ledgerAccountValidationContract);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // When InnerException is null, reflectionException itself becomes the fault's
                // exception, so no fault is ever built from a null exception here.
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            // Returned only when the validation call, the interceptor and both header writes all
            // completed without throwing.
            return response;
        }

        /// <summary>
        /// The contract HcmWkrBenEligibilityEngineService maps to an application class named
        /// HcmWkrBenEligibilityEngine, without the Service suffix. Only _benefitEligibilityId is
        /// forwarded and nothing is returned, so the caller receives an empty response on success.
        /// </summary>
        HcmWkrBenEligibilityEngineServiceRunEligibilityProcessResponse HcmWkrBenEligibilityEngineService.Runeligibilityprocess(HcmWkrBenEligibilityEngineServiceRunEligibilityProcessRequest runEligibilityProcessRequest)
        {
            HcmWkrBenEligibilityEngineServiceRunEligibilityProcessResponse response = new HcmWkrBenEligibilityEngineServiceRunEligibilityProcessResponse();
            global::Dynamics.Ax.Application.HcmWkrBenEligibilityEngine service = new global::Dynamics.Ax.Application.HcmWkrBenEligibilityEngine();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The interceptor sees the same HcmWkrBenEligibilityEngine instance before and
                // after this call, the object the operation actually runs on.
                service.Runeligibilityprocess(runEligibilityProcessRequest._benefitEligibilityId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // This fault path is taken for any XppException, whether it comes from the
                // eligibility run or from either interceptor step, since all three sit in the same
                // try block.
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Header writes happen after the catch has thrown, so a caller receiving a fault
                // can still find the infolog in the message header.
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Shares the operation name Runeligibilityprocess with the method above but implements a
        /// different contract. It forwards _enrollmentGroupId to an HcmWorkerEligibilityEngine
        /// object and returns an empty response.
        /// </summary>
        HcmWorkerEligibilityEngineServiceRunEligibilityProcessResponse HcmWorkerEligibilityEngineService.Runeligibilityprocess(HcmWorkerEligibilityEngineServiceRunEligibilityProcessRequest runEligibilityProcessRequest)
        {
            HcmWorkerEligibilityEngineServiceRunEligibilityProcessResponse response = new HcmWorkerEligibilityEngineServiceRunEligibilityProcessResponse();
            global::Dynamics.Ax.Application.HcmWorkerEligibilityEngine service = new global::Dynamics.Ax.Application.HcmWorkerEligibilityEngine();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Each request makes its own HcmWorkerEligibilityEngine, so two overlapping calls
                // never share an engine object through this adapter.
                service.Runeligibilityprocess(runEligibilityProcessRequest._enrollmentGroupId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // The shorter overload is used here, so a non-Xpp inner failure reaches the caller
                // without the handleProcessingException result.
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// The request object is accepted, but none of its members is read: Checkorder is called
        /// with no arguments on a new InterCompanyCheckOrder instance. The response stays empty, so
        /// only success or a fault is reported back.
        /// </summary>
        InterCompanyCheckOrderServiceCheckOrderResponse InterCompanyCheckOrderService.Checkorder(InterCompanyCheckOrderServiceCheckOrderRequest checkOrderRequest)
        {
            InterCompanyCheckOrderServiceCheckOrderResponse response = new InterCompanyCheckOrderServiceCheckOrderResponse();
            global::Dynamics.Ax.Application.InterCompanyCheckOrder service = new global::Dynamics.Ax.Application.InterCompanyCheckOrder();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // An exception from Checkorder, Beforeserviceoperation or Afterserviceoperation
                // goes to the same three catches. None is swallowed; each ends in a thrown fault.
                service.Checkorder();
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                // Example: Checkorder throws an exception that is neither XppException nor
                // TargetInvocationException, and PropagateErrors is true. The infolog is captured
                // here, the shorter overload builds the fault, and finally writes that same
                // captured array to the header.
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _dataContract to Submittoworkflow on a PurchCORJobDeliveryDue object, the
        /// application class behind the PurchCORJobDeliveryDueService contract. The response
        /// carries no data.
        /// </summary>
        PurchCORJobDeliveryDueServiceSubmitToWorkflowResponse PurchCORJobDeliveryDueService.Submittoworkflow(PurchCORJobDeliveryDueServiceSubmitToWorkflowRequest submitToWorkflowRequest)
        {
            PurchCORJobDeliveryDueServiceSubmitToWorkflowResponse response = new PurchCORJobDeliveryDueServiceSubmitToWorkflowResponse();
            global::Dynamics.Ax.Application.PurchCORJobDeliveryDue service = new global::Dynamics.Ax.Application.PurchCORJobDeliveryDue();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Nothing the call produces is kept, so a caller that needs to know what was
                // submitted has to obtain it through another operation.
                service.Submittoworkflow(submitToWorkflowRequest._dataContract);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                // If Submittoworkflow raises an XppException and PropagateErrors is false,
                // faultInfo stays null and the fault is created with no messages. The header still
                // receives them in finally.
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Uses PurchFinalizeService on both sides: the request's _dataContract goes to
        /// Finalizepurchorder, and the empty response signals only that no exception escaped.
        /// </summary>
        PurchFinalizeServiceFinalizePurchOrderResponse PurchFinalizeService.Finalizepurchorder(PurchFinalizeServiceFinalizePurchOrderRequest finalizePurchOrderRequest)
        {
            PurchFinalizeServiceFinalizePurchOrderResponse response = new PurchFinalizeServiceFinalizePurchOrderResponse();
            global::Dynamics.Ax.Application.PurchFinalizeService service = new global::Dynamics.Ax.Application.PurchFinalizeService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The interceptor steps around this call are skipped entirely when integration is
                // disabled. The operation itself runs either way.
                service.Finalizepurchorder(finalizePurchOrderRequest._dataContract);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Even while the fault is being thrown, this block adds the header entries before
                // control leaves. The order is always infolog first, then data cache flush.
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _dataContract to Createmassquotations on a SalesQuotationMassCreate object.
        /// Nothing the application produces is copied into the response, which stays empty.
        /// </summary>
        SalesQuotationMassCreateServiceCreateMassQuotationsResponse SalesQuotationMassCreateService.Createmassquotations(SalesQuotationMassCreateServiceCreateMassQuotationsRequest createMassQuotationsRequest)
        {
            SalesQuotationMassCreateServiceCreateMassQuotationsResponse response = new SalesQuotationMassCreateServiceCreateMassQuotationsResponse();
            global::Dynamics.Ax.Application.SalesQuotationMassCreate service = new global::Dynamics.Ax.Application.SalesQuotationMassCreate();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // A failure partway through this call surfaces as one fault; this adapter has no
                // per-item reporting and no rollback of its own.
                service.Createmassquotations(createMassQuotationsRequest._dataContract);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                // Captured before the inner type is examined, so messages are available to both
                // the Xpp and non-Xpp branches below.
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// The contract is SalesUpdateConfirmDatesService, but both message types and the
        /// application class carry the SalesUpdateConfirmDatesAsync name. Two request members,
        /// _tableName then _recId, are passed in that order; swapping them would hand each
        /// parameter the other's value.
        /// </summary>
        SalesUpdateConfirmDatesAsyncUpdateConfirmedDatesResponse SalesUpdateConfirmDatesService.Updateconfirmeddates(SalesUpdateConfirmDatesAsyncUpdateConfirmedDatesRequest updateConfirmedDatesRequest)
        {
            SalesUpdateConfirmDatesAsyncUpdateConfirmedDatesResponse response = new SalesUpdateConfirmDatesAsyncUpdateConfirmedDatesResponse();
            global::Dynamics.Ax.Application.SalesUpdateConfirmDatesAsync service = new global::Dynamics.Ax.Application.SalesUpdateConfirmDatesAsync();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The table name and record id travel as separate arguments; this adapter does not
                // check that they belong together.
                service.Updateconfirmeddates(updateConfirmedDatesRequest._tableName, updateConfirmedDatesRequest._recId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // Same handling as every other XppException path: the local log and the
                // IntegrationEnabled and PropagateErrors flags go to handleProcessingException,
                // and its result goes into the fault.
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// SubledgerJournalizer maps to the SubledgerJournalizationOperation application class. The
        /// request member read is subledgerJournalizationRequest, which has no leading underscore,
        /// unlike most members used elsewhere in this class. The response is returned empty.
        /// </summary>
        SubledgerJournalizerJournalizeResponse SubledgerJournalizer.Journalize(SubledgerJournalizerJournalizeRequest journalizeRequest)
        {
            SubledgerJournalizerJournalizeResponse response = new SubledgerJournalizerJournalizeResponse();
            global::Dynamics.Ax.Application.SubledgerJournalizationOperation service = new global::Dynamics.Ax.Application.SubledgerJournalizationOperation();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // If Journalize returns a value, it is not stored; only an exception can report
                // failure.
                service.Journalize(journalizeRequest.subledgerJournalizationRequest);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                // The data cache flush entry is added on both the success and the fault path, so
                // the caller receives it whether or not journalizing completed.
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards subledgerJournalTransferRequest to Executetransfer on a
        /// SubledgerJournalTransferOperation object, whose class name matches the contract. Result
        /// handling follows the void pattern: an empty response on success, a fault otherwise.
        /// </summary>
        SubledgerJournalTransferOperationExecuteTransferResponse SubledgerJournalTransferOperation.Executetransfer(SubledgerJournalTransferOperationExecuteTransferRequest executeTransferRequest)
        {
            SubledgerJournalTransferOperationExecuteTransferResponse response = new SubledgerJournalTransferOperationExecuteTransferResponse();
            global::Dynamics.Ax.Application.SubledgerJournalTransferOperation service = new global::Dynamics.Ax.Application.SubledgerJournalTransferOperation();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Afterserviceoperation runs only after the transfer call returns. A transfer that
                // throws leaves the interceptor with a Beforeserviceoperation call and no matching
                // after call.
                service.Executetransfer(executeTransferRequest.subledgerJournalTransferRequest);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Falling back to the wrapper when InnerException is null means the fault still
                // describes a TargetInvocationException rather than carrying no exception at all.
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes _helpServerLocation to Sethelpserverlocationsvc and returns an empty response. It
        /// pairs with Gethelpserverlocationsvc below, but each call builds its own
        /// SysHelpConfiguration object, so this adapter holds nothing between the two calls.
        /// </summary>
        SysHelpConfigurationSetHelpServerLocationResponse SysHelpConfiguration.Sethelpserverlocationsvc(SysHelpConfigurationSetHelpServerLocationRequest setHelpServerLocationRequest)
        {
            SysHelpConfigurationSetHelpServerLocationResponse response = new SysHelpConfigurationSetHelpServerLocationResponse();
            global::Dynamics.Ax.Application.SysHelpConfiguration service = new global::Dynamics.Ax.Application.SysHelpConfiguration();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The location value is forwarded as received; whatever checks apply to it are not
                // made in this method.
                service.Sethelpserverlocationsvc(setHelpServerLocationRequest._helpServerLocation);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Reads nothing from its request and stores the value returned by Gethelpserverlocationsvc
        /// in response.response. The request parameter is accepted but not read.
        /// </summary>
        SysHelpConfigurationGetHelpServerLocationResponse SysHelpConfiguration.Gethelpserverlocationsvc(SysHelpConfigurationGetHelpServerLocationRequest getHelpServerLocationRequest)
        {
            SysHelpConfigurationGetHelpServerLocationResponse response = new SysHelpConfigurationGetHelpServerLocationResponse();
            global::Dynamics.Ax.Application.SysHelpConfiguration service = new global::Dynamics.Ax.Application.SysHelpConfiguration();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The return value is stored before the after-interceptor runs, so a caller sees
                // it only if Afterserviceoperation and both header writes also succeed.
                response.response = service.Gethelpserverlocationsvc();
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes callId and batchTaskId, in that order, to Getprogressdata on a new
        /// SysOperationFrameworkService instance and returns the result in response.response. It is
        /// the first of six methods on this contract, and each builds its own instance.
        /// </summary>
        SysOperationFrameworkServiceGetProgressDataResponse SysOperationFrameworkService.Getprogressdata(SysOperationFrameworkServiceGetProgressDataRequest getProgressDataRequest)
        {
            SysOperationFrameworkServiceGetProgressDataResponse response = new SysOperationFrameworkServiceGetProgressDataResponse();
            global::Dynamics.Ax.Application.SysOperationFrameworkService service = new global::Dynamics.Ax.Application.SysOperationFrameworkService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Each progress query is a separate call with its own service object, so repeated
                // polling makes a new instance every time.
                response.response = service.Getprogressdata(getProgressDataRequest.callId, getProgressDataRequest.batchTaskId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // For a polling call like this one, an XppException still goes through
                // handleProcessingException; the operation's kind makes no difference to the fault
                // path.
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards controllerClassId and packedController and returns Validatecontroller's value
        /// in response.response. The packed controller is passed exactly as received, with no
        /// unpacking here.
        /// </summary>
        SysOperationFrameworkServiceValidateControllerResponse SysOperationFrameworkService.Validatecontroller(SysOperationFrameworkServiceValidateControllerRequest validateControllerRequest)
        {
            SysOperationFrameworkServiceValidateControllerResponse response = new SysOperationFrameworkServiceValidateControllerResponse();
            global::Dynamics.Ax.Application.SysOperationFrameworkService service = new global::Dynamics.Ax.Application.SysOperationFrameworkService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Argument order matches the request members, class id first and packed data
                // second.
                response.response = service.Validatecontroller(validateControllerRequest.controllerClassId, validateControllerRequest.packedController);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Non-Xpp inner failures raised while validating the controller reach the caller
                // through the shorter overload.
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _recId and returns Waitforbatchjobcompletion's value in response.response. The
        /// calling thread stays inside this method for as long as that call takes, and the finally
        /// block runs only once it returns or throws.
        /// </summary>
        SysOperationFrameworkServiceWaitForBatchJobCompletionResponse SysOperationFrameworkService.Waitforbatchjobcompletion(SysOperationFrameworkServiceWaitForBatchJobCompletionRequest waitForBatchJobCompletionRequest)
        {
            SysOperationFrameworkServiceWaitForBatchJobCompletionResponse response = new SysOperationFrameworkServiceWaitForBatchJobCompletionResponse();
            global::Dynamics.Ax.Application.SysOperationFrameworkService service = new global::Dynamics.Ax.Application.SysOperationFrameworkService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Because the wait sits inside the try, an exception raised at any point during it
                // is faulted and still gets the infolog header.
                response.response = service.Waitforbatchjobcompletion(waitForBatchJobCompletionRequest._recId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                // For a long wait, the infolog read here reflects the messages present after the
                // wait ended, not those present when the call began.
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes packedDataContracts unchanged to Validatedatacontracts and returns its value in
        /// response.response.
        /// </summary>
        SysOperationFrameworkServiceValidateDataContractsResponse SysOperationFrameworkService.Validatedatacontracts(SysOperationFrameworkServiceValidateDataContractsRequest validateDataContractsRequest)
        {
            SysOperationFrameworkServiceValidateDataContractsResponse response = new SysOperationFrameworkServiceValidateDataContractsResponse();
            global::Dynamics.Ax.Application.SysOperationFrameworkService service = new global::Dynamics.Ax.Application.SysOperationFrameworkService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // This method does not decode the packed contracts; they reach the application
                // call as the same value the request carried.
                response.response = service.Validatedatacontracts(validateDataContractsRequest.packedDataContracts);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                // Example: the call throws an exception other than the two handled above, with
                // PropagateErrors false. faultInfo is null, the fault carries no messages, and
                // finally reads the infolog for the header.
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards three request members in order, controllerClassId, packedController and
        /// calledFromInitParmDefault, and returns Initializecontroller's value in
        /// response.response.
        /// </summary>
        SysOperationFrameworkServiceInitializeControllerResponse SysOperationFrameworkService.Initializecontroller(SysOperationFrameworkServiceInitializeControllerRequest initializeControllerRequest)
        {
            SysOperationFrameworkServiceInitializeControllerResponse response = new SysOperationFrameworkServiceInitializeControllerResponse();
            global::Dynamics.Ax.Application.SysOperationFrameworkService service = new global::Dynamics.Ax.Application.SysOperationFrameworkService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The flag is passed straight through; this adapter does not branch on its value.
                response.response = service.Initializecontroller(initializeControllerRequest.controllerClassId, initializeControllerRequest.packedController, initializeControllerRequest.calledFromInitParmDefault);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    // Both the Xpp and non-Xpp branches use the faultInfo captured just above, so
                    // the choice of overload does not change which messages are attached.
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards packedDataContracts and calledFromInitParmDefault, the same flag name
        /// Initializecontroller uses, and returns Initializedatacontracts' value in
        /// response.response.
        /// </summary>
        SysOperationFrameworkServiceInitializeDataContractsResponse SysOperationFrameworkService.Initializedatacontracts(SysOperationFrameworkServiceInitializeDataContractsRequest initializeDataContractsRequest)
        {
            SysOperationFrameworkServiceInitializeDataContractsResponse response = new SysOperationFrameworkServiceInitializeDataContractsResponse();
            global::Dynamics.Ax.Application.SysOperationFrameworkService service = new global::Dynamics.Ax.Application.SysOperationFrameworkService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The packed contracts arrive at the application call unchanged; the adapter
                // neither inspects nor repacks them.
                response.response = service.Initializedatacontracts(initializeDataContractsRequest.packedDataContracts, initializeDataContractsRequest.calledFromInitParmDefault);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // Header messages are added whether initialization succeeded or failed.
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Reads nothing from the request and returns Getcategorylist's value in response.response.
        /// It is the first of the SysWorkflowConfigurationService methods; each of them creates its
        /// own instance, so AxClient keeps no workflow configuration state between calls.
        /// </summary>
        SysWorkflowConfigurationServiceGetCategoryListResponse SysWorkflowConfigurationService.Getcategorylist(SysWorkflowConfigurationServiceGetCategoryListRequest getCategoryListRequest)
        {
            SysWorkflowConfigurationServiceGetCategoryListResponse response = new SysWorkflowConfigurationServiceGetCategoryListResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // A call with no arguments still goes through the interceptor and the full error
                // handling, like every other operation here.
                response.response = service.Getcategorylist();
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes _elementRecId and _companyId, in that order, and stores Getelement's result in
        /// response.response. _companyId is forwarded as-is; this method does not switch company
        /// context itself.
        /// </summary>
        SysWorkflowConfigurationServiceGetElementResponse SysWorkflowConfigurationService.Getelement(SysWorkflowConfigurationServiceGetElementRequest getElementRequest)
        {
            SysWorkflowConfigurationServiceGetElementResponse response = new SysWorkflowConfigurationServiceGetElementResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Getsubworkfow below takes the same two request member names in the same order,
                // so the two methods differ only in the application method they call.
                response.response = service.Getelement(getElementRequest._elementRecId, getElementRequest._companyId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // Example: a wrapped ArgumentException, not an XppException, arrives. The shorter
                // overload receives the ArgumentException itself rather than the wrapper.
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards four members, providerName, documentTableName, document and _companyId, in that
        /// order, and places the result in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetProviderTokenListResponse SysWorkflowConfigurationService.Getprovidertokenlist(SysWorkflowConfigurationServiceGetProviderTokenListRequest getProviderTokenListRequest)
        {
            SysWorkflowConfigurationServiceGetProviderTokenListResponse response = new SysWorkflowConfigurationServiceGetProviderTokenListResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // With four positional arguments, the order here is what matches each request
                // member to its parameter; reordering the request members does not change it.
                response.response = service.Getprovidertokenlist(getProviderTokenListRequest.providerName, getProviderTokenListRequest.documentTableName, getProviderTokenListRequest.document, getProviderTokenListRequest._companyId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // The finally block runs even if evaluating one of the four arguments throws, so
                // the header is written in that case as well.
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes _escalationRecId, level and _companyId, in that order, and returns
        /// Getescalationpath's value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetEscalationPathResponse SysWorkflowConfigurationService.Getescalationpath(SysWorkflowConfigurationServiceGetEscalationPathRequest getEscalationPathRequest)
        {
            SysWorkflowConfigurationServiceGetEscalationPathResponse response = new SysWorkflowConfigurationServiceGetEscalationPathResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The level value is forwarded as received; no range check is made in this
                // adapter.
                response.response = service.Getescalationpath(getEscalationPathRequest._escalationRecId, getEscalationPathRequest.level, getEscalationPathRequest._companyId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                // Captured here only when PropagateErrors is on; the header in finally receives
                // the messages either way.
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _stepId and _companyId and stores Getstep's value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetStepResponse SysWorkflowConfigurationService.Getstep(SysWorkflowConfigurationServiceGetStepRequest getStepRequest)
        {
            SysWorkflowConfigurationServiceGetStepResponse response = new SysWorkflowConfigurationServiceGetStepResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The step lookup runs between the two interceptor calls, so the interceptor
                // observes the service object both before and after the lookup.
                response.response = service.Getstep(getStepRequest._stepId, getStepRequest._companyId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                // The ?? fallback matters only when a TargetInvocationException has no inner
                // exception; otherwise the inner one is always used.
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards workflowTypeName, written without the leading underscore that Gettemplate's
        /// member has, and returns Getdefault's value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetDefaultResponse SysWorkflowConfigurationService.Getdefault(SysWorkflowConfigurationServiceGetDefaultRequest getDefaultRequest)
        {
            SysWorkflowConfigurationServiceGetDefaultResponse response = new SysWorkflowConfigurationServiceGetDefaultResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The type name is passed through as a plain request member; this method does not
                // resolve it.
                response.response = service.Getdefault(getDefaultRequest.workflowTypeName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes the request's document member to Getelementlist and returns the result in
        /// response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetElementListResponse SysWorkflowConfigurationService.Getelementlist(SysWorkflowConfigurationServiceGetElementListRequest getElementListRequest)
        {
            SysWorkflowConfigurationServiceGetElementListResponse response = new SysWorkflowConfigurationServiceGetElementListResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The document is forwarded exactly as received; this adapter does not read it.
                response.response = service.Getelementlist(getElementListRequest.document);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards serializedWorkflowConfiguration, _newConfig, _newVersion and _versionType, in
        /// that order, and returns Save's value in response.response. This method performs no
        /// rollback of its own: if Afterserviceoperation or a header write throws after Save has
        /// run, the caller sees a fault while whatever Save did remains.
        /// </summary>
        SysWorkflowConfigurationServiceSaveResponse SysWorkflowConfigurationService.Save(SysWorkflowConfigurationServiceSaveRequest saveRequest)
        {
            SysWorkflowConfigurationServiceSaveResponse response = new SysWorkflowConfigurationServiceSaveResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // This is the longest argument list among the workflow methods, and its order must
                // stay aligned with Save's parameters.
                response.response = service.Save(saveRequest.serializedWorkflowConfiguration, saveRequest._newConfig, saveRequest._newVersion, saveRequest._versionType);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                // A failure inside Save reported as an XppException takes this path, so the caller
                // receives a fault enriched by handleProcessingException.
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes sequenceNumber to Getdataarea and stores the result in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetDataAreaResponse SysWorkflowConfigurationService.Getdataarea(SysWorkflowConfigurationServiceGetDataAreaRequest getDataAreaRequest)
        {
            SysWorkflowConfigurationServiceGetDataAreaResponse response = new SysWorkflowConfigurationServiceGetDataAreaResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Makedefault and Getactive below forward the same sequenceNumber member to
                // different application methods.
                response.response = service.Getdataarea(getDataAreaRequest.sequenceNumber);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _workflowTypeName to Gettemplate and returns its value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetTemplateResponse SysWorkflowConfigurationService.Gettemplate(SysWorkflowConfigurationServiceGetTemplateRequest getTemplateRequest)
        {
            SysWorkflowConfigurationServiceGetTemplateResponse response = new SysWorkflowConfigurationServiceGetTemplateResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The member used here has a leading underscore, unlike the workflowTypeName used
                // by Getdefault; the two are separate request members on different message types.
                response.response = service.Gettemplate(getTemplateRequest._workflowTypeName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Reads nothing from the request and returns Getlineitemworkflow's value in
        /// response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetLineItemWorkflowResponse SysWorkflowConfigurationService.Getlineitemworkflow(SysWorkflowConfigurationServiceGetLineItemWorkflowRequest getLineItemWorkflowRequest)
        {
            SysWorkflowConfigurationServiceGetLineItemWorkflowResponse response = new SysWorkflowConfigurationServiceGetLineItemWorkflowResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // A null return from the application call is stored and sent back as it is; only
                // exceptions are converted into faults.
                response.response = service.Getlineitemworkflow();
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _workflowElementType and _workflowElementName, in that order, and stores
        /// Getsysworkflowelement's value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetSysWorkflowElementResponse SysWorkflowConfigurationService.Getsysworkflowelement(SysWorkflowConfigurationServiceGetSysWorkflowElementRequest getSysWorkflowElementRequest)
        {
            SysWorkflowConfigurationServiceGetSysWorkflowElementResponse response = new SysWorkflowConfigurationServiceGetSysWorkflowElementResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The element type comes first and the name second; swapping the request members
                // here would hand the application call the wrong value for each parameter.
                response.response = service.Getsysworkflowelement(getSysWorkflowElementRequest._workflowElementType, getSysWorkflowElementRequest._workflowElementName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes _workflowTypeName to Getemaillist and returns the result in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetEmailListResponse SysWorkflowConfigurationService.Getemaillist(SysWorkflowConfigurationServiceGetEmailListRequest getEmailListRequest)
        {
            SysWorkflowConfigurationServiceGetEmailListResponse response = new SysWorkflowConfigurationServiceGetEmailListResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Getuserinfo and Getdocumentfieldlist below forward the same _workflowTypeName
                // member, each to its own application method.
                response.response = service.Getemaillist(getEmailListRequest._workflowTypeName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Reads nothing from the request and returns Getuserlist's value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetUserListResponse SysWorkflowConfigurationService.Getuserlist(SysWorkflowConfigurationServiceGetUserListRequest getUserListRequest)
        {
            SysWorkflowConfigurationServiceGetUserListResponse response = new SysWorkflowConfigurationServiceGetUserListResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The returned list is stored directly, without the collection conversion that
                // Getlanguagelist applies.
                response.response = service.Getuserlist();
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Reads nothing from the request and returns Gettemplatelist's value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetTemplateListResponse SysWorkflowConfigurationService.Gettemplatelist(SysWorkflowConfigurationServiceGetTemplateListRequest getTemplateListRequest)
        {
            SysWorkflowConfigurationServiceGetTemplateListResponse response = new SysWorkflowConfigurationServiceGetTemplateListResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The list is stored directly in the response; what it holds is decided entirely
                // by the application call.
                response.response = service.Gettemplatelist();
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _workflowCategoryName to Getcategory and stores the result in
        /// response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetCategoryResponse SysWorkflowConfigurationService.Getcategory(SysWorkflowConfigurationServiceGetCategoryRequest getCategoryRequest)
        {
            SysWorkflowConfigurationServiceGetCategoryResponse response = new SysWorkflowConfigurationServiceGetCategoryResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // This is the single-item counterpart to Getcategorylist; each method has its own
                // message types and its own service instance.
                response.response = service.Getcategory(getCategoryRequest._workflowCategoryName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes sequenceNumber to Makedefault and returns its value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceMakeDefaultResponse SysWorkflowConfigurationService.Makedefault(SysWorkflowConfigurationServiceMakeDefaultRequest makeDefaultRequest)
        {
            SysWorkflowConfigurationServiceMakeDefaultResponse response = new SysWorkflowConfigurationServiceMakeDefaultResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Whatever the call changes has already happened by the time Afterserviceoperation
                // runs. A later fault does not undo it in this method.
                response.response = service.Makedefault(makeDefaultRequest.sequenceNumber);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Reads nothing from the request and returns Generatestringrowproxy's value in
        /// response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGenerateStringRowProxyResponse SysWorkflowConfigurationService.Generatestringrowproxy(SysWorkflowConfigurationServiceGenerateStringRowProxyRequest generateStringRowProxyRequest)
        {
            SysWorkflowConfigurationServiceGenerateStringRowProxyResponse response = new SysWorkflowConfigurationServiceGenerateStringRowProxyResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Generateoutcomeproxy below follows the same argument-free pattern on the same
                // application class.
                response.response = service.Generatestringrowproxy();
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _configurationId and _companyId and stores Getconfiguration's value in
        /// response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetConfigurationResponse SysWorkflowConfigurationService.Getconfiguration(SysWorkflowConfigurationServiceGetConfigurationRequest getConfigurationRequest)
        {
            SysWorkflowConfigurationServiceGetConfigurationResponse response = new SysWorkflowConfigurationServiceGetConfigurationResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Identifier first, company second. Getconfigurationrecid below uses a different
                // identifier member, _configurationRecId, in the same position.
                response.response = service.Getconfiguration(getConfigurationRequest._configurationId, getConfigurationRequest._companyId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes _configurationId to Makeactive and returns its value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceMakeActiveResponse SysWorkflowConfigurationService.Makeactive(SysWorkflowConfigurationServiceMakeActiveRequest makeActiveRequest)
        {
            SysWorkflowConfigurationServiceMakeActiveResponse response = new SysWorkflowConfigurationServiceMakeActiveResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // A successful return means Makeactive, the interceptor and both header writes all
                // completed. A fault from any of them means the caller does not receive
                // Makeactive's value.
                response.response = service.Makeactive(makeActiveRequest._configurationId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// This is the only method here that converts its result: the application's collection is
        /// passed through XppCollectionToDotNetCollection with element type
        /// SysWorkflowConfigurationStringRow before being stored.
        /// </summary>
        SysWorkflowConfigurationServiceGetLanguageListResponse SysWorkflowConfigurationService.Getlanguagelist(SysWorkflowConfigurationServiceGetLanguageListRequest getLanguageListRequest)
        {
            SysWorkflowConfigurationServiceGetLanguageListResponse response = new SysWorkflowConfigurationServiceGetLanguageListResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The conversion runs inside the try block. A failure while converting is
                // therefore caught and faulted the same way as a failure in Getlanguagelist
                // itself, and Afterserviceoperation does not run.
                response.response = Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<global::Dynamics.Ax.Application.SysWorkflowConfigurationStringRow>(service.Getlanguagelist());
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _workflowTypeName and _companyId, in that order, and stores Getuserinfo's value
        /// in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetUserInfoResponse SysWorkflowConfigurationService.Getuserinfo(SysWorkflowConfigurationServiceGetUserInfoRequest getUserInfoRequest)
        {
            SysWorkflowConfigurationServiceGetUserInfoResponse response = new SysWorkflowConfigurationServiceGetUserInfoResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The company id is passed as an argument; this adapter does not apply it to the
                // session itself.
                response.response = service.Getuserinfo(getUserInfoRequest._workflowTypeName, getUserInfoRequest._companyId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes _elementRecId and _companyId to Getsubworkfow and returns the result in
        /// response.response. The method name is used as it stands in both the contract and the
        /// application class.
        /// </summary>
        SysWorkflowConfigurationServiceGetSubWorkfowResponse SysWorkflowConfigurationService.Getsubworkfow(SysWorkflowConfigurationServiceGetSubWorkfowRequest getSubWorkfowRequest)
        {
            SysWorkflowConfigurationServiceGetSubWorkfowResponse response = new SysWorkflowConfigurationServiceGetSubWorkfowResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // This call takes the same arguments as Getelement; only the target application
                // method differs.
                response.response = service.Getsubworkfow(getSubWorkfowRequest._elementRecId, getSubWorkfowRequest._companyId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards templateTypeName to Getsubworkflowmetadata and stores the result in
        /// response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetSubWorkflowMetaDataResponse SysWorkflowConfigurationService.Getsubworkflowmetadata(SysWorkflowConfigurationServiceGetSubWorkflowMetaDataRequest getSubWorkflowMetaDataRequest)
        {
            SysWorkflowConfigurationServiceGetSubWorkflowMetaDataResponse response = new SysWorkflowConfigurationServiceGetSubWorkflowMetaDataResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Getproviderlist below takes the same templateTypeName member from its own
                // request type.
                response.response = service.Getsubworkflowmetadata(getSubWorkflowMetaDataRequest.templateTypeName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes templateTypeName to Getproviderlist and returns its value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetProviderListResponse SysWorkflowConfigurationService.Getproviderlist(SysWorkflowConfigurationServiceGetProviderListRequest getProviderListRequest)
        {
            SysWorkflowConfigurationServiceGetProviderListResponse response = new SysWorkflowConfigurationServiceGetProviderListResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The value is stored before the after-interceptor, so it is lost if
                // Afterserviceoperation throws.
                response.response = service.Getproviderlist(getProviderListRequest.templateTypeName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _parallelBranchRecId and _companyId, in that order, and returns
        /// Getparallelbranchelements' value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetParallelBranchElementsResponse SysWorkflowConfigurationService.Getparallelbranchelements(SysWorkflowConfigurationServiceGetParallelBranchElementsRequest getParallelBranchElementsRequest)
        {
            SysWorkflowConfigurationServiceGetParallelBranchElementsResponse response = new SysWorkflowConfigurationServiceGetParallelBranchElementsResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The record id is forwarded without a zero or range check; any such handling is
                // left to the application call.
                response.response = service.Getparallelbranchelements(getParallelBranchElementsRequest._parallelBranchRecId, getParallelBranchElementsRequest._companyId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes sequenceNumber to Getactive and stores the result in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetActiveResponse SysWorkflowConfigurationService.Getactive(SysWorkflowConfigurationServiceGetActiveRequest getActiveRequest)
        {
            SysWorkflowConfigurationServiceGetActiveResponse response = new SysWorkflowConfigurationServiceGetActiveResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // This uses the same request member name as Getdataarea and Makedefault, but each
                // of those methods has its own request type.
                response.response = service.Getactive(getActiveRequest.sequenceNumber);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards sequenceNumber and _companyId, in that order, and returns
        /// Getlatestversionidmajor's value in response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetLatestVersionIdMajorResponse SysWorkflowConfigurationService.Getlatestversionidmajor(SysWorkflowConfigurationServiceGetLatestVersionIdMajorRequest getLatestVersionIdMajorRequest)
        {
            SysWorkflowConfigurationServiceGetLatestVersionIdMajorResponse response = new SysWorkflowConfigurationServiceGetLatestVersionIdMajorResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The order here is the reverse of the id-then-company pairs elsewhere only in
                // name; the sequence number takes the first position, as Getdataarea's single
                // argument does.
                response.response = service.Getlatestversionidmajor(getLatestVersionIdMajorRequest.sequenceNumber, getLatestVersionIdMajorRequest._companyId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Passes _workflowTypeName to Getdocumentfieldlist and returns its value in
        /// response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetDocumentFieldListResponse SysWorkflowConfigurationService.Getdocumentfieldlist(SysWorkflowConfigurationServiceGetDocumentFieldListRequest getDocumentFieldListRequest)
        {
            SysWorkflowConfigurationServiceGetDocumentFieldListResponse response = new SysWorkflowConfigurationServiceGetDocumentFieldListResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // The field list is whatever the application returns for that type name; this
                // adapter adds nothing to it and filters nothing out.
                response.response = service.Getdocumentfieldlist(getDocumentFieldListRequest._workflowTypeName);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _configurationRecId and _companyId and stores Getconfigurationrecid's value in
        /// response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGetConfigurationRecIdResponse SysWorkflowConfigurationService.Getconfigurationrecid(SysWorkflowConfigurationServiceGetConfigurationRecIdRequest getConfigurationRecIdRequest)
        {
            SysWorkflowConfigurationServiceGetConfigurationRecIdResponse response = new SysWorkflowConfigurationServiceGetConfigurationRecIdResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // This method takes a record id where Getconfiguration takes _configurationId. The
                // two are distinct request members and are not interchangeable.
                response.response = service.Getconfigurationrecid(getConfigurationRecIdRequest._configurationRecId, getConfigurationRecIdRequest._companyId);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Reads nothing from the request and returns Generateoutcomeproxy's value in
        /// response.response.
        /// </summary>
        SysWorkflowConfigurationServiceGenerateOutcomeProxyResponse SysWorkflowConfigurationService.Generateoutcomeproxy(SysWorkflowConfigurationServiceGenerateOutcomeProxyRequest generateOutcomeProxyRequest)
        {
            SysWorkflowConfigurationServiceGenerateOutcomeProxyResponse response = new SysWorkflowConfigurationServiceGenerateOutcomeProxyResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Like Generatestringrowproxy, this call takes no input, so repeated requests
                // differ only in what the application call produces.
                response.response = service.Generateoutcomeproxy();
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Reads nothing from the request and returns Getsubworkflowrelation's value in
        /// response.response. It is the last of the workflow configuration methods.
        /// </summary>
        SysWorkflowConfigurationServiceGetSubWorkflowRelationResponse SysWorkflowConfigurationService.Getsubworkflowrelation(SysWorkflowConfigurationServiceGetSubWorkflowRelationRequest getSubWorkflowRelationRequest)
        {
            SysWorkflowConfigurationServiceGetSubWorkflowRelationResponse response = new SysWorkflowConfigurationServiceGetSubWorkflowRelationResponse();
            global::Dynamics.Ax.Application.SysWorkflowConfigurationService service = new global::Dynamics.Ax.Application.SysWorkflowConfigurationService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Any exception here, including one from the interceptor, is faulted through the
                // same three catch clauses used by every other operation.
                response.response = service.Getsubworkflowrelation();
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

        /// <summary>
        /// Forwards _dataContract to Sumupload on a new WMSLocationLoadService object and returns
        /// an empty response. It is the only operation on this contract.
        /// </summary>
        WMSLocationLoadServiceSumUpLoadResponse WMSLocationLoadService.Sumupload(WMSLocationLoadServiceSumUpLoadRequest sumUpLoadRequest)
        {
            WMSLocationLoadServiceSumUpLoadResponse response = new WMSLocationLoadServiceSumUpLoadResponse();
            global::Dynamics.Ax.Application.WMSLocationLoadService service = new global::Dynamics.Ax.Application.WMSLocationLoadService();
            AifInfoLog log = new AifInfoLog();
            AifWcfInterceptor interceptor = null;
            InfologMessage[] faultInfo = null;
            try
            {
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor = new AifWcfInterceptor();
                    interceptor.Beforeserviceoperation(service);
                }
                // Nothing the call returns is kept, so success is reported only by the absence of
                // a fault.
                service.Sumupload(sumUpLoadRequest._dataContract);
                if (ServiceHelper.IntegrationEnabled)
                {
                    interceptor.Afterserviceoperation(service);
                }
            }
            catch (XppException e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (TargetInvocationException reflectionException)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                if (reflectionException.InnerException is XppException)
                {
                    throw Helper.CreateFaultException(reflectionException.InnerException, AifRequestProcessor.handleProcessingException(null, log, ServiceHelper.IntegrationEnabled, "", ServiceHelper.PropagateErrors), faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
                }
                throw Helper.CreateFaultException(reflectionException.InnerException ?? reflectionException, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            catch (Exception e)
            {
                faultInfo = ServiceHelper.PropagateErrors ? ServiceHelper.GetInfologMessages() : null;
                throw Helper.CreateFaultException(e, faultInfo, ServiceHelper.PropagateErrors, ServiceHelper.IncludeExceptionDetailInFaults);
            }
            finally
            {
                // As in every method, the infolog header uses the messages captured in a catch
                // when there are any, and otherwise reads them fresh, so each outcome yields
                // exactly one infolog header write.
                ServiceHelper.AddInfologToMessageHeader(faultInfo ?? ServiceHelper.GetInfologMessages());
                ServiceHelper.AddDataCacheFlushToMessageHeader();
            }
            return response;
        }

    }
}
