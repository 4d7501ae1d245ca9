#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginChangeEmployeePasswordDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndChangeEmployeePasswordDelegate;
        
        private System.Threading.SendOrPostCallback onChangeEmployeePasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidateUserPasswordDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidateUserPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onValidateUserPasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidateEmployeePasswordDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidateEmployeePasswordDelegate;
        
        private System.Threading.SendOrPostCallback onValidateEmployeePasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginChangeUserPasswordDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndChangeUserPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onChangeUserPasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginUploadCSVDataDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndUploadCSVDataDelegate;
        
        private System.Threading.SendOrPostCallback onUploadCSVDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginUploadTrafficAddressesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndUploadTrafficAddressesDelegate;
        
        private System.Threading.SendOrPostCallback onUploadTrafficAddressesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobStageDetailDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobStageDetailDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStageDetailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveMessageInDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveMessageInDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMessageInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveMessageInCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveMessageInCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMessageInCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMessagesInDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMessagesInDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessagesInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionDefinitionCollectionWithTemplatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidatePDAInspectionDefinitionCodeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidatePDAInspectionDefinitionCodeDelegate;
        
        private System.Threading.SendOrPostCallback onValidatePDAInspectionDefinitionCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAInspectionDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAInspectionDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePDAInspectionDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePDAInspectionDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAInspectionDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePDAInspectionDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePDAInspectionDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAInspectionDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveInspectionDefinitionUpdateScriptDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveInspectionDefinitionUpdateScriptDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInspectionDefinitionUpdateScriptCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAInspectorDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAInspectorDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePDAInspectorDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePDAInspectorDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAInspectorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePDAInspectorDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePDAInspectorDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAInspectorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAInspectorCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAInspectorCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectorCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleCollectionWithoutArchivedFleetDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleCollectionWithoutArchivedFleetDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCollectionWithoutArchivedFleetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleWithPDAWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleWithPDAWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleWithPDAWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleWithPDADelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleWithPDADelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleWithPDACompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchActiveVehicleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchActiveVehicleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchActiveVehicleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchEncryptedActiveVehicleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchEncryptedActiveVehicleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEncryptedActiveVehicleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidateVehicleIMEIDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidateVehicleIMEIDelegate;
        
        private System.Threading.SendOrPostCallback onValidateVehicleIMEICompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginIMEIExistsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndIMEIExistsDelegate;
        
        private System.Threading.SendOrPostCallback onIMEIExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitAuditCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitAuditCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitAuditCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidateRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidateRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onValidateRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginIsVehicleTrackedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndIsVehicleTrackedDelegate;
        
        private System.Threading.SendOrPostCallback onIsVehicleTrackedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobDefaultValueConfigurationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobDefaultValueConfigurationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobDefaultValueConfigurationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFillJobDefaultValuesCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFillJobDefaultValuesCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFillJobDefaultValuesCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobDefaultValuesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobDefaultValuesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobDefaultValuesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobDefaultValuesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobDefaultValuesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobDefaultValuesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteJobDefaultValuesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteJobDefaultValuesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobDefaultValuesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriversCurrentTachoAnalysisDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriversCurrentTachoAnalysisDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriversCurrentTachoAnalysisCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriversTachoPeriodTotalsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriversTachoPeriodTotalsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriversTachoPeriodTotalsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriverTachoPeriodTotalsInDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriverTachoPeriodTotalsInDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverTachoPeriodTotalsInDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTachoEventsBetweenIdsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTachoEventsBetweenIdsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTachoEventsBetweenIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDrivingLimitsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDrivingLimitsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDrivingLimitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriversWorkingTimeDirectiveLimitsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriversWorkingTimeDirectiveLimitsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriversWorkingTimeDirectiveLimitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriversRestAndBreakComplianceDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriversRestAndBreakComplianceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriversRestAndBreakComplianceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriversWTDBreaksComplianceDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriversWTDBreaksComplianceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriversWTDBreaksComplianceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginRecordHereRoutingChargeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndRecordHereRoutingChargeDelegate;
        
        private System.Threading.SendOrPostCallback onRecordHereRoutingChargeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchViaProductCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchViaProductCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchViaProductCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchViaProductDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchViaProductDelegate;
        
        private System.Threading.SendOrPostCallback onFetchViaProductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchViaComponentCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchViaComponentCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchViaComponentCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchViaComponentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchViaComponentDelegate;
        
        private System.Threading.SendOrPostCallback onFetchViaComponentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveViaComponentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveViaComponentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveViaComponentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteViaComponentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteViaComponentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteViaComponentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserGroupForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserGroupForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserGroupForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLoggedInUsersUserGroupForProductDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLoggedInUsersUserGroupForProductDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLoggedInUsersUserGroupForProductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserBelongsToGroupForProductDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserBelongsToGroupForProductDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserBelongsToGroupForProductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDiaryPageFilterCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDiaryPageFilterCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDiaryPageFilterCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidateDiaryPageQueryTypeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidateDiaryPageQueryTypeDelegate;
        
        private System.Threading.SendOrPostCallback onValidateDiaryPageQueryTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDiaryPageFilterDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDiaryPageFilterDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDiaryPageFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveDiaryPageFilterDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveDiaryPageFilterDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDiaryPageFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteDiaryPageFilterDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteDiaryPageFilterDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDiaryPageFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrafficLocationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrafficLocationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrafficLocationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrafficLocationByPostcodeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrafficLocationByPostcodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrafficLocationByPostcodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchManifestsSettingsArchiveDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchManifestsSettingsArchiveDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsSettingsArchiveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveManifestsSettingsArchiveDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveManifestsSettingsArchiveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveManifestsSettingsArchiveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginApplyManifestsSettingsToCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndApplyManifestsSettingsToCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onApplyManifestsSettingsToCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCurrentManifestsSettingsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCurrentManifestsSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCurrentManifestsSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMobileDeviceDetailsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMobileDeviceDetailsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMobileDeviceDetailsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMobileDeviceDetailsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMobileDeviceDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMobileDeviceDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchNortetecDistributionHubDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchNortetecDistributionHubDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNortetecDistributionHubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveNortetecDistributionHubDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveNortetecDistributionHubDelegate;
        
        private System.Threading.SendOrPostCallback onSaveNortetecDistributionHubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteNortetecDistributionHubDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteNortetecDistributionHubDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteNortetecDistributionHubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchNortetecDistributionHubCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchNortetecDistributionHubCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNortetecDistributionHubCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchNortetecBulkJobSettingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchNortetecBulkJobSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNortetecBulkJobSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveNortetecBulkJobSettingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveNortetecBulkJobSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveNortetecBulkJobSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteNortetecBulkJobSettingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteNortetecBulkJobSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteNortetecBulkJobSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchNortetecBulkJobSettingCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchNortetecBulkJobSettingCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNortetecBulkJobSettingCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidateBulkJobSettingForCustomerDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidateBulkJobSettingForCustomerDelegate;
        
        private System.Threading.SendOrPostCallback onValidateBulkJobSettingForCustomerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTachoDataAvailableForDownloadDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTachoDataAvailableForDownloadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTachoDataAvailableForDownloadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDownloadTachoDataFilesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDownloadTachoDataFilesDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadTachoDataFilesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleDownloadScheduleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleDownloadScheduleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleDownloadScheduleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriverDownloadScheduleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriverDownloadScheduleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDownloadScheduleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDownloadScheduleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDownloadScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDownloadScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveDownloadScheduleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveDownloadScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDownloadScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginScheduleVehicleTachoDataRequestDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndScheduleVehicleTachoDataRequestDelegate;
        
        private System.Threading.SendOrPostCallback onScheduleVehicleTachoDataRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginScheduleDriverTachoDataRequestDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndScheduleDriverTachoDataRequestDelegate;
        
        private System.Threading.SendOrPostCallback onScheduleDriverTachoDataRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRequestCommandCollectionForAssetDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRequestCommandCollectionForAssetDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRequestCommandCollectionForAssetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTachoThresholdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTachoThresholdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTachoThresholdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveTachoThresholdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveTachoThresholdDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTachoThresholdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCheckIfTachoThresholdExistsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCheckIfTachoThresholdExistsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckIfTachoThresholdExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteTachoThresholdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteTachoThresholdDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTachoThresholdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTachoThresholdCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTachoThresholdCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTachoThresholdCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchApplicationPageHintCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchApplicationPageHintCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchApplicationPageHintCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchApplicationPageHintByApplicationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchApplicationPageHintByApplicationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchApplicationPageHintByApplicationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchApplicationPageHintDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchApplicationPageHintDelegate;
        
        private System.Threading.SendOrPostCallback onFetchApplicationPageHintCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveApplicationPageHintDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveApplicationPageHintDelegate;
        
        private System.Threading.SendOrPostCallback onSaveApplicationPageHintCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCheckIfApplicationPageHintExistsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCheckIfApplicationPageHintExistsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckIfApplicationPageHintExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteApplicationPageHintDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteApplicationPageHintDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteApplicationPageHintCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveUserSettingsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveUserSettingsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserSettingsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginNavigationDeviceRoutedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndNavigationDeviceRoutedDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationDeviceRoutedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDeviceLicenseWrapperDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDeviceLicenseWrapperDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDeviceLicenseWrapperCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteDeviceLicenseDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteDeviceLicenseDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDeviceLicenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveDriverPlaceCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveDriverPlaceCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDriverPlaceCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveNavigationETADelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveNavigationETADelegate;
        
        private System.Threading.SendOrPostCallback onSaveNavigationETACompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDriverNavigationFinishDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDriverNavigationFinishDelegate;
        
        private System.Threading.SendOrPostCallback onDriverNavigationFinishCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchArrivalsBoardPendingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchArrivalsBoardPendingDelegate;
        
        private System.Threading.SendOrPostCallback onFetchArrivalsBoardPendingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchArrivalsBoardArrivedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchArrivalsBoardArrivedDelegate;
        
        private System.Threading.SendOrPostCallback onFetchArrivalsBoardArrivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchArrivalsBoardGridStatesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchArrivalsBoardGridStatesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchArrivalsBoardGridStatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyAuditsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyAuditsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyAuditsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyAuditsByUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyAuditsByUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyAuditsByUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchEncryptionKeyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchEncryptionKeyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEncryptionKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCancelCalririaOrderLineDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCancelCalririaOrderLineDelegate;
        
        private System.Threading.SendOrPostCallback onCancelCalririaOrderLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDepartCalririaOrderLineDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDepartCalririaOrderLineDelegate;
        
        private System.Threading.SendOrPostCallback onDepartCalririaOrderLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidateCalririaOrderLineDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidateCalririaOrderLineDelegate;
        
        private System.Threading.SendOrPostCallback onValidateCalririaOrderLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMessagesInByLoadDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMessagesInByLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessagesInByLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobShortageCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobShortageCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobShortageCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobShortageCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobShortageCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobShortageCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobStageAmendmentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobStageAmendmentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobStageAmendmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchEventNotificationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchEventNotificationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventNotificationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchEventNotificationCollectionByNotificationTypeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchEventNotificationCollectionByNotificationTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventNotificationCollectionByNotificationTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchEventNotificationCollectionByEventTypeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchEventNotificationCollectionByEventTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventNotificationCollectionByEventTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchEventNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchEventNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveEventNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveEventNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveEventNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteEventNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteEventNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteEventNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchEventNotificationTypeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchEventNotificationTypeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventNotificationTypeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobStatusCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobStatusCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobStatusDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobStatusDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobStatusesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobStatusesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobStatusToEditDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobStatusToEditDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusToEditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobStatusDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteJobStatusDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteJobStatusDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginPushJobStatusCollectionToSubcontractorsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndPushJobStatusCollectionToSubcontractorsDelegate;
        
        private System.Threading.SendOrPostCallback onPushJobStatusCollectionToSubcontractorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginPushJobStatusCollectionToDriversDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndPushJobStatusCollectionToDriversDelegate;
        
        private System.Threading.SendOrPostCallback onPushJobStatusCollectionToDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceAlertNotificationKeywordCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceAlertNotificationKeywordCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceAlertNotificationKeywordCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceAlertNotificationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceAlertNotificationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceAlertNotificationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceAlertNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceAlertNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceAlertNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveGeofenceAlertNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveGeofenceAlertNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGeofenceAlertNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteGeofenceAlertNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteGeofenceAlertNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceAlertNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceErrorNotificationDepotsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceErrorNotificationDepotsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceErrorNotificationDepotsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceErrorNotificationDepotDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceErrorNotificationDepotDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceErrorNotificationDepotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveGeofenceErrorNotificationDepotDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveGeofenceErrorNotificationDepotDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGeofenceErrorNotificationDepotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteGeofenceErrorNotificationDepotDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteGeofenceErrorNotificationDepotDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceErrorNotificationDepotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveRSSFeedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveRSSFeedDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRSSFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteRSSFeedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteRSSFeedDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRSSFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRSSFeedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRSSFeedDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRSSFeedsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRSSFeedsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRSSFeedsWithShortLoadDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRSSFeedsWithShortLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedsWithShortLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRSSFeedInfosWithShortLoadDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRSSFeedInfosWithShortLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedInfosWithShortLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchAllRSSFeedItemsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchAllRSSFeedItemsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAllRSSFeedItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRSSFeedItemsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRSSFeedItemsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRSSFeedItemsForFeedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRSSFeedItemsForFeedDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedItemsForFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginTestRSSFeedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndTestRSSFeedDelegate;
        
        private System.Threading.SendOrPostCallback onTestRSSFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRSSFeedErrorsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRSSFeedErrorsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedErrorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRSSFeedErrorDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRSSFeedErrorDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedErrorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteRSSFeedErrorDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteRSSFeedErrorDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRSSFeedErrorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchEventHistoryForUnitDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchEventHistoryForUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventHistoryForUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackingStatusDurationCollectionforUnitDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackingStatusDurationCollectionforUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingStatusDurationCollectionforUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackingStatusDurationStillInProgressDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackingStatusDurationStillInProgressDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingStatusDurationStillInProgressCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationHistoryMaxMinsForUnitDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationHistoryMaxMinsForUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistoryMaxMinsForUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleStopsForUnitDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleStopsForUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleStopsForUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDashboardOptionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDashboardOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDashboardOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveDashboardOptionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveDashboardOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDashboardOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDeepAnalysisCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDeepAnalysisCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDeepAnalysisCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTreeMenuCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTreeMenuCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTreeMenuCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUsersTreeMenuToEditDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUsersTreeMenuToEditDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersTreeMenuToEditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCheckIfUserTreeMenuExistsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCheckIfUserTreeMenuExistsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckIfUserTreeMenuExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUsersMasterTreeMenuDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUsersMasterTreeMenuDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersMasterTreeMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveTreeMenuDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveTreeMenuDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTreeMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteTreeMenuDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteTreeMenuDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTreeMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUsersTreeMenuDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUsersTreeMenuDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersTreeMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUsersTreeMenuCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUsersTreeMenuCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersTreeMenuCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUsersMenuFavoritesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUsersMenuFavoritesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersMenuFavoritesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveUsersMenuFavouritesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveUsersMenuFavouritesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUsersMenuFavouritesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobQuickSearchCriteriaDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobQuickSearchCriteriaDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobQuickSearchCriteriaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchFuelDropItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchFuelDropItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFuelDropItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchFuelDropTrackingEventsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchFuelDropTrackingEventsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFuelDropTrackingEventsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLoadJobDailyCountsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLoadJobDailyCountsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLoadJobDailyCountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDailyJobStatisticsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDailyJobStatisticsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyJobStatisticsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginStatusChangeLoadDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndStatusChangeLoadDelegate;
        
        private System.Threading.SendOrPostCallback onStatusChangeLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginStatusChangeMultipleJobsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndStatusChangeMultipleJobsDelegate;
        
        private System.Threading.SendOrPostCallback onStatusChangeMultipleJobsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMessageInCollectionForJobDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMessageInCollectionForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageInCollectionForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDeliveryRouteCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDeliveryRouteCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDeliveryRouteCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveDeliveryRouteDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveDeliveryRouteDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDeliveryRouteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteDeliveryRouteDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteDeliveryRouteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDeliveryRouteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobStageCollectionByJobGuidDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobStageCollectionByJobGuidDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStageCollectionByJobGuidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobStageCollectionByJobNumberDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobStageCollectionByJobNumberDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStageCollectionByJobNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTargetSiteCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTargetSiteCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTargetSiteCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTargetSiteDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTargetSiteDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTargetSiteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveTargetSiteDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveTargetSiteDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTargetSiteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteTargetSiteDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteTargetSiteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTargetSiteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJourneyInformationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJourneyInformationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJourneyInformationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginZipFolderDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndZipFolderDelegate;
        
        private System.Threading.SendOrPostCallback onZipFolderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginZipFileCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndZipFileCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onZipFileCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPostcodeDeliverySlotCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPostcodeDeliverySlotCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPostcodeDeliverySlotCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPostcodeDeliverySlotDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPostcodeDeliverySlotDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPostcodeDeliverySlotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePostcodeDeliverySlotDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePostcodeDeliverySlotDelegate;
        
        private System.Threading.SendOrPostCallback onSavePostcodeDeliverySlotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePostcodeDeliverySlotDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePostcodeDeliverySlotDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePostcodeDeliverySlotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchServerVersionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchServerVersionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchServerVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJargonCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJargonCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJargonCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJargonDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJargonDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJargonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginJargonExistsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndJargonExistsDelegate;
        
        private System.Threading.SendOrPostCallback onJargonExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJargonDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJargonDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJargonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteJargonDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteJargonDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJargonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJargonForUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJargonForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJargonForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJargonKeyCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJargonKeyCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJargonKeyCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackingSessionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackingSessionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackedUnitDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackedUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackedUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyThemeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyThemeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyThemeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveCompanyThemeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveCompanyThemeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompanyThemeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteCompanyThemeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteCompanyThemeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompanyThemeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomerAreaCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomerAreaCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerAreaCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomerAreaDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomerAreaDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveCustomerAreaDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveCustomerAreaDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomerAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteCustomerAreaDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteCustomerAreaDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCustomerAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidateCustomerAreaCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidateCustomerAreaCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateCustomerAreaCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrafficAreaCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrafficAreaCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrafficAreaCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrafficAreaDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrafficAreaDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrafficAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveTrafficAreaDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveTrafficAreaDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTrafficAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteTrafficAreaDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteTrafficAreaDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTrafficAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePerformanceMatrixDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePerformanceMatrixDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePerformanceMatrixCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCopyPerformanceMatrixDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCopyPerformanceMatrixDelegate;
        
        private System.Threading.SendOrPostCallback onCopyPerformanceMatrixCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchWeeklyPerformanceBandCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchWeeklyPerformanceBandCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWeeklyPerformanceBandCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPerformanceMatrixTemplateCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPerformanceMatrixTemplateCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPerformanceMatrixTemplateCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPerformanceMatrixTemplateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPerformanceMatrixTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPerformanceMatrixTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePerformanceMatrixTemplateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePerformanceMatrixTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onSavePerformanceMatrixTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePerformanceMatrixTemplateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePerformanceMatrixTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePerformanceMatrixTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPerformaceIndicatorMaskCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPerformaceIndicatorMaskCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPerformaceIndicatorMaskCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMatrixComponentCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMatrixComponentCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMatrixComponentCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchNewsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchNewsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNewsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveNewsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveNewsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveNewsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteNewsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteNewsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteNewsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchNewsEditableCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchNewsEditableCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNewsEditableCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchNewsDisplayCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchNewsDisplayCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNewsDisplayCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTimedReportDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTimedReportDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimedReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveTimedReportDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveTimedReportDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTimedReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteTimedReportDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteTimedReportDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTimedReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTimedReportCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTimedReportCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimedReportCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTimedBehaviourReportDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTimedBehaviourReportDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimedBehaviourReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveTimedBehaviourReportDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveTimedBehaviourReportDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTimedBehaviourReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteTimedBehaviourReportDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteTimedBehaviourReportDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTimedBehaviourReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTimedBehaviourReportCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTimedBehaviourReportCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimedBehaviourReportCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchReportDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchReportDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchReportDefinitionWithUsersDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchReportDefinitionWithUsersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportDefinitionWithUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchReportDefinitionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchReportDefinitionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportDefinitionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchScheduledReportDefinitionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchScheduledReportDefinitionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchScheduledReportDefinitionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveReportDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveReportDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReportDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteReportDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteReportDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReportDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchReportUserRestrictionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchReportUserRestrictionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportUserRestrictionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchReportUserRestrictionsForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchReportUserRestrictionsForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportUserRestrictionsForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchReportsUserRestrictionsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchReportsUserRestrictionsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportsUserRestrictionsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveReportUserRestrictionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveReportUserRestrictionsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReportUserRestrictionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteReportUserRestrictionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteReportUserRestrictionsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReportUserRestrictionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchReportUserFavouritesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchReportUserFavouritesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportUserFavouritesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveReportUserFavouriteDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveReportUserFavouriteDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReportUserFavouriteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteReportUserFavouriteDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteReportUserFavouriteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReportUserFavouriteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDailyDurationItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDailyDurationItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyDurationItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchEventLocationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchEventLocationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventLocationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStatusDurationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStatusDurationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusDurationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriverHoursForPeriodDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriverHoursForPeriodDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverHoursForPeriodCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriverWorkingPatternDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriverWorkingPatternDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverWorkingPatternCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriverDailyEventDurationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriverDailyEventDurationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDailyEventDurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriverHoursDetailCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriverHoursDetailCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverHoursDetailCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchFuelTypeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchFuelTypeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFuelTypeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchFuelTypeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchFuelTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFuelTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveFuelTypeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveFuelTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFuelTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteFuelTypeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteFuelTypeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFuelTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveFuelCostPostingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveFuelCostPostingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFuelCostPostingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchReportingGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchReportingGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportingGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveReportingGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveReportingGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReportingGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteReportingGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteReportingGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReportingGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchReportingGroupCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchReportingGroupCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportingGroupCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchReportingGroupCollectionByTypeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchReportingGroupCollectionByTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportingGroupCollectionByTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDALogonsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDALogonsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDALogonsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAInspectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAInspectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePDAInspectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePDAInspectionDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAInspectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDADefectMaskCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDADefectMaskCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDADefectMaskCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDADefectMaskDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDADefectMaskDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDADefectMaskCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCheckIfPDADefectMaskExistsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCheckIfPDADefectMaskExistsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckIfPDADefectMaskExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePDADefectMaskDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePDADefectMaskDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDADefectMaskCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePDADefectMaskDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePDADefectMaskDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDADefectMaskCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDALogonsForParentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDALogonsForParentDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDALogonsForParentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSearchPDALogonByWorkReferenceDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSearchPDALogonByWorkReferenceDelegate;
        
        private System.Threading.SendOrPostCallback onSearchPDALogonByWorkReferenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAInspectionDefinitionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAInspectionDefinitionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionDefinitionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAInspectionLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAInspectionLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePDAInspectionLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePDAInspectionLocationDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAInspectionLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePDAInspectionLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePDAInspectionLocationDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAInspectionLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAInspectionLocationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAInspectionLocationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionLocationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveQuestionnaireDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveQuestionnaireDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveQuestionnaireDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteQuestionnaireDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteQuestionnaireDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteQuestionnaireDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionCollectionByTypeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionCollectionByTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCollectionByTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionCollectionForDeviceDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionCollectionForDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCollectionForDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCollectionForDriverSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesByCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesByCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesByCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesByUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesByUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesByUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesBySubjectTypeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesBySubjectTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesBySubjectTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesBySubjectIdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesBySubjectIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesBySubjectIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesBetweeenDatesForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesBetweeenDatesForUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesBetweeenDatesForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesBetweeenDatesForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponseViewInfoCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireResponseViewInfoCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponseViewInfoCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveQuestionnaireResponseDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveQuestionnaireResponseDelegate;
        
        private System.Threading.SendOrPostCallback onSaveQuestionnaireResponseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompletedDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompletedDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompletedDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompletedDefinitionForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompletedDefinitionForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompletedDefinitionForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireSelectionRuleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireSelectionRuleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireSelectionRuleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQuestionnaireSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQuestionnaireSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobTermsAndConditionsAuditCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobTermsAndConditionsAuditCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobTermsAndConditionsAuditCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginGetTrackerResponseInfoItemsForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndGetTrackerResponseInfoItemsForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrackerResponseInfoItemsForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPublicHolidayCalendarsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPublicHolidayCalendarsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPublicHolidayCalendarsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyPublicHolidayCalendarDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyPublicHolidayCalendarDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyPublicHolidayCalendarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCheckIfCompanyPublicHolidayCalendarExistsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCheckIfCompanyPublicHolidayCalendarExistsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckIfCompanyPublicHolidayCalendarExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePublicHolidayCalendarDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePublicHolidayCalendarDelegate;
        
        private System.Threading.SendOrPostCallback onSavePublicHolidayCalendarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePublicHolidayCalendarDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePublicHolidayCalendarDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePublicHolidayCalendarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchHelpArticleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchHelpArticleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpArticleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchHelpArticleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchHelpArticleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpArticleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveHelpArticleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveHelpArticleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveHelpArticleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteHelpArticleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteHelpArticleDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHelpArticleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchHelpLibraryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchHelpLibraryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpLibraryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchHelpLibraryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchHelpLibraryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpLibraryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveHelpLibraryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveHelpLibraryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveHelpLibraryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteHelpLibraryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteHelpLibraryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHelpLibraryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchHelpLibraryViaSessionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchHelpLibraryViaSessionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpLibraryViaSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSearchHelpTopicsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSearchHelpTopicsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchHelpTopicsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCalririaJobsForDayDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCalririaJobsForDayDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCalririaJobsForDayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCalririaOrderLineDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCalririaOrderLineDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCalririaOrderLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveCalririaOrderLineDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveCalririaOrderLineDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCalririaOrderLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteTrackingUnitDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteTrackingUnitDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTrackingUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackingUnitTypesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackingUnitTypesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackingUnitTestersDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackingUnitTestersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitTestersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackingUnitTestDefinitionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackingUnitTestDefinitionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitTestDefinitionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveTestDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveTestDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchProductionRunsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchProductionRunsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchProductionRunsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitTestsForUnitDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitTestsForUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitTestsForUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitCommandSetCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitCommandSetCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitCommandSetCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitCommandSetCollectionForImeiDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitCommandSetCollectionForImeiDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitCommandSetCollectionForImeiCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginUnitCommandSetCancelDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndUnitCommandSetCancelDelegate;
        
        private System.Threading.SendOrPostCallback onUnitCommandSetCancelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitCommandCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitCommandCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitCommandCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMT2TrackerBoxCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMT2TrackerBoxCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2TrackerBoxCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMT2TrackerBoxDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMT2TrackerBoxDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2TrackerBoxCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPeripheralCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPeripheralCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPeripheralCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitConfigCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitConfigCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitConfigCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnallocatedLeedsVehiclesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnallocatedLeedsVehiclesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnallocatedLeedsVehiclesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackerBoxCommandTemplateCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackerBoxCommandTemplateCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackerBoxCommandTemplateCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveTrackerBoxCommandTemplateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveTrackerBoxCommandTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTrackerBoxCommandTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteTracerBoxCommandTemplateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteTracerBoxCommandTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTracerBoxCommandTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchFavoriteLocationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchFavoriteLocationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFavoriteLocationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchFavoriteLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchFavoriteLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFavoriteLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveFavoriteLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveFavoriteLocationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFavoriteLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteFavoriteLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteFavoriteLocationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFavoriteLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchFavoriteLocationGroupCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchFavoriteLocationGroupCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFavoriteLocationGroupCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchFavoriteLocationGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchFavoriteLocationGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFavoriteLocationGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveFavoriteLocationGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveFavoriteLocationGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFavoriteLocationGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteFavoriteLocationGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteFavoriteLocationGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFavoriteLocationGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletionAllowedFavoriteLocationGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletionAllowedFavoriteLocationGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeletionAllowedFavoriteLocationGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyBundleIdentifierCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyBundleIdentifierCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyBundleIdentifierCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyBundleIdentifierDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyBundleIdentifierDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyBundleIdentifierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCheckCompanyBundleIdentifierExitsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCheckCompanyBundleIdentifierExitsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckCompanyBundleIdentifierExitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveCompanyBundleIdentifierDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveCompanyBundleIdentifierDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompanyBundleIdentifierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteCompanyBundleIdentifierDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteCompanyBundleIdentifierDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompanyBundleIdentifierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveVehiclePingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveVehiclePingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVehiclePingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchSQLUpdateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchSQLUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSQLUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveSQLUpdatesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveSQLUpdatesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSQLUpdatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginAddSQLUpdateStatesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndAddSQLUpdateStatesDelegate;
        
        private System.Threading.SendOrPostCallback onAddSQLUpdateStatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteSQLUpdatesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteSQLUpdatesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSQLUpdatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchSQLUpdatesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchSQLUpdatesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSQLUpdatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchSQLUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchSQLUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSQLUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveSQLUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveSQLUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSQLUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteSQLUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteSQLUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSQLUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchSQLUpdateStatesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchSQLUpdateStatesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSQLUpdateStatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginReprocessPDAImagesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndReprocessPDAImagesDelegate;
        
        private System.Threading.SendOrPostCallback onReprocessPDAImagesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchConformanceReasonDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchConformanceReasonDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceReasonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveConformanceReasonDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveConformanceReasonDelegate;
        
        private System.Threading.SendOrPostCallback onSaveConformanceReasonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteConformanceReasonDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteConformanceReasonDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteConformanceReasonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchConformanceReasonsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchConformanceReasonsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceReasonsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchConformanceReasonsByGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchConformanceReasonsByGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceReasonsByGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchConformanceGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchConformanceGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchConformanceGroupByNameDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchConformanceGroupByNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceGroupByNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveConformanceGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveConformanceGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveConformanceGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteConformanceGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteConformanceGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteConformanceGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchConformanceGroupsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchConformanceGroupsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStatusCodeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStatusCodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveStatusCodeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveStatusCodeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStatusCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteStatusCodeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteStatusCodeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteStatusCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStatusCodesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStatusCodesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStatusCodesByGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStatusCodesByGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodesByGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStatusCodeGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStatusCodeGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodeGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStatusCodeGroupGroupByNameDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStatusCodeGroupGroupByNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodeGroupGroupByNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveStatusCodeGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveStatusCodeGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStatusCodeGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteStatusCodeGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteStatusCodeGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteStatusCodeGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStatusCodeGroupsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStatusCodeGroupsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodeGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDownloadQueueItemsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDownloadQueueItemsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDownloadQueueItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTop100DownloadsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTop100DownloadsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTop100DownloadsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCancelDownloadQueueItemsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCancelDownloadQueueItemsDelegate;
        
        private System.Threading.SendOrPostCallback onCancelDownloadQueueItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMessageQueueItemsForVehicleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMessageQueueItemsForVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageQueueItemsForVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMessageQueueItemsForUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMessageQueueItemsForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageQueueItemsForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAPingHistoryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAPingHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAPingHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAPingVehiclesHistoryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAPingVehiclesHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAPingVehiclesHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAPingVehicleListHistoryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAPingVehicleListHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAPingVehicleListHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAMessagingRecipientDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAMessagingRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAMessagingRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePDAMessagingRecipientDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePDAMessagingRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAMessagingRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePDAMessagingRecipientDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePDAMessagingRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAMessagingRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAMessagingRecipientsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAMessagingRecipientsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAMessagingRecipientsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAUserLogonDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAUserLogonDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAUserLogonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePDAUserLogonDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePDAUserLogonDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAUserLogonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePDAUserLogonDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePDAUserLogonDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAUserLogonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAUserLogonsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAUserLogonsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAUserLogonsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidatePDAUserLogonDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidatePDAUserLogonDelegate;
        
        private System.Threading.SendOrPostCallback onValidatePDAUserLogonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAAppUpdateCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateCollectionForUnitDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAAppUpdateCollectionForUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateCollectionForUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAAppUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePDAAppUpdateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePDAAppUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAAppUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePDAAppUpdateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePDAAppUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAAppUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateInstallDirectoriesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAAppUpdateInstallDirectoriesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateInstallDirectoriesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePDAAppUpdateInstallDirectoryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePDAAppUpdateInstallDirectoryDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAAppUpdateInstallDirectoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePDAAppUpdateInstallDirectoryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePDAAppUpdateInstallDirectoryDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAAppUpdateInstallDirectoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateFileCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAAppUpdateFileCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateFileCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateFileCollectionForVersionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAAppUpdateFileCollectionForVersionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateFileCollectionForVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePDAAppUpdateFileDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePDAAppUpdateFileDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAAppUpdateFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePDAAppUpdateFileDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePDAAppUpdateFileDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAAppUpdateFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAAppUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePDAAppUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePDAAppUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAAppUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePDAAppUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePDAAppUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAAppUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateStateCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAAppUpdateStateCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateStateCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateStateCollectionByUpdateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAAppUpdateStateCollectionByUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateStateCollectionByUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateFileStateViewItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAAppUpdateFileStateViewItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateFileStateViewItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPDAReleaseSummaryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPDAReleaseSummaryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAReleaseSummaryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveClientUpdatesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveClientUpdatesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveClientUpdatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriverDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriverDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveDriverDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveDriverDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteDriverDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteDriverDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDriverCardIdValidDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDriverCardIdValidDelegate;
        
        private System.Threading.SendOrPostCallback onDriverCardIdValidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriverCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriverCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriverCollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriverCollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverCollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDepartmentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDepartmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveDepartmentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDepartmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteDepartmentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDepartmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDepartmentCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDepartmentCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDepartmentCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDailyScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDailyScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDailyRangeScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDailyRangeScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyRangeScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPreviousDailyScoreCardDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPreviousDailyScoreCardDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPreviousDailyScoreCardCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchWeeklyScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchWeeklyScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWeeklyScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMonthlyScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMonthlyScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMonthlyScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchYearlyScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchYearlyScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchYearlyScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPreviousWeeklyScoreCardDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPreviousWeeklyScoreCardDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPreviousWeeklyScoreCardCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPreviousMonthlyScoreCardDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPreviousMonthlyScoreCardDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPreviousMonthlyScoreCardCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitBandedFieldCurrentSettingCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitBandedFieldCurrentSettingCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitBandedFieldCurrentSettingCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDailyListScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDailyListScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyListScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchWeeklyListScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchWeeklyListScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWeeklyListScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMonthlyListScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMonthlyListScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMonthlyListScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPeformanceMatrixCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPeformanceMatrixCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPeformanceMatrixCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPerformanceMatrixDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPerformanceMatrixDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPerformanceMatrixCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePerformanceMatrixDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePerformanceMatrixDelegate;
        
        private System.Threading.SendOrPostCallback onSavePerformanceMatrixCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePerformanceMatrixColumnDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePerformanceMatrixColumnDelegate;
        
        private System.Threading.SendOrPostCallback onSavePerformanceMatrixColumnCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePerformanceMatrixColumnDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePerformanceMatrixColumnDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePerformanceMatrixColumnCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteLocationsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLocationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSetLocationDeletionFlagDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSetLocationDeletionFlagDelegate;
        
        private System.Threading.SendOrPostCallback onSetLocationDeletionFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationIndexCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationIndexCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationIndexCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationIndexCollectionForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationIndexCollectionForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationIndexCollectionForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationWithBoundariesViewItemCollectionForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationGeofenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationGeofenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationGeofenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationGeofenceBoundariesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationGeofenceBoundariesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationGeofenceBoundariesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationGeofenceBoundariesByLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationGeofenceBoundariesByLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationGeofenceBoundariesByLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationGeofenceBoundariesByLocationRangeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationGeofenceBoundariesByLocationRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationGeofenceBoundariesByLocationRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveLocationGeofenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveLocationGeofenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationGeofenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteLocationGeofenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteLocationGeofenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLocationGeofenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceBreachNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceBreachNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceBreachNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceBreachNotificationsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceBreachNotificationsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceBreachNotificationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceBreachNotificationsByEventDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceBreachNotificationsByEventDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceBreachNotificationsByEventCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveGeofenceBreachNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveGeofenceBreachNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGeofenceBreachNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteGeofenceBreachNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteGeofenceBreachNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceBreachNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginGetCircularPolygonDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndGetCircularPolygonDelegate;
        
        private System.Threading.SendOrPostCallback onGetCircularPolygonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginActivateGeofencesManuallyForStageDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndActivateGeofencesManuallyForStageDelegate;
        
        private System.Threading.SendOrPostCallback onActivateGeofencesManuallyForStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveLocationAuditDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveLocationAuditDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationAuditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationAuditCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationAuditCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationAuditCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationETAContactDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationETAContactDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAContactCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationETAContactsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationETAContactsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAContactsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveLocationETAContactDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveLocationETAContactDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationETAContactCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationETAMessageDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationETAMessageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationETAMessagesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationETAMessagesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAMessagesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationETAMessagesByCustomerIdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationETAMessagesByCustomerIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAMessagesByCustomerIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveLocationETAMessageDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveLocationETAMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationETAMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationETAWarningDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationETAWarningDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAWarningCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationETAWarningsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationETAWarningsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAWarningsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveLocationETAWarningDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveLocationETAWarningDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationETAWarningCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobDefaultGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobDefaultGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobDefaultGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobDefaultGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobDefaultGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobDefaultGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteJobDefaultGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteJobDefaultGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobDefaultGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobDefaultGeofenceBoundaryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobDefaultGeofenceBoundaryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobDefaultGeofenceBoundaryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobCustomerGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobCustomerGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobCustomerGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobCustomerGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobCustomerGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobCustomerGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteJobCustomerGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteJobCustomerGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobCustomerGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobCustomerGeofenceBoundaryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobCustomerGeofenceBoundaryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobCustomerGeofenceBoundaryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStandardAddressGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobStandardAddressGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobStandardAddressGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobStandardAddressGeofenceBoundaryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobStandardAddressGeofenceBoundaryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStandardAddressGeofenceBoundaryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobCustomerGeofenceExceptionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobCustomerGeofenceExceptionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobCustomerGeofenceExceptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobCustomerGeofenceExceptionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobCustomerGeofenceExceptionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobCustomerGeofenceExceptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteJobCustomerGeofenceExceptionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteJobCustomerGeofenceExceptionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobCustomerGeofenceExceptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobCustomerGeofenceOverridesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobCustomerGeofenceOverridesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobCustomerGeofenceOverridesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobCustomerGeofenceOverrideDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobCustomerGeofenceOverrideDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobCustomerGeofenceOverrideCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteJobCustomerGeofenceOverrideDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteJobCustomerGeofenceOverrideDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobCustomerGeofenceOverrideCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceAllowedAccountsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceAllowedAccountsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceAllowedAccountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceAllowedAccountDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceAllowedAccountDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceAllowedAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveGeofenceAllowedAccountDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveGeofenceAllowedAccountDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGeofenceAllowedAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteGeofenceAllowedAccountDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteGeofenceAllowedAccountDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceAllowedAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStandardAddressDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStandardAddressDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStandardAddressCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveStandardAddressDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveStandardAddressDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStandardAddressCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStandardAddressConfigCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStandardAddressConfigCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStandardAddressConfigCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStandardAddressConfigDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStandardAddressConfigDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStandardAddressConfigCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveStandardAddressConfigDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveStandardAddressConfigDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStandardAddressConfigCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteStandardAddressConfigDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteStandardAddressConfigDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteStandardAddressConfigCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceRulesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceRulesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceRulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceRulesByLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceRulesByLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceRulesByLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceRuleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceRuleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceBoundariesByLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceBoundariesByLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceBoundariesByLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceBoundariesByRuleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceBoundariesByRuleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceBoundariesByRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceBoundariesByGeofenceDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceBoundariesByGeofenceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceBoundariesByGeofenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStandardJobsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStandardJobsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStandardJobsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStandardJobDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStandardJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStandardJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginRecordChargeableRoutingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndRecordChargeableRoutingDelegate;
        
        private System.Threading.SendOrPostCallback onRecordChargeableRoutingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchNavteqChargingCollectionByUniquePeriodDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchNavteqChargingCollectionByUniquePeriodDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNavteqChargingCollectionByUniquePeriodCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginVehicleHistoryShowTrailDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndVehicleHistoryShowTrailDelegate;
        
        private System.Threading.SendOrPostCallback onVehicleHistoryShowTrailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchManifestsForVehicleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchManifestsForVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsForVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginJobDisplayGetCurrentLocationsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndJobDisplayGetCurrentLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onJobDisplayGetCurrentLocationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCheckPolygonContainsPointDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCheckPolygonContainsPointDelegate;
        
        private System.Threading.SendOrPostCallback onCheckPolygonContainsPointCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveRouteSettingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveRouteSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRouteSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteRouteSettingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteRouteSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRouteSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRouteSettingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRouteSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRouteSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRouteSettingsByCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRouteSettingsByCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRouteSettingsByCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveMapSettingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveMapSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMapSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteMapSettingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteMapSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMapSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMapSettingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMapSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMapSettingByUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMapSettingByUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapSettingByUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchAppropriateMapSettingDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchAppropriateMapSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAppropriateMapSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMapSettingsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMapSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveMapDefaultViewDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveMapDefaultViewDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMapDefaultViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteMapDefaultViewDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteMapDefaultViewDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMapDefaultViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMapDefaultViewDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMapDefaultViewDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapDefaultViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMapDefaultViewsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMapDefaultViewsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapDefaultViewsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMapDefaultViewCollectionForUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMapDefaultViewCollectionForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapDefaultViewCollectionForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchInitialMapViewForUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchInitialMapViewForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInitialMapViewForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserSelectionPreferencesForCompanyUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserSelectionPreferencesForCompanyUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserSelectionPreferencesForCompanyUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveUserSelectionPreferenceDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveUserSelectionPreferenceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserSelectionPreferenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteUserSelectionPrefereceDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteUserSelectionPrefereceDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUserSelectionPrefereceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMapMenuTemplateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMapMenuTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapMenuTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMapMenuTemplatesForUserSessionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMapMenuTemplatesForUserSessionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapMenuTemplatesForUserSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMapMenuTemplatesForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMapMenuTemplatesForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapMenuTemplatesForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveMapMenuTemplateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveMapMenuTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMapMenuTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteMapMenuTemplateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteMapMenuTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMapMenuTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMapMenuTemplateFieldsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMapMenuTemplateFieldsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapMenuTemplateFieldsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMapMenuTemplateFieldsByTypeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMapMenuTemplateFieldsByTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapMenuTemplateFieldsByTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDisplayMenuDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDisplayMenuDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveDisplayMenuDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveDisplayMenuDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDisplayMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteDisplayMenuDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteDisplayMenuDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDisplayMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDisplayMenusDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDisplayMenusDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDisplayMenusByHeaderDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDisplayMenusByHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenusByHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDisplayMenusByMenuNameDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDisplayMenusByMenuNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenusByMenuNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDisplayMenuHeaderDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDisplayMenuHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenuHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDisplayMenuHeaderByMenuNameDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDisplayMenuHeaderByMenuNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenuHeaderByMenuNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveDisplayMenuHeaderDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveDisplayMenuHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDisplayMenuHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteDisplayMenuHeaderDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteDisplayMenuHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDisplayMenuHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDisplayMenuHeadersDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDisplayMenuHeadersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenuHeadersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDisplayMenuHeadersByOwnerDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDisplayMenuHeadersByOwnerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenuHeadersByOwnerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchProductCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchProductCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchProductCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchProductsForJobDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchProductsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchProductsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveProductsForJobDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveProductsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onSaveProductsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchIceCompanyProductSupplierCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchIceCompanyProductSupplierCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchIceCompanyProductSupplierCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchIceCompanyProductsViaSupplierCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchIceCompanyProductsViaSupplierCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchIceCompanyProductsViaSupplierCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchIceCompanyUsedProductsForJobDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchIceCompanyUsedProductsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchIceCompanyUsedProductsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchHazardousProductCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchHazardousProductCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHazardousProductCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchHazardousGoodsForJobDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchHazardousGoodsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHazardousGoodsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveHazardousGoodForJobDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveHazardousGoodForJobDelegate;
        
        private System.Threading.SendOrPostCallback onSaveHazardousGoodForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitProximitiesByCountDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitProximitiesByCountDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitProximitiesByCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitProximitiesByIdsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitProximitiesByIdsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitProximitiesByIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackingUnitsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackingUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackingUnitsForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackingUnitsForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitsForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackingUnitDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackingUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackingUnitByAllocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackingUnitByAllocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitByAllocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehiclesByLocationHistoryProximityDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehiclesByLocationHistoryProximityDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclesByLocationHistoryProximityDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehiclesByLocationHistoryGeofenceDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehiclesByLocationHistoryGeofenceDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclesByLocationHistoryGeofenceDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveVehicleOffRoadDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveVehicleOffRoadDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVehicleOffRoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteVehicleOffRoadDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteVehicleOffRoadDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteVehicleOffRoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchAvailableTrackerBoxStockDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchAvailableTrackerBoxStockDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAvailableTrackerBoxStockCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveVehicleAuditDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveVehicleAuditDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVehicleAuditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleAuditDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleAuditDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleAuditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchActiveSessionsForDeviceDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchActiveSessionsForDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchActiveSessionsForDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginPushVehicleCollectionToDriversDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndPushVehicleCollectionToDriversDelegate;
        
        private System.Threading.SendOrPostCallback onPushVehicleCollectionToDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMT2TrackerBoxByRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMT2TrackerBoxByRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2TrackerBoxByRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginChangeMT2RecordNumberDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndChangeMT2RecordNumberDelegate;
        
        private System.Threading.SendOrPostCallback onChangeMT2RecordNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginChangeMT2DataSuppressionCounterDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndChangeMT2DataSuppressionCounterDelegate;
        
        private System.Threading.SendOrPostCallback onChangeMT2DataSuppressionCounterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMT2DataAnalysisForVehicleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMT2DataAnalysisForVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2DataAnalysisForVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMT2LookupSavedViewCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMT2LookupSavedViewCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2LookupSavedViewCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveMT2LookupSavedViewDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveMT2LookupSavedViewDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMT2LookupSavedViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteMT2LookupSavedViewDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteMT2LookupSavedViewDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMT2LookupSavedViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQueclinkDeploymentTemplateCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQueclinkDeploymentTemplateCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQueclinkDeploymentTemplateCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQueclinkDeploymentTemplateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQueclinkDeploymentTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQueclinkDeploymentTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchQueclinkDeploymentTemplateByCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchQueclinkDeploymentTemplateByCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQueclinkDeploymentTemplateByCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveQueclinkDeploymentTemplateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveQueclinkDeploymentTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onSaveQueclinkDeploymentTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteQueclinkDeploymentTemplateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteQueclinkDeploymentTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteQueclinkDeploymentTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginValidateServerReportingAvailablityDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndValidateServerReportingAvailablityDelegate;
        
        private System.Threading.SendOrPostCallback onValidateServerReportingAvailablityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginManifestsForDayDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndManifestsForDayDelegate;
        
        private System.Threading.SendOrPostCallback onManifestsForDayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginManifestsForLoadDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndManifestsForLoadDelegate;
        
        private System.Threading.SendOrPostCallback onManifestsForLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchManifestsByLoadIdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchManifestsByLoadIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsByLoadIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchManifestsBySearchCriteriaDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchManifestsBySearchCriteriaDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsBySearchCriteriaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCurrentUnitLocationsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCurrentUnitLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onCurrentUnitLocationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCurrentLocationsForAllUnitsWithAlarmsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCurrentLocationsForAllUnitsWithAlarmsDelegate;
        
        private System.Threading.SendOrPostCallback onCurrentLocationsForAllUnitsWithAlarmsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCurrentLocationsSpecificUnitsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCurrentLocationsSpecificUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onCurrentLocationsSpecificUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleTrackingMetricsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleTrackingMetricsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTrackingMetricsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleTrackingMetricsByLoadIdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleTrackingMetricsByLoadIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTrackingMetricsByLoadIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitLocationByRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitLocationByRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitLocationByRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitLocationByDateAndTimeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitLocationByDateAndTimeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitLocationByDateAndTimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDailySnapshotDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDailySnapshotDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailySnapshotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDailySnapShotMaxMinDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDailySnapShotMaxMinDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailySnapShotMaxMinCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTimeSpanSnapShotDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTimeSpanSnapShotDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimeSpanSnapShotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDailySummaryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDailySummaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailySummaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDailyTimedEventsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDailyTimedEventsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyTimedEventsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGraphDataDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGraphDataDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGraphDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveGraphToServerDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveGraphToServerDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGraphToServerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPointsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPointsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPointsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackerReponsesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackerReponsesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackerReponsesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehiclesForHauliersCustomerDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehiclesForHauliersCustomerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclesForHauliersCustomerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCurrentShiftUnitTrailDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCurrentShiftUnitTrailDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCurrentShiftUnitTrailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationHistorySensorItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationHistorySensorItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistorySensorItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationHistorySensorItemCollectionForDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationHistorySensorItemCollectionForDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistorySensorItemCollectionForDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationHistoryByIdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationHistoryByIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistoryByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationHistoryFuelLevelCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationHistoryFuelLevelCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistoryFuelLevelCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationHistorySnailTrailDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationHistorySnailTrailDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistorySnailTrailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRoutePositionByIdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRoutePositionByIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRoutePositionByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRoutePositionSnailTrailDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRoutePositionSnailTrailDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRoutePositionSnailTrailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveLocationHistoryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveLocationHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginUpdateTrackedVehicleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndUpdateTrackedVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateTrackedVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginTrackCustomerJobDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndTrackCustomerJobDelegate;
        
        private System.Threading.SendOrPostCallback onTrackCustomerJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginTrackHaulierJobDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndTrackHaulierJobDelegate;
        
        private System.Threading.SendOrPostCallback onTrackHaulierJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveFleetDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveFleetDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFleetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteFleetDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteFleetDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFleetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchFleetDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchFleetDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFleetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchFleetsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchFleetsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFleetsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackerBoxMakesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackerBoxMakesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackerBoxMakesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchAPNSettingsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchAPNSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAPNSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchConformanceNotificationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchConformanceNotificationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceNotificationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchConformanceNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchConformanceNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveConformanceNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveConformanceNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveConformanceNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteConformanceNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteConformanceNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteConformanceNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchAlertKeywordCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchAlertKeywordCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAlertKeywordCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchBarcodeTransactionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchBarcodeTransactionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchBarcodeTransactionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchBarcodeLinksDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchBarcodeLinksDelegate;
        
        private System.Threading.SendOrPostCallback onFetchBarcodeLinksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobsByCompanyAndDateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobsByCompanyAndDateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobsByCompanyAndDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobsByCompanyRangeAndDateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobsByCompanyRangeAndDateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobsByCompanyRangeAndDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobsByReportRangeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobsByReportRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobsByReportRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomerRefFromViewDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomerRefFromViewDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerRefFromViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGUIDFromJobDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGUIDFromJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGUIDFromJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGUIDFromStageDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGUIDFromStageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGUIDFromStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchManifestByStageDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchManifestByStageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestByStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobStatusItemsByJobIdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobStatusItemsByJobIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusItemsByJobIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobLatestStatusDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobLatestStatusDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLatestStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobActionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobActionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobActionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobByManpack3JobNumberDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobByManpack3JobNumberDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobByManpack3JobNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobByJobGuidDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobByJobGuidDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobByJobGuidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobsBySearchCriteriaDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobsBySearchCriteriaDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobsBySearchCriteriaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobStatusHistoryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobStatusHistoryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusHistoryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomCutOffHeaderCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomCutOffHeaderCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffHeaderCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomCutOffHeaderDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomCutOffHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomCutOffHeaderByPageNameDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomCutOffHeaderByPageNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffHeaderByPageNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomCutOffHeaderIfExistsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomCutOffHeaderIfExistsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffHeaderIfExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveCustomCutOffHeaderDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveCustomCutOffHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomCutOffHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteCustomCutOffHeaderDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteCustomCutOffHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCustomCutOffHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomCutOffFieldCollectionByHeaderDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomCutOffFieldCollectionByHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffFieldCollectionByHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveCustomCutOffFieldDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveCustomCutOffFieldDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomCutOffFieldCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteCustomCutOffFieldDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteCustomCutOffFieldDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCustomCutOffFieldCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomCutOffAvailableFieldNamesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomCutOffAvailableFieldNamesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffAvailableFieldNamesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomCutOffAvailableFieldNamesByHeaderDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomCutOffAvailableFieldNamesByHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffAvailableFieldNamesByHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomCutOffAvailableFieldValuesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomCutOffAvailableFieldValuesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffAvailableFieldValuesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceInDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceInDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceOutDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceOutDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceOutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteGeofenceInDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteGeofenceInDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteGeofenceOutDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteGeofenceOutDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceOutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofencesByStageDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofencesByStageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofencesByStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofencesByVehicleRegDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofencesByVehicleRegDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofencesByVehicleRegCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofencesByLoadDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofencesByLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofencesByLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSearchForManifestGroupByPartialLoadIdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSearchForManifestGroupByPartialLoadIdDelegate;
        
        private System.Threading.SendOrPostCallback onSearchForManifestGroupByPartialLoadIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofencesByActionIdsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofencesByActionIdsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofencesByActionIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceTurnaroundTimesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceTurnaroundTimesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceTurnaroundTimesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceTurnaroundTimesByFenceDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceTurnaroundTimesByFenceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceTurnaroundTimesByFenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceTurnaroundTimesByStageDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceTurnaroundTimesByStageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceTurnaroundTimesByStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceCreationErrorDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceCreationErrorDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceCreationErrorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceCreationErrorsByStageDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceCreationErrorsByStageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceCreationErrorsByStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchGeofenceCreationErrorsByLoadDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchGeofenceCreationErrorsByLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceCreationErrorsByLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationCategoryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationCategoriesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationCategoriesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCategoriesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveLocationCategoryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveLocationCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteLocationCategoryDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteLocationCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLocationCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationCategorisationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationCategorisationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCategorisationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationCategorisationsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationCategorisationsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCategorisationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationCategorisationsForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationCategorisationsForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCategorisationsForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveLocationCategorisationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveLocationCategorisationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationCategorisationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteLocationCategorisationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteLocationCategorisationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLocationCategorisationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationByMp3CodeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationByMp3CodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationByMp3CodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchLocationsWithBoundariesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchLocationsWithBoundariesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationsWithBoundariesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveLocationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveLocationsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveLocationNotificationsAndCategoriesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveLocationNotificationsAndCategoriesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationNotificationsAndCategoriesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteLocationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteLocationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchViaStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchViaStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchViaStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchManifestsStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchManifestsStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchManifestsStartupInformationCompressedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchManifestsStartupInformationCompressedDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsStartupInformationCompressedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchHumanResourcesStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchHumanResourcesStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHumanResourcesStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchNavigationStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchNavigationStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNavigationStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMtSmartStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMtSmartStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMtSmartStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchBehaviourHubStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchBehaviourHubStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchBehaviourHubStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDriverTrainingHubStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDriverTrainingHubStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverTrainingHubStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchSubcontractorHubStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchSubcontractorHubStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSubcontractorHubStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCustomerServicesHubStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCustomerServicesHubStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerServicesHubStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchApplicationHubStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchApplicationHubStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchApplicationHubStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDatabaseDetailsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDatabaseDetailsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDatabaseDetailsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchSessionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchSessionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyByCodeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyByCodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyByCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompaniesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompaniesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompaniesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompaniesByOwnerDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompaniesByOwnerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompaniesByOwnerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMyCustomersDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMyCustomersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMyCustomersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchMyCustomersAlphabeticDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchMyCustomersAlphabeticDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMyCustomersAlphabeticCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchIsTemperatureCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchIsTemperatureCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchIsTemperatureCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchAvailableColumnsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchAvailableColumnsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAvailableColumnsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchAvailableColumnsByIdDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchAvailableColumnsByIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAvailableColumnsByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchAvailableColumnsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchAvailableColumnsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAvailableColumnsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchAvailableColumnsToEditDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchAvailableColumnsToEditDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAvailableColumnsToEditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveCustomersAvailableColumnsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveCustomersAvailableColumnsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomersAvailableColumnsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDisplayedColumnsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDisplayedColumnsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayedColumnsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveDisplayedColumnsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveDisplayedColumnsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDisplayedColumnsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteDisplayedColumnsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteDisplayedColumnsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDisplayedColumnsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchFiltersDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchFiltersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFiltersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveFilterDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveFilterDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteFilterDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteFilterDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyIndexCollectionFullListDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyIndexCollectionFullListDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyIndexCollectionFullListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyIndexCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyIndexCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyIndexCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyIndexCollectionByOwnerDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyIndexCollectionByOwnerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyIndexCollectionByOwnerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyIndexCollectionForHauliersDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyIndexCollectionForHauliersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyIndexCollectionForHauliersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCompanyIndexItemSelectCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCompanyIndexItemSelectCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onCompanyIndexItemSelectCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTimeZoneNameCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTimeZoneNameCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimeZoneNameCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTimeZoneNameForUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTimeZoneNameForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimeZoneNameForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTimezoneOffsetDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTimezoneOffsetDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimezoneOffsetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserDefinedFieldDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserDefinedFieldDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserDefinedFieldCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveUserDefinedFieldDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveUserDefinedFieldDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserDefinedFieldCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserDefinedFieldsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserDefinedFieldsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserDefinedFieldsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanySettingValueDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanySettingValueDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanySettingValueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanySettingCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanySettingCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanySettingCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchInterfaceSettingsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchInterfaceSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInterfaceSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTitleMenuCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTitleMenuCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTitleMenuCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUrlParametersDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUrlParametersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUrlParametersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDashboardItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDashboardItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDashboardItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchNextSubcontractorVatNumberDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchNextSubcontractorVatNumberDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNextSubcontractorVatNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDynamicFormContentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDynamicFormContentDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDynamicFormContentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDynamicFormDefinitionCollectionForPlatformDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDynamicFormDefinitionCollectionForPlatformDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDynamicFormDefinitionCollectionForPlatformCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDynamicFormDefinitionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDynamicFormDefinitionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDynamicFormDefinitionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDynamicFormDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDynamicFormDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDynamicFormDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveDynamicFormDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveDynamicFormDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDynamicFormDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteDynamicFormDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteDynamicFormDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDynamicFormDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobSelectionRuleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobSelectionRuleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobSelectionRuleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteJobSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteJobSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchAllowableProgressCodeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchAllowableProgressCodeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAllowableProgressCodeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchAllowableProgressCodeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchAllowableProgressCodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAllowableProgressCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveAllowableProgressCodeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveAllowableProgressCodeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAllowableProgressCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteAllowableProgressCodeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteAllowableProgressCodeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAllowableProgressCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyJobShareDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyJobShareDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyJobShareCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveCompanyJobShareDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveCompanyJobShareDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompanyJobShareCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteCompanyJobShareDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteCompanyJobShareDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompanyJobShareCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyJobSharesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyJobSharesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyJobSharesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteCompanyJobSharesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteCompanyJobSharesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompanyJobSharesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveCompanyJobShareHeaderDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveCompanyJobShareHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompanyJobShareHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchReportCriteriaDefinitionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchReportCriteriaDefinitionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportCriteriaDefinitionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveReportCriteriaDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveReportCriteriaDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReportCriteriaDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteReportCriteriaDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteReportCriteriaDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReportCriteriaDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserByUserNameDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserByUserNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserByUserNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserByUserNameForHaulierDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserByUserNameForHaulierDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserByUserNameForHaulierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUsersDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUsersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUsersForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUsersForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUsersByOwnerDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUsersByOwnerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersByOwnerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveUserDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveUserWithAccessRestrictionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveUserWithAccessRestrictionsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserWithAccessRestrictionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteUserDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserIndexesDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserIndexesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserIndexesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserIndexesForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserIndexesForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserIndexesForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUserIndexesByOwnerDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUserIndexesByOwnerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserIndexesByOwnerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPOD_FilterScreenAdditionalFiltersForUserDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPOD_FilterScreenAdditionalFiltersForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPOD_FilterScreenAdditionalFiltersForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePOD_FilterScreenAdditionalFiltersDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePOD_FilterScreenAdditionalFiltersDelegate;
        
        private System.Threading.SendOrPostCallback onSavePOD_FilterScreenAdditionalFiltersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePOD_FilterScreenAdditionalFiltersDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePOD_FilterScreenAdditionalFiltersDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePOD_FilterScreenAdditionalFiltersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRestrictedAccessGroupsForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRestrictedAccessGroupsForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRestrictedAccessGroupsForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRestrictedAccessGroupsForCompanyByTypeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRestrictedAccessGroupsForCompanyByTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRestrictedAccessGroupsForCompanyByTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchRestrictedAccessGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchRestrictedAccessGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRestrictedAccessGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveRestrictedAccessGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveRestrictedAccessGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRestrictedAccessGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteRetrictedAccessGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteRetrictedAccessGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRetrictedAccessGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleCollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleCollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleIndexCollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleIndexCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleIndexCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleIndexCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTractorCollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleTractorCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleTractorCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTractorCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehiclesForImeiDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehiclesForImeiDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclesForImeiCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehiclesForRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehiclesForRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclesForRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginVehicleLicenceCheckDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndVehicleLicenceCheckDelegate;
        
        private System.Threading.SendOrPostCallback onVehicleLicenceCheckCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchUnitDataRecivedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchUnitDataRecivedDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitDataRecivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteUnitDataReceivedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteUnitDataReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUnitDataReceivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginClearCANUnitDataReceivedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndClearCANUnitDataReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onClearCANUnitDataReceivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginClearJ1587UnitDataReceivedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndClearJ1587UnitDataReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onClearJ1587UnitDataReceivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginClearTachoUnitDataReceivedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndClearTachoUnitDataReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onClearTachoUnitDataReceivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleTrailorCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleTrailorCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTrailorCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehiclePDACollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehiclePDACollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclePDACollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehiclePDACollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehiclePDACollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclePDACollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveVehicleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveVehicleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveVehicleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVehicleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteVehicleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleByRegDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleByRegDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleByRegCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchTrackedUnitAtSpecifiedTimeDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchTrackedUnitAtSpecifiedTimeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackedUnitAtSpecifiedTimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveUserFavouriteTrafficFeedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveUserFavouriteTrafficFeedDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserFavouriteTrafficFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchManifestsForVehicleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchManifestsForVehicleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsForVehicleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPeerGroupCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPeerGroupCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPeerGroupCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchPeerGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchPeerGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPeerGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSavePeerGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSavePeerGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSavePeerGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeletePeerGroupDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeletePeerGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePeerGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchDrivrPeerGroupForDriverDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchDrivrPeerGroupForDriverDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDrivrPeerGroupForDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyThemeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyThemeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyThemeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchCompanyThemeCollectionForDesktopDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchCompanyThemeCollectionForDesktopDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyThemeCollectionForDesktopCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveQuestionnaireSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveQuestionnaireSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveQuestionnaireSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteQuestionnaireSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteQuestionnaireSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteQuestionnaireSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginPushQuestionnaireDefinitionCollectionToDriversDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndPushQuestionnaireDefinitionCollectionToDriversDelegate;
        
        private System.Threading.SendOrPostCallback onPushQuestionnaireDefinitionCollectionToDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchWarehouseDataServiceUrlDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchWarehouseDataServiceUrlDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWarehouseDataServiceUrlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchWarehouseOptionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchWarehouseOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWarehouseOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobTermsAndConditionsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobTermsAndConditionsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobTermsAndConditionsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginFetchJobTermsAndConditionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndFetchJobTermsAndConditionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobTermsAndConditionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginSaveJobTermsAndConditionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndSaveJobTermsAndConditionsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobTermsAndConditionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate onBeginDeleteJobTermsAndConditionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate onEndDeleteJobTermsAndConditionsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobTermsAndConditionsCompletedDelegate;
        
    }
}
