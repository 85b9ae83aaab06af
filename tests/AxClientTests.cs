/*
 * Calls service operations through channels on the "AxClient" group and checks what each reply
 * carried back. Most tests go through Info, which keeps only the Info-level Infolog lines, and
 * look for one line that names the operation with its arguments. That line shows the request
 * values reached the service. Other tests read typed responses, Error faults or the TableFlush
 * part of a reply. The workflow test makes calls in a fixed order: the id and sequence number
 * returned by Save and Getconfiguration are the keys for every later lookup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using Microsoft.Dynamics.Ax.Services;
using Microsoft.Dynamics.AX.Framework.Services;
using Xunit;
using App = Dynamics.Ax.Application;

namespace Tests
{
    public class AxClientTests
    {
        /// <summary>
        /// Every channel in this class is opened on the "AxClient" group name, so changing it here
        /// retargets all the tests below at once.
        /// </summary>
        private static TContract Channel<TContract>()
        {
            return Server.Channel<TContract>("AxClient");
        }

        /// <summary>The Info lines that a call sent back.</summary>
        private static string[] Info<TContract, TResult>(Func<TContract, TResult> call)
        {
            // The call's typed result is thrown away and warnings and errors are dropped. Callers
            // that only check messages can therefore pass object as TResult.
            return Server.Call(Channel<TContract>(), call).Lines(InfologMessageType.Info);
        }

        [Fact]
        public void RecurringInvoicesAreGeneratedForTheContractGiven()
        {
            // Both the account and the invoice date must appear in the expected line. A contract
            // that arrived with default values would not match.
            var contract = new App.CustRecurrenceInvoiceDataContract { CustAccount = "US-004", InvoiceDate = new DateTime(2024, 3, 31) };
            Assert.Contains("Generateinvoices(US-004 on 2024-03-31)", Info<CustRecurrenceInvoiceGenerationService, object>(s => s.Generateinvoices(new CustRecurrenceInvoiceGenerationServiceGenerateInvoicesRequest { _custRecurrenceInvoiceDataContract = contract })));
        }

        [Fact]
        public void DimensionHierarchyIsDeletedAndRecordIdZeroIsAFault()
        {
            // A nonzero record id is accepted and echoed in an Info line.
            Assert.Contains("Deletehierarchy(5637144576)", Info<DimensionFocusUpdateAsync, object>(s => s.Deletehierarchy(new DimensionFocusUpdateAsyncDeleteHierarchyRequest { _dimensionSetRecId = 5637144576 })));
            // The request sets no _dimensionSetRecId, so it is sent as 0, which the service
            // rejects with a fault instead of a reply.
            var fault = Server.Fault(Channel<DimensionFocusUpdateAsync>(), s => s.Deletehierarchy(new DimensionFocusUpdateAsyncDeleteHierarchyRequest()));
            // Single demands exactly one Error-type message. The test fails if there are none or
            // two, even when the text matches.
            Assert.Equal("Record id 0 does not exist.", fault.Detail.InfologMessageList.Single(m => m.InfologMessageType == InfologMessageType.Error).Message);
        }

        [Fact]
        public void AccountsAreValidatedFromTheContractGiven()
        {
            var validation = Channel<FinancialDimensionValidationService>();
            // values builds two dimension pairs: Department set to the first argument, and a
            // dimension named by the second argument with value 010. An empty first argument or a
            // second argument of "Department" makes the two invalid cases below.
            Func<string, string, List<App.DimensionAttributeValueContract>> values = (a, b) => new List<App.DimensionAttributeValueContract> { new App.DimensionAttributeValueContract { Name = "Department", Value = a }, new App.DimensionAttributeValueContract { Name = b, Value = "010" } };
            // Department 022 plus CostCenter is valid. The response is read straight off the
            // channel because no messages are checked here.
            Assert.True(validation.Validateledgeraccount(new FinancialDimensionValidationServiceValidateLedgerAccountRequest { _ledgerAccountValidationContract = new App.LedgerAccountValidationContract { LedgerAccount = new App.LedgerAccountContract { MainAccount = "110180", Values = values("022", "CostCenter") } } }).response);
            // An empty Department value makes the check answer false instead of faulting, with the
            // reason sent as a warning.
            var budget = Server.Call(validation, v => v.Validatebudgetaccount(new FinancialDimensionValidationServiceValidateBudgetAccountRequest { _budgetAccountValidationContract = new App.BudgetAccountValidationContract { BudgetAccount = new App.BudgetAccountContract { MainAccount = "601200", Values = values("", "CostCenter") } } }));
            Assert.False(budget.Result.response);
            // Comparing whole arrays requires this to be the only warning line.
            Assert.Equal(new[] { "Dimension Department has no value." }, budget.Lines(InfologMessageType.Warning));
            // values("022", "Department") names Department twice, which the service reports as a
            // duplicate instead of accepting the later value.
            var planning = Server.Call(validation, v => v.Validatebudgetplanningaccount(new FinancialDimensionValidationServiceValidateBudgetPlanningAccountRequest { _budgetPlanningValidationContract = new App.BudgetPlanningValidationContract { BudgetPlanningAccount = new App.BudgetPlanningContract { MainAccount = "601300", Values = values("022", "Department") } } }));
            Assert.False(planning.Result.response);
            Assert.Equal(new[] { "Dimension Department is given twice." }, planning.Lines(InfologMessageType.Warning));
        }

        [Fact]
        public void BenefitEligibilityRunsForTheIdGiven()
        {
            Assert.Contains("Runeligibilityprocess(BEN-MED-01)", Info<HcmWkrBenEligibilityEngineService, object>(s => s.Runeligibilityprocess(new HcmWkrBenEligibilityEngineServiceRunEligibilityProcessRequest { _benefitEligibilityId = "BEN-MED-01" })));
        }

        [Fact]
        public void WorkerEligibilityRunsForTheEnrollmentGroupGiven()
        {
            // Same operation name as the benefit test, but on a different service with a different
            // request field. The echoed argument is the enrollment group id.
            Assert.Contains("Runeligibilityprocess(GRP-7)", Info<HcmWorkerEligibilityEngineService, object>(s => s.Runeligibilityprocess(new HcmWorkerEligibilityEngineServiceRunEligibilityProcessRequest { _enrollmentGroupId = "GRP-7" })));
        }

        [Fact]
        public void IntercompanyOrderCheckRuns()
        {
            // The request has no fields, so the expected line shows empty parentheses.
            Assert.Contains("Checkorder()", Info<InterCompanyCheckOrderService, object>(s => s.Checkorder(new InterCompanyCheckOrderServiceCheckOrderRequest())));
        }

        [Fact]
        public void DeliveryDueOrderIsSubmittedToWorkflow()
        {
            // PurchId travels inside the nested data contract, not as a top-level request field.
            Assert.Contains("Submittoworkflow(PO-0042)", Info<PurchCORJobDeliveryDueService, object>(s => s.Submittoworkflow(new PurchCORJobDeliveryDueServiceSubmitToWorkflowRequest { _dataContract = new App.PurchCORJobDeliveryDueContract { PurchId = "PO-0042" } })));
        }

        [Fact]
        public void PurchaseOrderIsFinalized()
        {
            Assert.Contains("Finalizepurchorder(PO-0043)", Info<PurchFinalizeService, object>(s => s.Finalizepurchorder(new PurchFinalizeServiceFinalizePurchOrderRequest { _dataContract = new App.PurchFinalizeContract { PurchId = "PO-0043" } })));
        }

        [Fact]
        public void QuotationsAreCreatedForEachCustomer()
        {
            var contract = new App.SalesQuotationMassCreateContract { QuotationId = "QT-100", CustAccounts = new List<string> { "C-1", "C-2" } };
            // The customer accounts appear after "for", separated by spaces and in list order.
            // Reordering CustAccounts changes the expected text.
            Assert.Contains("Createmassquotations(QT-100 for C-1 C-2)", Info<SalesQuotationMassCreateService, object>(s => s.Createmassquotations(new SalesQuotationMassCreateServiceCreateMassQuotationsRequest { _dataContract = contract })));
        }

        [Fact]
        public void ConfirmedDatesAreUpdatedForTheRecordGiven()
        {
            // The table name and record id are echoed in request order, separated by a comma and a
            // space.
            Assert.Contains("Updateconfirmeddates(SalesLine, 77)", Info<SalesUpdateConfirmDatesService, object>(s => s.Updateconfirmeddates(new SalesUpdateConfirmDatesAsyncUpdateConfirmedDatesRequest { _tableName = "SalesLine", _recId = 77 })));
        }

        [Fact]
        public void SourceDocumentIsJournalized()
        {
            var request = new App.SubledgerJournalizationRequest { SourceDocumentHeader = 4711, AccountingDate = new DateTime(2024, 1, 31) };
            // The source document header number and the accounting date both appear in the echoed
            // line.
            Assert.Contains("Journalize(4711 on 2024-01-31)", Info<SubledgerJournalizer, object>(s => s.Journalize(new SubledgerJournalizerJournalizeRequest { subledgerJournalizationRequest = request })));
        }

        [Fact]
        public void SubledgerJournalIsTransferred()
        {
            var request = new App.SubledgerJournalTransferRequest { Company = "USMF", ToDate = new DateTime(2024, 2, 29) };
            // The company and the end date of the transfer are echoed, joined by "to".
            Assert.Contains("Executetransfer(USMF to 2024-02-29)", Info<SubledgerJournalTransferOperation, object>(s => s.Executetransfer(new SubledgerJournalTransferOperationExecuteTransferRequest { subledgerJournalTransferRequest = request })));
        }

        [Fact]
        public void HelpServerLocationIsSetAndReadBackAndOnlyTheSetFlushesItsTable()
        {
            var help = Channel<SysHelpConfiguration>();
            // Setting the location sends back exactly one table-flush entry.
            var set = Server.Call(help, h => h.Sethelpserverlocationsvc(new SysHelpConfigurationSetHelpServerLocationRequest { _helpServerLocation = "http://help.contoso.test/" }));
            Assert.Single(set.TableFlush);
            var get = Server.Call(help, h => h.Gethelpserverlocationsvc(new SysHelpConfigurationGetHelpServerLocationRequest()));
            // Reading on the same channel returns the value just set, so the setting persists
            // between calls.
            Assert.Equal("http://help.contoso.test/", get.Result.response);
            // The read is expected to carry no TableFlush at all (null, not an empty collection),
            // which tells a read reply apart from a write.
            Assert.Null(get.TableFlush);
        }

        [Fact]
        public void OperationFrameworkAnswersFromItsArguments()
        {
            var framework = Channel<SysOperationFrameworkService>();
            // A fresh Guid on each run shows the value is echoed back, not a fixed answer.
            Guid callId = Guid.NewGuid();
            var progress = framework.Getprogressdata(new SysOperationFrameworkServiceGetProgressDataRequest { callId = callId, batchTaskId = 31 }).response;
            // 31L is needed because a boxed int 31 and a boxed long 31 are not equal, and
            // BatchTaskId is compared as a long.
            Assert.Equal(new object[] { callId, 31L }, new object[] { progress.CallId, progress.BatchTaskId });
            // The packed controller comes back as class id and packed text joined by a colon; 12
            // and "posted" give "12:posted".
            string controller = framework.Initializecontroller(new SysOperationFrameworkServiceInitializeControllerRequest { controllerClassId = 12, packedController = "posted" }).response;
            Assert.Equal("12:posted", controller);
            // An empty string means valid. "12:posted" checked against class id 12 passes, while
            // class id 13 gets a non-empty message back.
            Assert.Equal("", framework.Validatecontroller(new SysOperationFrameworkServiceValidateControllerRequest { controllerClassId = 12, packedController = controller }).response);
            Assert.NotEmpty(framework.Validatecontroller(new SysOperationFrameworkServiceValidateControllerRequest { controllerClassId = 13, packedController = controller }).response);
            // With calledFromInitParmDefault true, the root element comes back with all its
            // children removed.
            Assert.Equal("<contracts />", framework.Initializedatacontracts(new SysOperationFrameworkServiceInitializeDataContractsRequest { packedDataContracts = "<contracts><a>1</a></contracts>", calledFromInitParmDefault = true }).response);
            // An unclosed root is not well-formed XML, and validation answers false instead of
            // faulting.
            Assert.False(framework.Validatedatacontracts(new SysOperationFrameworkServiceValidateDataContractsRequest { packedDataContracts = "<contracts>" }).response);
            Assert.True(framework.Waitforbatchjobcompletion(new SysOperationFrameworkServiceWaitForBatchJobCompletionRequest { _recId = 99 }).response);
        }

        [Fact]
        public void WorkflowConfigurationIsSavedVersionedMadeActiveAndDefaultAndListed()
        {
            var workflow = Channel<SysWorkflowConfigurationService>();
            // row shortens building the name/value setting rows used in Settings.
            Func<string, string, App.SysWorkflowConfigurationStringRow> row = (n, v) => new App.SysWorkflowConfigurationStringRow { Name = n, Value = v };
            // The approval element holds a nested child so the saved copy can be checked two
            // levels deep through Elements[0].Elements[0].
            var approval = new App.SysWorkflowConfigurationData { Name = "ApproveReq", ElementType = App.WorkflowElementType.Approval, Elements = new List<App.SysWorkflowConfigurationData> { new App.SysWorkflowConfigurationData { Name = "Escalate to manager" } } };
            var configuration = new App.SysWorkflowConfigurationData
            {
                Name = "Requisition review", WorkflowType = "PurchReqReview", Category = "Procurement", Document = "PurchReqDocument", DocumentTable = "PurchReqTable", Company = "usmf",
                Elements = new List<App.SysWorkflowConfigurationData> { approval, new App.SysWorkflowConfigurationData { Name = "PurchReqLineReview", ElementType = App.WorkflowElementType.LineItemWorkflow } },
                Settings = new List<App.SysWorkflowConfigurationStringRow> { row("Field", "AmountCur"), row("Provider", "Hierarchy"), row("Hierarchy", "Manager") },
            };
            // With _newConfig set, Save creates a configuration and returns its id as text, which
            // Guid.Parse needs in Guid format.
            string id = workflow.Save(new SysWorkflowConfigurationServiceSaveRequest { serializedWorkflowConfiguration = Serialize(configuration), _newConfig = true }).response;
            App.SysWorkflowConfigurationData saved = workflow.Getconfiguration(new SysWorkflowConfigurationServiceGetConfigurationRequest { _configurationId = Guid.Parse(id), _companyId = "usmf" }).response;
            // The sequence number of the saved copy keys the active, default, data-area and
            // version lookups that follow.
            string sequence = saved.SequenceNumber;
            // A new configuration starts at major version 1, and its nested element survives the
            // save.
            Assert.Equal(new object[] { "Requisition review", 1, "Escalate to manager" }, new object[] { saved.Name, saved.VersionMajor, saved.Elements[0].Elements[0].Name });

            // Makeactive must come before Getactive, and Makedefault before Getdefault, because
            // each read checks the effect of the call before it.
            Assert.True(workflow.Makeactive(new SysWorkflowConfigurationServiceMakeActiveRequest { _configurationId = saved.Id }).response);
            Assert.Equal(saved.Id, workflow.Getactive(new SysWorkflowConfigurationServiceGetActiveRequest { sequenceNumber = sequence }).response);
            Assert.True(workflow.Makedefault(new SysWorkflowConfigurationServiceMakeDefaultRequest { sequenceNumber = sequence }).response);
            Assert.Equal(sequence, workflow.Getdefault(new SysWorkflowConfigurationServiceGetDefaultRequest { workflowTypeName = "PurchReqReview" }).response);
            Assert.Equal("usmf", workflow.Getdataarea(new SysWorkflowConfigurationServiceGetDataAreaRequest { sequenceNumber = sequence }).response);

            // The fetched copy is renamed and saved as a new major version under the same sequence
            // number.
            saved.Name = "Requisition review, two levels";
            workflow.Save(new SysWorkflowConfigurationServiceSaveRequest { serializedWorkflowConfiguration = Serialize(saved), _newVersion = true, _versionType = App.WorkflowConfigurationVersionType.Major });
            // The latest major version rises from 1 to 2 after that one versioned save.
            Assert.Equal(2, workflow.Getlatestversionidmajor(new SysWorkflowConfigurationServiceGetLatestVersionIdMajorRequest { sequenceNumber = sequence, _companyId = "usmf" }).response);
            // The escalation is looked up by the RecId of the first top-level element, the
            // approval. Level 1 yields its nested escalation element.
            Assert.Equal("Escalate to manager", workflow.Getescalationpath(new SysWorkflowConfigurationServiceGetEscalationPathRequest { _escalationRecId = saved.Elements[0].RecId, level = 1, _companyId = "usmf" }).response.Name);

            Assert.Equal("Procurement", workflow.Gettemplate(new SysWorkflowConfigurationServiceGetTemplateRequest { _workflowTypeName = "PurchReqReview" }).response.Category);
            // Of the three settings, only the Field row's value AmountCur is expected in the
            // document field list.
            Assert.Equal(new[] { "AmountCur" }, workflow.Getdocumentfieldlist(new SysWorkflowConfigurationServiceGetDocumentFieldListRequest { _workflowTypeName = "PurchReqReview" }).response.Rows.Select(r => r.Value));
            // The Hierarchy provider's token list holds Manager, the value of the Hierarchy
            // setting row.
            Assert.Equal(new[] { "Manager" }, workflow.Getprovidertokenlist(new SysWorkflowConfigurationServiceGetProviderTokenListRequest { providerName = "Hierarchy", documentTableName = "PurchReqTable", document = "PurchReqDocument", _companyId = "usmf" }).response.Tokens);
            // Line-item workflows are rows keyed by workflow type name, so the filter keeps only
            // the rows for PurchReqReview.
            Assert.Contains("PurchReqLineReview", workflow.Getlineitemworkflow(new SysWorkflowConfigurationServiceGetLineItemWorkflowRequest()).response.Rows.Where(r => r.Name == "PurchReqReview").Select(r => r.Value));
            Assert.Contains("ApproveReq", workflow.Getelementlist(new SysWorkflowConfigurationServiceGetElementListRequest { document = "PurchReqDocument" }).response.Elements.Select(e => e.Name));
            // The current culture's name must be in the list, so this check depends on the culture
            // of the machine that runs it.
            Assert.Contains(CultureInfo.CurrentCulture.Name, workflow.Getlanguagelist(new SysWorkflowConfigurationServiceGetLanguageListRequest()).response.Select(r => r.Name));
        }

        private static string Serialize(App.SysWorkflowConfigurationData configuration)
        {
            // XmlWriter.Create takes the encoding from the StringWriter, so the written
            // declaration names UTF-16.
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                // The writer is disposed at the end of the using block, which flushes it. The text
                // is therefore read only after the block.
                new DataContractSerializer(typeof(App.SysWorkflowConfigurationData)).WriteObject(writer, configuration);
            }
            return text.ToString();
        }

        [Fact]
        public void LocationLoadIsSummedUp()
        {
            // The warehouse and location ids are echoed joined by a slash.
            Assert.Contains("Sumupload(WH-1/BULK-01)", Info<WMSLocationLoadService, object>(s => s.Sumupload(new WMSLocationLoadServiceSumUpLoadRequest { _dataContract = new App.WMSLocationLoadDataContract { InventLocationId = "WH-1", WMSLocationId = "BULK-01" } })));
        }
    }
}
