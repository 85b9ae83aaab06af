namespace Microsoft.Dynamics.Ax.Services
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    /// <summary>
    /// There are no comments for Microsoft.Dynamics.Ax.Services.SysOperationFrameworkService in the schema.
    /// </summary>
    [ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    [ServiceContractAttribute(Namespace="http://tempuri.org", Name="SysOperationFrameworkService")]
    public interface SysOperationFrameworkService
    {
        /// <summary>
        /// The operation name in the contract, not the C# method name, is what the service matches
        /// on, so the lowercase-tail method names here can be renamed freely while each Name string
        /// must stay exactly as the service declares it, including its casing.
        /// </summary>
        [OperationContractAttribute(Name="getProgressData")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysOperationFrameworkServiceGetProgressDataResponse Getprogressdata(SysOperationFrameworkServiceGetProgressDataRequest getProgressDataRequest);
        
        /// <summary>
        /// There are no comments for validateController in the schema.
        /// </summary>
        [OperationContractAttribute(Name="validateController")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysOperationFrameworkServiceValidateControllerResponse Validatecontroller(SysOperationFrameworkServiceValidateControllerRequest validateControllerRequest);
        
        /// <summary>
        /// There are no comments for waitForBatchJobCompletion in the schema.
        /// </summary>
        [OperationContractAttribute(Name="waitForBatchJobCompletion")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysOperationFrameworkServiceWaitForBatchJobCompletionResponse Waitforbatchjobcompletion(SysOperationFrameworkServiceWaitForBatchJobCompletionRequest waitForBatchJobCompletionRequest);
        
        /// <summary>
        /// There are no comments for validateDataContracts in the schema.
        /// </summary>
        [OperationContractAttribute(Name="validateDataContracts")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysOperationFrameworkServiceValidateDataContractsResponse Validatedatacontracts(SysOperationFrameworkServiceValidateDataContractsRequest validateDataContractsRequest);
        
        /// <summary>
        /// There are no comments for initializeController in the schema.
        /// </summary>
        [OperationContractAttribute(Name="initializeController")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysOperationFrameworkServiceInitializeControllerResponse Initializecontroller(SysOperationFrameworkServiceInitializeControllerRequest initializeControllerRequest);
        
        /// <summary>
        /// There are no comments for initializeDataContracts in the schema.
        /// </summary>
        [OperationContractAttribute(Name="initializeDataContracts")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysOperationFrameworkServiceInitializeDataContractsResponse Initializedatacontracts(SysOperationFrameworkServiceInitializeDataContractsRequest initializeDataContractsRequest);
    }

    /// <summary>
    /// There are no comments for Microsoft.Dynamics.Ax.Services.SysWorkflowConfigurationService in the schema.
    /// </summary>
    [ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    [ServiceContractAttribute(Namespace="http://tempuri.org", Name="SysWorkflowConfigurationService")]
    public interface SysWorkflowConfigurationService
    {
        /// <summary>
        /// There are no comments for getCategoryList in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getCategoryList")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetCategoryListResponse Getcategorylist(SysWorkflowConfigurationServiceGetCategoryListRequest getCategoryListRequest);
        
        /// <summary>
        /// There are no comments for getElement in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getElement")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetElementResponse Getelement(SysWorkflowConfigurationServiceGetElementRequest getElementRequest);
        
        /// <summary>
        /// There are no comments for getProviderTokenList in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getProviderTokenList")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetProviderTokenListResponse Getprovidertokenlist(SysWorkflowConfigurationServiceGetProviderTokenListRequest getProviderTokenListRequest);
        
        /// <summary>
        /// There are no comments for getEscalationPath in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getEscalationPath")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetEscalationPathResponse Getescalationpath(SysWorkflowConfigurationServiceGetEscalationPathRequest getEscalationPathRequest);
        
        /// <summary>
        /// There are no comments for getStep in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getStep")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetStepResponse Getstep(SysWorkflowConfigurationServiceGetStepRequest getStepRequest);
        
        /// <summary>
        /// There are no comments for getDefault in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getDefault")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetDefaultResponse Getdefault(SysWorkflowConfigurationServiceGetDefaultRequest getDefaultRequest);
        
        /// <summary>
        /// There are no comments for getElementList in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getElementList")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetElementListResponse Getelementlist(SysWorkflowConfigurationServiceGetElementListRequest getElementListRequest);
        
        /// <summary>
        /// There are no comments for save in the schema.
        /// </summary>
        [OperationContractAttribute(Name="save")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceSaveResponse Save(SysWorkflowConfigurationServiceSaveRequest saveRequest);
        
        /// <summary>
        /// There are no comments for getDataArea in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getDataArea")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetDataAreaResponse Getdataarea(SysWorkflowConfigurationServiceGetDataAreaRequest getDataAreaRequest);
        
        /// <summary>
        /// There are no comments for getTemplate in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getTemplate")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetTemplateResponse Gettemplate(SysWorkflowConfigurationServiceGetTemplateRequest getTemplateRequest);
        
        /// <summary>
        /// There are no comments for getLineItemWorkflow in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getLineItemWorkflow")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetLineItemWorkflowResponse Getlineitemworkflow(SysWorkflowConfigurationServiceGetLineItemWorkflowRequest getLineItemWorkflowRequest);
        
        /// <summary>
        /// There are no comments for getSysWorkflowElement in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getSysWorkflowElement")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetSysWorkflowElementResponse Getsysworkflowelement(SysWorkflowConfigurationServiceGetSysWorkflowElementRequest getSysWorkflowElementRequest);
        
        /// <summary>
        /// There are no comments for getEmailList in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getEmailList")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetEmailListResponse Getemaillist(SysWorkflowConfigurationServiceGetEmailListRequest getEmailListRequest);
        
        /// <summary>
        /// There are no comments for getUserList in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getUserList")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetUserListResponse Getuserlist(SysWorkflowConfigurationServiceGetUserListRequest getUserListRequest);
        
        /// <summary>
        /// There are no comments for getTemplateList in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getTemplateList")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetTemplateListResponse Gettemplatelist(SysWorkflowConfigurationServiceGetTemplateListRequest getTemplateListRequest);
        
        /// <summary>
        /// There are no comments for getCategory in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getCategory")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetCategoryResponse Getcategory(SysWorkflowConfigurationServiceGetCategoryRequest getCategoryRequest);
        
        /// <summary>
        /// There are no comments for makeDefault in the schema.
        /// </summary>
        [OperationContractAttribute(Name="makeDefault")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceMakeDefaultResponse Makedefault(SysWorkflowConfigurationServiceMakeDefaultRequest makeDefaultRequest);
        
        /// <summary>
        /// There are no comments for generateStringRowProxy in the schema.
        /// </summary>
        [OperationContractAttribute(Name="generateStringRowProxy")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGenerateStringRowProxyResponse Generatestringrowproxy(SysWorkflowConfigurationServiceGenerateStringRowProxyRequest generateStringRowProxyRequest);
        
        /// <summary>
        /// There are no comments for getConfiguration in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getConfiguration")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetConfigurationResponse Getconfiguration(SysWorkflowConfigurationServiceGetConfigurationRequest getConfigurationRequest);
        
        /// <summary>
        /// There are no comments for makeActive in the schema.
        /// </summary>
        [OperationContractAttribute(Name="makeActive")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceMakeActiveResponse Makeactive(SysWorkflowConfigurationServiceMakeActiveRequest makeActiveRequest);
        
        /// <summary>
        /// There are no comments for getLanguageList in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getLanguageList")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetLanguageListResponse Getlanguagelist(SysWorkflowConfigurationServiceGetLanguageListRequest getLanguageListRequest);
        
        /// <summary>
        /// There are no comments for getUserInfo in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getUserInfo")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetUserInfoResponse Getuserinfo(SysWorkflowConfigurationServiceGetUserInfoRequest getUserInfoRequest);
        
        /// <summary>
        /// There are no comments for getSubWorkfow in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getSubWorkfow")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetSubWorkfowResponse Getsubworkfow(SysWorkflowConfigurationServiceGetSubWorkfowRequest getSubWorkfowRequest);
        
        /// <summary>
        /// There are no comments for getSubWorkflowMetaData in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getSubWorkflowMetaData")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetSubWorkflowMetaDataResponse Getsubworkflowmetadata(SysWorkflowConfigurationServiceGetSubWorkflowMetaDataRequest getSubWorkflowMetaDataRequest);
        
        /// <summary>
        /// There are no comments for getProviderList in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getProviderList")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetProviderListResponse Getproviderlist(SysWorkflowConfigurationServiceGetProviderListRequest getProviderListRequest);
        
        /// <summary>
        /// There are no comments for getParallelBranchElements in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getParallelBranchElements")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetParallelBranchElementsResponse Getparallelbranchelements(SysWorkflowConfigurationServiceGetParallelBranchElementsRequest getParallelBranchElementsRequest);
        
        /// <summary>
        /// There are no comments for getActive in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getActive")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetActiveResponse Getactive(SysWorkflowConfigurationServiceGetActiveRequest getActiveRequest);
        
        /// <summary>
        /// There are no comments for getLatestVersionIdMajor in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getLatestVersionIdMajor")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetLatestVersionIdMajorResponse Getlatestversionidmajor(SysWorkflowConfigurationServiceGetLatestVersionIdMajorRequest getLatestVersionIdMajorRequest);
        
        /// <summary>
        /// There are no comments for getDocumentFieldList in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getDocumentFieldList")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetDocumentFieldListResponse Getdocumentfieldlist(SysWorkflowConfigurationServiceGetDocumentFieldListRequest getDocumentFieldListRequest);
        
        /// <summary>
        /// There are no comments for getConfigurationRecId in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getConfigurationRecId")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetConfigurationRecIdResponse Getconfigurationrecid(SysWorkflowConfigurationServiceGetConfigurationRecIdRequest getConfigurationRecIdRequest);
        
        /// <summary>
        /// There are no comments for generateOutcomeProxy in the schema.
        /// </summary>
        [OperationContractAttribute(Name="generateOutcomeProxy")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGenerateOutcomeProxyResponse Generateoutcomeproxy(SysWorkflowConfigurationServiceGenerateOutcomeProxyRequest generateOutcomeProxyRequest);
        
        /// <summary>
        /// There are no comments for getSubWorkflowRelation in the schema.
        /// </summary>
        [OperationContractAttribute(Name="getSubWorkflowRelation")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        SysWorkflowConfigurationServiceGetSubWorkflowRelationResponse Getsubworkflowrelation(SysWorkflowConfigurationServiceGetSubWorkflowRelationRequest getSubWorkflowRelationRequest);
    }
    
    /// <summary>
    /// There are no comments for Microsoft.Dynamics.Ax.Services.WMSLocationLoadService in the schema.
    /// </summary>
    [ServiceKnownTypeAttribute("GetKnownTypes", typeof(ServiceHelper))]
    [ServiceContractAttribute(Namespace="http://tempuri.org", Name="WMSLocationLoadService")]
    public interface WMSLocationLoadService
    {
        /// <summary>
        /// There are no comments for sumUpLoad in the schema.
        /// </summary>
        [OperationContractAttribute(Name="sumUpLoad")]
        [FaultContractAttribute(typeof(Microsoft.Dynamics.Ax.Services.AifFault))]
        WMSLocationLoadServiceSumUpLoadResponse Sumupload(WMSLocationLoadServiceSumUpLoadRequest sumUpLoadRequest);
    }
}
