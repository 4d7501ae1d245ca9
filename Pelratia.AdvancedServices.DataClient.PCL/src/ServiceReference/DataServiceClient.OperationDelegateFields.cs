#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Each asynchronous operation gets three private fields, always declared in the order
        /// Begin, End, Completed and always named "on" plus the operation name plus a suffix. The
        /// three field types are the three delegate arguments that
        /// ClientBase&lt;TChannel&gt;.InvokeAsync takes, so one triple supplies exactly one
        /// InvokeAsync call. BeginOperationDelegate receives the input values as an object[], an
        /// AsyncCallback and a state object, and returns the IAsyncResult. The object[] must list
        /// the inputs in the order the matching Begin call expects them. None of these fields has
        /// an initializer, so each one is null until code in another part of this partial class
        /// assigns it, and invoking it before then throws NullReferenceException. For the same
        /// reason the declaration order has no runtime effect, and triples can be regrouped without
        /// changing behaviour.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePDAAppUpdateDelegate;
        
        /// <summary>
        /// EndOperationDelegate takes the IAsyncResult returned by the Begin delegate of the same
        /// operation and returns that operation's results as an object[]. It must stay paired with
        /// its own operation's Begin, because an asynchronous call has to be ended by the End that
        /// matches the Begin that started it. The completion side reads the results by position, so
        /// the array layout returned here is what the Completed callback depends on.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePDAAppUpdateDelegate;
        
        /// <summary>
        /// SendOrPostCallback is the delegate type that SynchronizationContext.Send and Post
        /// accept, and it takes a single object state. ClientBase.InvokeAsync posts the completion
        /// through this callback to the context captured when the call started. A call started on a
        /// UI thread therefore completes back on that thread, not on the thread that finished the
        /// request. The state it receives is an InvokeAsyncCompletedEventArgs that carries the
        /// results array, any error, the cancelled flag and the caller's user state.
        /// </summary>
        private System.Threading.SendOrPostCallback onSavePDAAppUpdateCompletedDelegate;
        
        /// <summary>
        /// These fields are instance members, so every DataServiceClient keeps its own set and
        /// nothing here is shared between clients. Being private, they can be reached only from
        /// code of DataServiceClient, in whichever of its partial files that code sits.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePDAAppUpdateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePDAAppUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAAppUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateInstallDirectoriesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAAppUpdateInstallDirectoriesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateInstallDirectoriesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePDAAppUpdateInstallDirectoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePDAAppUpdateInstallDirectoryDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAAppUpdateInstallDirectoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePDAAppUpdateInstallDirectoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePDAAppUpdateInstallDirectoryDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAAppUpdateInstallDirectoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateFileCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAAppUpdateFileCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateFileCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateFileCollectionForVersionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAAppUpdateFileCollectionForVersionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateFileCollectionForVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePDAAppUpdateFileDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePDAAppUpdateFileDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAAppUpdateFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePDAAppUpdateFileDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePDAAppUpdateFileDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAAppUpdateFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserBelongsToGroupForProductDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserBelongsToGroupForProductDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserBelongsToGroupForProductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDiaryPageFilterCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDiaryPageFilterCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDiaryPageFilterCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDiaryPageFilterDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDiaryPageFilterDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDiaryPageFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateDiaryPageQueryTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateDiaryPageQueryTypeDelegate;
        
        private System.Threading.SendOrPostCallback onValidateDiaryPageQueryTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDiaryPageFilterDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDiaryPageFilterDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDiaryPageFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDiaryPageFilterDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDiaryPageFilterDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDiaryPageFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrafficLocationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrafficLocationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrafficLocationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrafficLocationByPostcodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrafficLocationByPostcodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrafficLocationByPostcodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchManifestsSettingsArchiveDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchManifestsSettingsArchiveDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsSettingsArchiveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveManifestsSettingsArchiveDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveManifestsSettingsArchiveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveManifestsSettingsArchiveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginApplyManifestsSettingsToCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndApplyManifestsSettingsToCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onApplyManifestsSettingsToCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCurrentManifestsSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCurrentManifestsSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCurrentManifestsSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMobileDeviceDetailsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMobileDeviceDetailsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMobileDeviceDetailsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMobileDeviceDetailsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMobileDeviceDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMobileDeviceDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchNortetecDistributionHubDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchNortetecDistributionHubDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNortetecDistributionHubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveNortetecDistributionHubDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveNortetecDistributionHubDelegate;
        
        private System.Threading.SendOrPostCallback onSaveNortetecDistributionHubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteNortetecDistributionHubDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteNortetecDistributionHubDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteNortetecDistributionHubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchNortetecDistributionHubCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchNortetecDistributionHubCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNortetecDistributionHubCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchNortetecBulkJobSettingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchNortetecBulkJobSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNortetecBulkJobSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveNortetecBulkJobSettingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveNortetecBulkJobSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveNortetecBulkJobSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteNortetecBulkJobSettingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteNortetecBulkJobSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteNortetecBulkJobSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchNortetecBulkJobSettingCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchNortetecBulkJobSettingCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNortetecBulkJobSettingCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateBulkJobSettingForCustomerDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateBulkJobSettingForCustomerDelegate;
        
        private System.Threading.SendOrPostCallback onValidateBulkJobSettingForCustomerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTachoDataAvailableForDownloadDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTachoDataAvailableForDownloadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTachoDataAvailableForDownloadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDownloadTachoDataFilesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDownloadTachoDataFilesDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadTachoDataFilesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleDownloadScheduleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleDownloadScheduleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleDownloadScheduleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriverDownloadScheduleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriverDownloadScheduleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDownloadScheduleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDownloadScheduleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDownloadScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDownloadScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDownloadScheduleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDownloadScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDownloadScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginScheduleVehicleTachoDataRequestDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndScheduleVehicleTachoDataRequestDelegate;
        
        private System.Threading.SendOrPostCallback onScheduleVehicleTachoDataRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginScheduleDriverTachoDataRequestDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndScheduleDriverTachoDataRequestDelegate;
        
        private System.Threading.SendOrPostCallback onScheduleDriverTachoDataRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRequestCommandCollectionForAssetDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRequestCommandCollectionForAssetDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRequestCommandCollectionForAssetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTachoThresholdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTachoThresholdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTachoThresholdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTachoThresholdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTachoThresholdDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTachoThresholdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCheckIfTachoThresholdExistsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCheckIfTachoThresholdExistsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckIfTachoThresholdExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTachoThresholdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTachoThresholdDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTachoThresholdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTachoThresholdCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTachoThresholdCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTachoThresholdCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchApplicationPageHintCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchApplicationPageHintCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchApplicationPageHintCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchApplicationPageHintByApplicationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchApplicationPageHintByApplicationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchApplicationPageHintByApplicationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchApplicationPageHintDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchApplicationPageHintDelegate;
        
        private System.Threading.SendOrPostCallback onFetchApplicationPageHintCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveApplicationPageHintDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveApplicationPageHintDelegate;
        
        private System.Threading.SendOrPostCallback onSaveApplicationPageHintCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCheckIfApplicationPageHintExistsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCheckIfApplicationPageHintExistsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckIfApplicationPageHintExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteApplicationPageHintDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteApplicationPageHintDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteApplicationPageHintCompletedDelegate;
        
        /// <summary>
        /// FetchJobStatusToEdit is a separate operation from FetchJobStatusCollection,
        /// FetchJobStatus and FetchJobStatuses, which are declared further down. Each of these
        /// names has its own triple, and the triples are not interchangeable.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobStatusToEditDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobStatusToEditDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusToEditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobStatusDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteJobStatusDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteJobStatusDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginPushJobStatusCollectionToSubcontractorsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndPushJobStatusCollectionToSubcontractorsDelegate;
        
        private System.Threading.SendOrPostCallback onPushJobStatusCollectionToSubcontractorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginPushJobStatusCollectionToDriversDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndPushJobStatusCollectionToDriversDelegate;
        
        private System.Threading.SendOrPostCallback onPushJobStatusCollectionToDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceAlertNotificationKeywordCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceAlertNotificationKeywordCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceAlertNotificationKeywordCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceAlertNotificationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceAlertNotificationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceAlertNotificationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceAlertNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceAlertNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceAlertNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveGeofenceAlertNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveGeofenceAlertNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGeofenceAlertNotificationCompletedDelegate;
        
        /// <summary>
        /// FetchRSSFeedInfosWithShortLoad and FetchRSSFeedsWithShortLoad, the last triple in this
        /// part, are separate operations with separate triples. Their names differ only in the word
        /// Infos.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRSSFeedInfosWithShortLoadDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRSSFeedInfosWithShortLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedInfosWithShortLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAllRSSFeedItemsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAllRSSFeedItemsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAllRSSFeedItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRSSFeedItemsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRSSFeedItemsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRSSFeedItemsForFeedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRSSFeedItemsForFeedDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedItemsForFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginTestRSSFeedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndTestRSSFeedDelegate;
        
        private System.Threading.SendOrPostCallback onTestRSSFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRSSFeedErrorsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRSSFeedErrorsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedErrorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRSSFeedErrorDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRSSFeedErrorDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedErrorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteRSSFeedErrorDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteRSSFeedErrorDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRSSFeedErrorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchEventHistoryForUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchEventHistoryForUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventHistoryForUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackingStatusDurationCollectionforUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackingStatusDurationCollectionforUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingStatusDurationCollectionforUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackingStatusDurationStillInProgressDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackingStatusDurationStillInProgressDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingStatusDurationStillInProgressCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationHistoryMaxMinsForUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationHistoryMaxMinsForUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistoryMaxMinsForUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleStopsForUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleStopsForUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleStopsForUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDashboardOptionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDashboardOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDashboardOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDashboardOptionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDashboardOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDashboardOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDeepAnalysisCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDeepAnalysisCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDeepAnalysisCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTreeMenuCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTreeMenuCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTreeMenuCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUsersTreeMenuToEditDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUsersTreeMenuToEditDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersTreeMenuToEditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCheckIfUserTreeMenuExistsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCheckIfUserTreeMenuExistsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckIfUserTreeMenuExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchFuelDropTrackingEventsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchFuelDropTrackingEventsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFuelDropTrackingEventsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLoadJobDailyCountsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLoadJobDailyCountsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLoadJobDailyCountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailyJobStatisticsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailyJobStatisticsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyJobStatisticsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginStatusChangeLoadDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndStatusChangeLoadDelegate;
        
        private System.Threading.SendOrPostCallback onStatusChangeLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginStatusChangeMultipleJobsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndStatusChangeMultipleJobsDelegate;
        
        private System.Threading.SendOrPostCallback onStatusChangeMultipleJobsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessageInCollectionForJobDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessageInCollectionForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageInCollectionForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDeliveryRouteCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDeliveryRouteCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDeliveryRouteCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDeliveryRouteDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDeliveryRouteDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDeliveryRouteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDeliveryRouteDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDeliveryRouteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDeliveryRouteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobStageCollectionByJobGuidDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobStageCollectionByJobGuidDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStageCollectionByJobGuidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobStageCollectionByJobNumberDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobStageCollectionByJobNumberDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStageCollectionByJobNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTargetSiteCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTargetSiteCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTargetSiteCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTargetSiteDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTargetSiteDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTargetSiteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTargetSiteDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTargetSiteDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTargetSiteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTargetSiteDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTargetSiteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTargetSiteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJourneyInformationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJourneyInformationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJourneyInformationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginZipFolderDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndZipFolderDelegate;
        
        private System.Threading.SendOrPostCallback onZipFolderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginZipFileCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndZipFileCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onZipFileCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPostcodeDeliverySlotCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPostcodeDeliverySlotCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPostcodeDeliverySlotCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJargonKeyCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJargonKeyCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJargonKeyCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackingSessionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackingSessionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackedUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackedUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackedUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackedUnitAtSpecifiedTimeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackedUnitAtSpecifiedTimeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackedUnitAtSpecifiedTimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveUserFavouriteTrafficFeedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveUserFavouriteTrafficFeedDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserFavouriteTrafficFeedCompletedDelegate;
        
        /// <summary>
        /// FetchManifestsForVehicleCollection and FetchManifestsForVehicle, declared much later,
        /// are distinct operations. Wiring one name's fields into the other's call would mix two
        /// operations' results.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchManifestsForVehicleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchManifestsForVehicleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsForVehicleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPeerGroupCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPeerGroupCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPeerGroupCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPeerGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPeerGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPeerGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePeerGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePeerGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSavePeerGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePeerGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePeerGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePeerGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDrivrPeerGroupForDriverDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDrivrPeerGroupForDriverDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDrivrPeerGroupForDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyThemeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyThemeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyThemeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyThemeCollectionForDesktopDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyThemeCollectionForDesktopDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyThemeCollectionForDesktopCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyThemeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyThemeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyThemeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCompanyThemeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCompanyThemeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompanyThemeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCompanyThemeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCompanyThemeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompanyThemeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerAreaCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerAreaCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerAreaCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerAreaDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerAreaDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCustomerAreaDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCustomerAreaDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomerAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCustomerAreaDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCustomerAreaDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCustomerAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateCustomerAreaCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateCustomerAreaCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateCustomerAreaCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrafficAreaCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrafficAreaCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrafficAreaCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrafficAreaDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrafficAreaDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrafficAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateTrafficAreaCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateTrafficAreaCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateTrafficAreaCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTrafficAreaDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTrafficAreaDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTrafficAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTrafficAreaDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTrafficAreaDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTrafficAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobDefaultValueConfigurationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobDefaultValueConfigurationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobDefaultValueConfigurationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobDefaultValueConfigurationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobDefaultValueConfigurationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobDefaultValueConfigurationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFillJobDefaultValuesCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFillJobDefaultValuesCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFillJobDefaultValuesCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriversRestAndBreakComplianceDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriversRestAndBreakComplianceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriversRestAndBreakComplianceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriversWTDBreaksComplianceDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriversWTDBreaksComplianceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriversWTDBreaksComplianceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginRecordHereRoutingChargeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndRecordHereRoutingChargeDelegate;
        
        private System.Threading.SendOrPostCallback onRecordHereRoutingChargeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchViaProductCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchViaProductCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchViaProductCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchViaProductDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchViaProductDelegate;
        
        private System.Threading.SendOrPostCallback onFetchViaProductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchViaComponentCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchViaComponentCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchViaComponentCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchViaComponentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchViaComponentDelegate;
        
        private System.Threading.SendOrPostCallback onFetchViaComponentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveViaComponentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveViaComponentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveViaComponentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteViaComponentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteViaComponentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteViaComponentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserGroupForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserGroupForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserGroupForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLoggedInUsersUserGroupForProductDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLoggedInUsersUserGroupForProductDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLoggedInUsersUserGroupForProductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchReportDefinitionWithUsersDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchReportDefinitionWithUsersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportDefinitionWithUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchReportDefinitionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchReportDefinitionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportDefinitionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchScheduledReportDefinitionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchScheduledReportDefinitionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchScheduledReportDefinitionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveReportDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveReportDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReportDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteReportDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteReportDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReportDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchReportUserRestrictionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchReportUserRestrictionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportUserRestrictionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStatusDurationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStatusDurationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusDurationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriverHoursForPeriodDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriverHoursForPeriodDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverHoursForPeriodCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriverWorkingPatternDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriverWorkingPatternDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverWorkingPatternCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriverDailyEventDurationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriverDailyEventDurationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDailyEventDurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriverHoursDetailCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriverHoursDetailCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverHoursDetailCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchFuelTypeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchFuelTypeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFuelTypeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchFuelTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchFuelTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFuelTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveFuelTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveFuelTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFuelTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteFuelTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteFuelTypeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFuelTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveFuelCostPostingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveFuelCostPostingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFuelCostPostingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchReportingGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchReportingGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportingGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveReportingGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveReportingGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReportingGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteReportingGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteReportingGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReportingGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchReportingGroupCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchReportingGroupCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportingGroupCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchReportingGroupCollectionByTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchReportingGroupCollectionByTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportingGroupCollectionByTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAInspectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAInspectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePDAInspectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePDAInspectionDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAInspectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDADefectMaskCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDADefectMaskCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDADefectMaskCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDADefectMaskDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDADefectMaskDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDADefectMaskCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCheckIfPDADefectMaskExistsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCheckIfPDADefectMaskExistsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckIfPDADefectMaskExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePDADefectMaskDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePDADefectMaskDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDADefectMaskCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePDADefectMaskDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePDADefectMaskDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDADefectMaskCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDALogonsForParentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDALogonsForParentDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDALogonsForParentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSearchPDALogonByWorkReferenceDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSearchPDALogonByWorkReferenceDelegate;
        
        private System.Threading.SendOrPostCallback onSearchPDALogonByWorkReferenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAInspectionDefinitionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAInspectionDefinitionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionDefinitionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAInspectionDefinitionCollectionWithTemplatesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionDefinitionCollectionWithTemplatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidatePDAInspectionDefinitionCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidatePDAInspectionDefinitionCodeDelegate;
        
        private System.Threading.SendOrPostCallback onValidatePDAInspectionDefinitionCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAInspectionDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAInspectionDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePDAInspectionDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePDAInspectionDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAInspectionDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePDAInspectionDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePDAInspectionDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAInspectionDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveInspectionDefinitionUpdateScriptDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveInspectionDefinitionUpdateScriptDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInspectionDefinitionUpdateScriptCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAInspectorDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAInspectorDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePDAInspectorDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePDAInspectorDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAInspectorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePDAInspectorDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePDAInspectorDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAInspectorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAInspectorCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAInspectorCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectorCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAInspectionLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAInspectionLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePDAInspectionLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePDAInspectionLocationDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAInspectionLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePDAInspectionLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePDAInspectionLocationDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAInspectionLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAInspectionLocationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAInspectionLocationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAInspectionLocationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveQuestionnaireDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveQuestionnaireDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveQuestionnaireDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteQuestionnaireDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteQuestionnaireDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteQuestionnaireDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionCollectionByTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionCollectionByTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCollectionByTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCollectionForDriverSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireDefinitionCollectionForDeviceDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireDefinitionCollectionForDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireDefinitionCollectionForDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesByCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesByCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesByCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesByUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesByUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesByUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesBySubjectTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesBySubjectTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesBySubjectTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesBySubjectIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesBySubjectIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesBySubjectIdCompletedDelegate;
        
        /// <summary>
        /// This family spells the word as Betweeen for the company and user variants, and as
        /// Between in FetchQuestionnaireResponsesBetweenDatesForUserByApplication. Identifiers have
        /// to be written exactly as declared, so a text search for one spelling misses the other.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesBetweeenDatesForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesBetweeenDatesForUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesBetweeenDatesForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesBetweeenDatesForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireResponseViewInfoCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireResponseViewInfoCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireResponseViewInfoCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveQuestionnaireResponseDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveQuestionnaireResponseDelegate;
        
        private System.Threading.SendOrPostCallback onSaveQuestionnaireResponseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompletedDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompletedDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompletedDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireSelectionRuleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireSelectionRuleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireSelectionRuleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchQuestionnaireSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchQuestionnaireSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnaireSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveQuestionnaireSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveQuestionnaireSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveQuestionnaireSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteQuestionnaireSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteQuestionnaireSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteQuestionnaireSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginPushQuestionnaireDefinitionCollectionToDriversDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndPushQuestionnaireDefinitionCollectionToDriversDelegate;
        
        private System.Threading.SendOrPostCallback onPushQuestionnaireDefinitionCollectionToDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchWarehouseDataServiceUrlDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchWarehouseDataServiceUrlDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWarehouseDataServiceUrlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchWarehouseOptionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchWarehouseOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWarehouseOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobTermsAndConditionsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobTermsAndConditionsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobTermsAndConditionsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobTermsAndConditionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobTermsAndConditionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobTermsAndConditionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobTermsAndConditionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobTermsAndConditionsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobTermsAndConditionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteJobTermsAndConditionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteJobTermsAndConditionsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobTermsAndConditionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobTermsAndConditionsAuditCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobTermsAndConditionsAuditCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobTermsAndConditionsAuditCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginGetTrackerResponseInfoItemsForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndGetTrackerResponseInfoItemsForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrackerResponseInfoItemsForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPublicHolidayCalendarsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPublicHolidayCalendarsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPublicHolidayCalendarsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyPublicHolidayCalendarDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyPublicHolidayCalendarDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyPublicHolidayCalendarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCheckIfCompanyPublicHolidayCalendarExistsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCheckIfCompanyPublicHolidayCalendarExistsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckIfCompanyPublicHolidayCalendarExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePublicHolidayCalendarDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePublicHolidayCalendarDelegate;
        
        private System.Threading.SendOrPostCallback onSavePublicHolidayCalendarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePublicHolidayCalendarDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePublicHolidayCalendarDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePublicHolidayCalendarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHelpArticleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHelpArticleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpArticleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHelpArticleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHelpArticleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpArticleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveHelpArticleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveHelpArticleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveHelpArticleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteHelpArticleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteHelpArticleDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHelpArticleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHelpLibraryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHelpLibraryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpLibraryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHelpLibraryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHelpLibraryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpLibraryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveHelpLibraryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveHelpLibraryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveHelpLibraryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteHelpLibraryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteHelpLibraryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHelpLibraryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHelpLibraryViaSessionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHelpLibraryViaSessionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHelpLibraryViaSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSearchHelpTopicsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSearchHelpTopicsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchHelpTopicsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCalririaJobsForDayDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCalririaJobsForDayDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCalririaJobsForDayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCalririaOrderLineDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCalririaOrderLineDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCalririaOrderLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCalririaOrderLineDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCalririaOrderLineDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCalririaOrderLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCancelCalririaOrderLineDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCancelCalririaOrderLineDelegate;
        
        private System.Threading.SendOrPostCallback onCancelCalririaOrderLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDepartCalririaOrderLineDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDepartCalririaOrderLineDelegate;
        
        private System.Threading.SendOrPostCallback onDepartCalririaOrderLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateCalririaOrderLineDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateCalririaOrderLineDelegate;
        
        private System.Threading.SendOrPostCallback onValidateCalririaOrderLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginChangeEmployeePasswordDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndChangeEmployeePasswordDelegate;
        
        private System.Threading.SendOrPostCallback onChangeEmployeePasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginChangeUserPasswordDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndChangeUserPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onChangeUserPasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginUploadCSVDataDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndUploadCSVDataDelegate;
        
        private System.Threading.SendOrPostCallback onUploadCSVDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginUploadTrafficAddressesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndUploadTrafficAddressesDelegate;
        
        private System.Threading.SendOrPostCallback onUploadTrafficAddressesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobStageDetailDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobStageDetailDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStageDetailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveMessageInDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveMessageInDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMessageInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveMessageInCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveMessageInCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMessageInCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessagesInDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessagesInDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessagesInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessagesInByLoadDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessagesInByLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessagesInByLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobShortageCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobShortageCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobShortageCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobShortageCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobShortageCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobShortageCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobStageAmendmentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobStageAmendmentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobStageAmendmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchEventNotificationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchEventNotificationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventNotificationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchEventNotificationCollectionByNotificationTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchEventNotificationCollectionByNotificationTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventNotificationCollectionByNotificationTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchEventNotificationCollectionByEventTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchEventNotificationCollectionByEventTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventNotificationCollectionByEventTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchEventNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchEventNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveEventNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveEventNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveEventNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteEventNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteEventNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteEventNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchEventNotificationTypeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchEventNotificationTypeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventNotificationTypeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobStatusCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobStatusCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobStatusDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobStatusDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobStatusesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobStatusesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchFavoriteLocationGroupCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchFavoriteLocationGroupCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFavoriteLocationGroupCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchFavoriteLocationGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchFavoriteLocationGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFavoriteLocationGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveFavoriteLocationGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveFavoriteLocationGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFavoriteLocationGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteFavoriteLocationGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteFavoriteLocationGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFavoriteLocationGroupCompletedDelegate;
        
        /// <summary>
        /// DeletionAllowedFavoriteLocationGroup is its own operation with its own triple, separate
        /// from DeleteFavoriteLocationGroup just above it. The shared prefix does not make them one
        /// operation.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletionAllowedFavoriteLocationGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletionAllowedFavoriteLocationGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeletionAllowedFavoriteLocationGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyBundleIdentifierCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyBundleIdentifierCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyBundleIdentifierCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyBundleIdentifierDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyBundleIdentifierDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyBundleIdentifierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCheckCompanyBundleIdentifierExitsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCheckCompanyBundleIdentifierExitsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckCompanyBundleIdentifierExitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCompanyBundleIdentifierDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCompanyBundleIdentifierDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompanyBundleIdentifierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCompanyBundleIdentifierDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCompanyBundleIdentifierDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompanyBundleIdentifierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginShowPDADelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndShowPDADelegate;
        
        private System.Threading.SendOrPostCallback onShowPDACompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveVehiclePingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveVehiclePingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVehiclePingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchSQLUpdateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchSQLUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSQLUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveSQLUpdatesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveSQLUpdatesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSQLUpdatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginAddSQLUpdateStatesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndAddSQLUpdateStatesDelegate;
        
        private System.Threading.SendOrPostCallback onAddSQLUpdateStatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteSQLUpdatesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteSQLUpdatesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSQLUpdatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchSQLUpdatesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchSQLUpdatesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSQLUpdatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchSQLUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchSQLUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSQLUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveSQLUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveSQLUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSQLUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteSQLUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteSQLUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSQLUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchSQLUpdateStatesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchSQLUpdateStatesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSQLUpdateStatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginReprocessPDAImagesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndReprocessPDAImagesDelegate;
        
        private System.Threading.SendOrPostCallback onReprocessPDAImagesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchConformanceReasonDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchConformanceReasonDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceReasonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveConformanceReasonDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveConformanceReasonDelegate;
        
        private System.Threading.SendOrPostCallback onSaveConformanceReasonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteConformanceReasonDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteConformanceReasonDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteConformanceReasonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchConformanceReasonsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchConformanceReasonsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceReasonsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchConformanceReasonsByGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchConformanceReasonsByGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceReasonsByGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchConformanceGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchConformanceGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchConformanceGroupByNameDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchConformanceGroupByNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceGroupByNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveConformanceGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveConformanceGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveConformanceGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteConformanceGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteConformanceGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteConformanceGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchConformanceGroupsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchConformanceGroupsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStatusCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStatusCodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveStatusCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveStatusCodeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStatusCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteStatusCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteStatusCodeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteStatusCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStatusCodesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStatusCodesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStatusCodesByGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStatusCodesByGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodesByGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStatusCodeGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStatusCodeGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodeGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStatusCodeGroupGroupByNameDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStatusCodeGroupGroupByNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodeGroupGroupByNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveStatusCodeGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveStatusCodeGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStatusCodeGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteStatusCodeGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteStatusCodeGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteStatusCodeGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStatusCodeGroupsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStatusCodeGroupsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusCodeGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDownloadQueueItemsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDownloadQueueItemsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDownloadQueueItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTop100DownloadsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTop100DownloadsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTop100DownloadsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCancelDownloadQueueItemsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCancelDownloadQueueItemsDelegate;
        
        private System.Threading.SendOrPostCallback onCancelDownloadQueueItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessageQueueItemsForVehicleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessageQueueItemsForVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageQueueItemsForVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMessageQueueItemsForUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMessageQueueItemsForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMessageQueueItemsForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAPingHistoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAPingHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAPingHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAPingVehiclesHistoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAPingVehiclesHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAPingVehiclesHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAPingVehicleListHistoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAPingVehicleListHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAPingVehicleListHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAMessagingRecipientDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAMessagingRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAMessagingRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePDAMessagingRecipientDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePDAMessagingRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAMessagingRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePDAMessagingRecipientDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePDAMessagingRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAMessagingRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAMessagingRecipientsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAMessagingRecipientsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAMessagingRecipientsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAUserLogonDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAUserLogonDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAUserLogonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePDAUserLogonDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePDAUserLogonDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAUserLogonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePDAUserLogonDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePDAUserLogonDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAUserLogonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAUserLogonsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAUserLogonsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAUserLogonsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidatePDAUserLogonDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidatePDAUserLogonDelegate;
        
        private System.Threading.SendOrPostCallback onValidatePDAUserLogonCompletedDelegate;
        
        /// <summary>
        /// The fetch triples for PDAAppUpdate sit here, far from the save and delete triples for
        /// the same name at the top of this part. Position in this list groups nothing, so look
        /// each field up by its full name.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAAppUpdateCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateCollectionForUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAAppUpdateCollectionForUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateCollectionForUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAAppUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAAppUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePDAAppUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePDAAppUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onSavePDAAppUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePDAAppUpdateStateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePDAAppUpdateStateDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePDAAppUpdateStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateStateCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAAppUpdateStateCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateStateCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateStateCollectionByUpdateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAAppUpdateStateCollectionByUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateStateCollectionByUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPDAAppUpdateFileStateViewItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPDAAppUpdateFileStateViewItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPDAAppUpdateFileStateViewItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveClientUpdatesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveClientUpdatesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveClientUpdatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriverDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriverDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDriverDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDriverDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDriverDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDriverDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDriverCardIdValidDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDriverCardIdValidDelegate;
        
        private System.Threading.SendOrPostCallback onDriverCardIdValidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriverCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriverCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriverCollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriverCollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverCollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDepartmentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDepartmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDepartmentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDepartmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDepartmentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDepartmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDepartmentCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDepartmentCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDepartmentCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailyScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailyScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailyRangeScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailyRangeScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyRangeScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPreviousDailyScoreCardDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPreviousDailyScoreCardDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPreviousDailyScoreCardCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchWeeklyScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchWeeklyScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWeeklyScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMonthlyScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMonthlyScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMonthlyScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchYearlyScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchYearlyScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchYearlyScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPreviousWeeklyScoreCardDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPreviousWeeklyScoreCardDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPreviousWeeklyScoreCardCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPreviousMonthlyScoreCardDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPreviousMonthlyScoreCardDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPreviousMonthlyScoreCardCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitBandedFieldCurrentSettingCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitBandedFieldCurrentSettingCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitBandedFieldCurrentSettingCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailyListScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailyListScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyListScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchWeeklyListScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchWeeklyListScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWeeklyListScoreCardCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMonthlyListScoreCardCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMonthlyListScoreCardCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMonthlyListScoreCardCollectionCompletedDelegate;
        
        /// <summary>
        /// FetchPeformanceMatrixCollection keeps that spelling, while the neighbouring triples use
        /// PerformanceMatrix. Each field must be referenced with its own spelling.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPeformanceMatrixCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPeformanceMatrixCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPeformanceMatrixCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPerformanceMatrixDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPerformanceMatrixDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPerformanceMatrixCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePerformanceMatrixDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePerformanceMatrixDelegate;
        
        private System.Threading.SendOrPostCallback onSavePerformanceMatrixCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePerformanceMatrixColumnDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePerformanceMatrixColumnDelegate;
        
        private System.Threading.SendOrPostCallback onSavePerformanceMatrixColumnCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePerformanceMatrixColumnDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePerformanceMatrixColumnDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePerformanceMatrixColumnCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePerformanceMatrixDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePerformanceMatrixDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePerformanceMatrixCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCopyPerformanceMatrixDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCopyPerformanceMatrixDelegate;
        
        private System.Threading.SendOrPostCallback onCopyPerformanceMatrixCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchWeeklyPerformanceBandCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchWeeklyPerformanceBandCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWeeklyPerformanceBandCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPerformanceMatrixTemplateCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPerformanceMatrixTemplateCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPerformanceMatrixTemplateCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPerformanceMatrixTemplateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPerformanceMatrixTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPerformanceMatrixTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePerformanceMatrixTemplateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePerformanceMatrixTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onSavePerformanceMatrixTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePerformanceMatrixTemplateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePerformanceMatrixTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePerformanceMatrixTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPerformaceIndicatorMaskCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPerformaceIndicatorMaskCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPerformaceIndicatorMaskCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMatrixComponentCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMatrixComponentCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMatrixComponentCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchNewsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchNewsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNewsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveNewsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveNewsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveNewsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteNewsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteNewsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteNewsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchNewsEditableCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchNewsEditableCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNewsEditableCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationETAMessageDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationETAMessageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationETAMessagesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationETAMessagesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAMessagesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationETAMessagesByCustomerIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationETAMessagesByCustomerIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAMessagesByCustomerIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLocationETAMessageDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLocationETAMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationETAMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationETAWarningDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationETAWarningDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAWarningCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationETAWarningsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationETAWarningsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAWarningsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLocationETAWarningDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLocationETAWarningDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationETAWarningCompletedDelegate;
        
        /// <summary>
        /// Names in this block mix GeoFence and Geofence. C# identifiers are case-sensitive, so
        /// every field must be referenced with exactly the casing shown.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobDefaultGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobDefaultGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobDefaultGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobDefaultGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobDefaultGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobDefaultGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteJobDefaultGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteJobDefaultGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobDefaultGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobDefaultGeofenceBoundaryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobDefaultGeofenceBoundaryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobDefaultGeofenceBoundaryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobCustomerGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobCustomerGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobCustomerGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobCustomerGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobCustomerGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobCustomerGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteJobCustomerGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteJobCustomerGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobCustomerGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobCustomerGeofenceBoundaryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobCustomerGeofenceBoundaryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobCustomerGeofenceBoundaryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStandardAddressGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobStandardAddressGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteJobStandardAddressGeoFenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobStandardAddressGeoFenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobStandardAddressGeofenceBoundaryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobStandardAddressGeofenceBoundaryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStandardAddressGeofenceBoundaryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobCustomerGeofenceExceptionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobCustomerGeofenceExceptionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobCustomerGeofenceExceptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobCustomerGeofenceExceptionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobCustomerGeofenceExceptionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobCustomerGeofenceExceptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteJobCustomerGeofenceExceptionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteJobCustomerGeofenceExceptionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobCustomerGeofenceExceptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobCustomerGeofenceOverridesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobCustomerGeofenceOverridesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobCustomerGeofenceOverridesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobCustomerGeofenceOverrideDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobCustomerGeofenceOverrideDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobCustomerGeofenceOverrideCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteJobCustomerGeofenceOverrideDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteJobCustomerGeofenceOverrideDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobCustomerGeofenceOverrideCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceAllowedAccountsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceAllowedAccountsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceAllowedAccountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceAllowedAccountDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceAllowedAccountDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceAllowedAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveGeofenceAllowedAccountDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveGeofenceAllowedAccountDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGeofenceAllowedAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteGeofenceAllowedAccountDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteGeofenceAllowedAccountDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceAllowedAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStandardAddressDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStandardAddressDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStandardAddressCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveStandardAddressDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveStandardAddressDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStandardAddressCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStandardAddressConfigCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStandardAddressConfigCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStandardAddressConfigCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStandardAddressConfigDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStandardAddressConfigDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStandardAddressConfigCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveStandardAddressConfigDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveStandardAddressConfigDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStandardAddressConfigCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteStandardAddressConfigDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteStandardAddressConfigDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteStandardAddressConfigCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceRulesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceRulesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceRulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceRulesByLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceRulesByLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceRulesByLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceRuleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceRuleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceBoundariesByLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceBoundariesByLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceBoundariesByLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceBoundariesByGeofenceDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceBoundariesByGeofenceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceBoundariesByGeofenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceBoundariesByRuleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceBoundariesByRuleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceBoundariesByRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobLocationGeofenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobLocationGeofenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLocationGeofenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStandardJobsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStandardJobsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStandardJobsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStandardJobDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStandardJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStandardJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginRecordChargeableRoutingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndRecordChargeableRoutingDelegate;
        
        private System.Threading.SendOrPostCallback onRecordChargeableRoutingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchNavteqChargingCollectionByUniquePeriodDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchNavteqChargingCollectionByUniquePeriodDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNavteqChargingCollectionByUniquePeriodCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginVehicleHistoryShowTrailDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndVehicleHistoryShowTrailDelegate;
        
        private System.Threading.SendOrPostCallback onVehicleHistoryShowTrailCompletedDelegate;
        
        /// <summary>
        /// FetchManifestsForVehicle is distinct from FetchManifestsForVehicleCollection, declared
        /// earlier in this part. Keep each call wired to its own triple.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchManifestsForVehicleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchManifestsForVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsForVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginJobDisplayGetCurrentLocationsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndJobDisplayGetCurrentLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onJobDisplayGetCurrentLocationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCheckPolygonContainsPointDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCheckPolygonContainsPointDelegate;
        
        private System.Threading.SendOrPostCallback onCheckPolygonContainsPointCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveRouteSettingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveRouteSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRouteSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteRouteSettingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteRouteSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRouteSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRouteSettingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRouteSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRouteSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRouteSettingsByCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRouteSettingsByCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRouteSettingsByCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveMapSettingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveMapSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMapSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteMapSettingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteMapSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMapSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMapSettingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMapSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMapSettingByUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMapSettingByUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapSettingByUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAppropriateMapSettingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAppropriateMapSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAppropriateMapSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMapSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMapSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveMapDefaultViewDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveMapDefaultViewDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMapDefaultViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteMapDefaultViewDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteMapDefaultViewDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMapDefaultViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMapDefaultViewDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMapDefaultViewDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapDefaultViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMapDefaultViewsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMapDefaultViewsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapDefaultViewsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMapDefaultViewCollectionForUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMapDefaultViewCollectionForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapDefaultViewCollectionForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchInitialMapViewForUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchInitialMapViewForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInitialMapViewForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserSelectionPreferencesForCompanyUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserSelectionPreferencesForCompanyUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserSelectionPreferencesForCompanyUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveUserSelectionPreferenceDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveUserSelectionPreferenceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserSelectionPreferenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteUserSelectionPrefereceDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteUserSelectionPrefereceDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUserSelectionPrefereceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMapMenuTemplateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMapMenuTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapMenuTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMapMenuTemplatesForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMapMenuTemplatesForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapMenuTemplatesForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMapMenuTemplatesForUserSessionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMapMenuTemplatesForUserSessionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapMenuTemplatesForUserSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveMapMenuTemplateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveMapMenuTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMapMenuTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteMapMenuTemplateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteMapMenuTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMapMenuTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMapMenuTemplateFieldsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMapMenuTemplateFieldsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapMenuTemplateFieldsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMapMenuTemplateFieldsByTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMapMenuTemplateFieldsByTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMapMenuTemplateFieldsByTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDisplayMenuDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDisplayMenuDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDisplayMenuDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDisplayMenuDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDisplayMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDisplayMenuDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDisplayMenuDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDisplayMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDisplayMenusDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDisplayMenusDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDisplayMenusByHeaderDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDisplayMenusByHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenusByHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDisplayMenusByMenuNameDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDisplayMenusByMenuNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenusByMenuNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDisplayMenuHeaderDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDisplayMenuHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenuHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDisplayMenuHeaderByMenuNameDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDisplayMenuHeaderByMenuNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenuHeaderByMenuNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDisplayMenuHeaderDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDisplayMenuHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDisplayMenuHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDisplayMenuHeaderDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDisplayMenuHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDisplayMenuHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDisplayMenuHeadersDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDisplayMenuHeadersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenuHeadersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDisplayMenuHeadersByOwnerDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDisplayMenuHeadersByOwnerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenuHeadersByOwnerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchProductCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchProductCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchProductCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchProductsForJobDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchProductsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchProductsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveProductsForJobDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveProductsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onSaveProductsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchIceCompanyProductSupplierCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchIceCompanyProductSupplierCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchIceCompanyProductSupplierCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchIceCompanyProductsViaSupplierCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchIceCompanyProductsViaSupplierCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchIceCompanyProductsViaSupplierCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchIceCompanyUsedProductsForJobDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchIceCompanyUsedProductsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchIceCompanyUsedProductsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHazardousProductCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHazardousProductCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHazardousProductCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHazardousGoodsForJobDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHazardousGoodsForJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHazardousGoodsForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveHazardousGoodForJobDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveHazardousGoodForJobDelegate;
        
        private System.Threading.SendOrPostCallback onSaveHazardousGoodForJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitProximitiesByCountDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitProximitiesByCountDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitProximitiesByCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitProximitiesByIdsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitProximitiesByIdsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitProximitiesByIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackingUnitsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackingUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackingUnitsForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackingUnitsForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitsForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackingUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackingUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackingUnitByAllocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackingUnitByAllocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitByAllocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTrackingUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTrackingUnitDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTrackingUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackingUnitTypesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackingUnitTypesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackingUnitTestersDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackingUnitTestersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitTestersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackingUnitTestDefinitionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackingUnitTestDefinitionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackingUnitTestDefinitionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTestDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTestDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchProductionRunsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchProductionRunsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchProductionRunsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitTestsForUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitTestsForUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitTestsForUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitCommandSetCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitCommandSetCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitCommandSetCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitCommandSetCollectionForImeiDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitCommandSetCollectionForImeiDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitCommandSetCollectionForImeiCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginUnitCommandSetCancelDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndUnitCommandSetCancelDelegate;
        
        private System.Threading.SendOrPostCallback onUnitCommandSetCancelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitCommandCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitCommandCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitCommandCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMT2TrackerBoxCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMT2TrackerBoxCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2TrackerBoxCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMT2TrackerBoxDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMT2TrackerBoxDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2TrackerBoxCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPeripheralCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPeripheralCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPeripheralCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitConfigCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitConfigCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitConfigCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnallocatedLeedsVehiclesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnallocatedLeedsVehiclesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnallocatedLeedsVehiclesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackerBoxCommandTemplateCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackerBoxCommandTemplateCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackerBoxCommandTemplateCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTrackerBoxCommandTemplateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTrackerBoxCommandTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTrackerBoxCommandTemplateCompletedDelegate;
        
        /// <summary>
        /// DeleteTracerBoxCommandTemplate is spelled with Tracer, while its fetch and save
        /// neighbours use TrackerBox. Reference each field exactly as declared.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTracerBoxCommandTemplateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTracerBoxCommandTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTracerBoxCommandTemplateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchFavoriteLocationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchFavoriteLocationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFavoriteLocationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchFavoriteLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchFavoriteLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFavoriteLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveFavoriteLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveFavoriteLocationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFavoriteLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteFavoriteLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteFavoriteLocationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFavoriteLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMT2LookupSavedViewCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMT2LookupSavedViewCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2LookupSavedViewCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveMT2LookupSavedViewDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveMT2LookupSavedViewDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMT2LookupSavedViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteMT2LookupSavedViewDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteMT2LookupSavedViewDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMT2LookupSavedViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginManifestsForDayDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndManifestsForDayDelegate;
        
        private System.Threading.SendOrPostCallback onManifestsForDayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginManifestsForLoadDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndManifestsForLoadDelegate;
        
        private System.Threading.SendOrPostCallback onManifestsForLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchManifestsByLoadIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchManifestsByLoadIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsByLoadIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchManifestsBySearchCriteriaDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchManifestsBySearchCriteriaDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestsBySearchCriteriaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCurrentUnitLocationsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCurrentUnitLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onCurrentUnitLocationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCurrentLocationsForAllUnitsWithAlarmsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCurrentLocationsForAllUnitsWithAlarmsDelegate;
        
        private System.Threading.SendOrPostCallback onCurrentLocationsForAllUnitsWithAlarmsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCurrentLocationsSpecificUnitsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCurrentLocationsSpecificUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onCurrentLocationsSpecificUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleTrackingMetricsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleTrackingMetricsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTrackingMetricsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleTrackingMetricsByLoadIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleTrackingMetricsByLoadIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTrackingMetricsByLoadIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitLocationByRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitLocationByRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitLocationByRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitLocationByDateAndTimeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitLocationByDateAndTimeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitLocationByDateAndTimeCompletedDelegate;
        
        /// <summary>
        /// FetchDailySnapshot uses a lower-case s, while FetchDailySnapShotMaxMin and
        /// FetchTimeSpanSnapShot use a capital S. Because identifiers are case-sensitive, each must
        /// be written exactly as declared.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailySnapshotDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailySnapshotDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailySnapshotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailySnapShotMaxMinDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailySnapShotMaxMinDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailySnapShotMaxMinCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimeSpanSnapShotDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimeSpanSnapShotDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimeSpanSnapShotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailySummaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailySummaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailySummaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailyTimedEventsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailyTimedEventsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyTimedEventsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGraphDataDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGraphDataDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGraphDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveGraphToServerDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveGraphToServerDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGraphToServerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPointsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPointsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPointsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackerReponsesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackerReponsesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackerReponsesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehiclesForHauliersCustomerDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehiclesForHauliersCustomerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclesForHauliersCustomerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCurrentShiftUnitTrailDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCurrentShiftUnitTrailDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCurrentShiftUnitTrailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationHistorySensorItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationHistorySensorItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistorySensorItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationHistorySensorItemCollectionForDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationHistorySensorItemCollectionForDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistorySensorItemCollectionForDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationHistorySensorItemCollectionBetweenIdsByUnitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationHistoryByIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationHistoryByIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistoryByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationHistoryFuelLevelCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationHistoryFuelLevelCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistoryFuelLevelCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationHistorySnailTrailDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationHistorySnailTrailDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationHistorySnailTrailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRoutePositionByIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRoutePositionByIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRoutePositionByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRoutePositionSnailTrailDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRoutePositionSnailTrailDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRoutePositionSnailTrailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLocationHistoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLocationHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveFleetDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveFleetDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFleetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteFleetDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteFleetDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFleetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchFleetDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchFleetDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFleetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchFleetsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchFleetsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFleetsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrackerBoxMakesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrackerBoxMakesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrackerBoxMakesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchConformanceNotificationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchConformanceNotificationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceNotificationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchConformanceNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchConformanceNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveConformanceNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveConformanceNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveConformanceNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteConformanceNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteConformanceNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteConformanceNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAlertKeywordCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAlertKeywordCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAlertKeywordCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchBarcodeTransactionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchBarcodeTransactionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchBarcodeTransactionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchBarcodeLinksDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchBarcodeLinksDelegate;
        
        private System.Threading.SendOrPostCallback onFetchBarcodeLinksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobsByCompanyAndDateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobsByCompanyAndDateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobsByCompanyAndDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobsByCompanyRangeAndDateDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobsByCompanyRangeAndDateDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobsByCompanyRangeAndDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobsByReportRangeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobsByReportRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobsByReportRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerRefFromViewDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerRefFromViewDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerRefFromViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGUIDFromJobDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGUIDFromJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGUIDFromJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGUIDFromStageDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGUIDFromStageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGUIDFromStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchManifestByStageDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchManifestByStageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchManifestByStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobStatusItemsByJobIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobStatusItemsByJobIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusItemsByJobIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobLatestStatusDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobLatestStatusDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobLatestStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobActionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobActionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobActionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobByManpack3JobNumberDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobByManpack3JobNumberDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobByManpack3JobNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobByJobGuidDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobByJobGuidDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobByJobGuidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobsBySearchCriteriaDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobsBySearchCriteriaDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobsBySearchCriteriaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobStatusHistoryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobStatusHistoryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusHistoryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomCutOffHeaderCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomCutOffHeaderCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffHeaderCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomCutOffHeaderDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomCutOffHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomCutOffHeaderByPageNameDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomCutOffHeaderByPageNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffHeaderByPageNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomCutOffHeaderIfExistsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomCutOffHeaderIfExistsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffHeaderIfExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCustomCutOffHeaderDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCustomCutOffHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomCutOffHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCustomCutOffHeaderDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCustomCutOffHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCustomCutOffHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomCutOffFieldCollectionByHeaderDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomCutOffFieldCollectionByHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffFieldCollectionByHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCustomCutOffFieldDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCustomCutOffFieldDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomCutOffFieldCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCustomCutOffFieldDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCustomCutOffFieldDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCustomCutOffFieldCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomCutOffAvailableFieldNamesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomCutOffAvailableFieldNamesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffAvailableFieldNamesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomCutOffAvailableFieldNamesByHeaderDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomCutOffAvailableFieldNamesByHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffAvailableFieldNamesByHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomCutOffAvailableFieldValuesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomCutOffAvailableFieldValuesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomCutOffAvailableFieldValuesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceInDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceInDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceOutDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceOutDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceOutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteGeofenceInDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteGeofenceInDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteGeofenceOutDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteGeofenceOutDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceOutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofencesByStageDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofencesByStageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofencesByStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofencesByVehicleRegDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofencesByVehicleRegDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofencesByVehicleRegCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofencesByLoadDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofencesByLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofencesByLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSearchForManifestGroupByPartialLoadIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSearchForManifestGroupByPartialLoadIdDelegate;
        
        private System.Threading.SendOrPostCallback onSearchForManifestGroupByPartialLoadIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofencesByActionIdsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofencesByActionIdsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofencesByActionIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceTurnaroundTimesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceTurnaroundTimesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceTurnaroundTimesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceTurnaroundTimesByFenceDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceTurnaroundTimesByFenceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceTurnaroundTimesByFenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceTurnaroundTimesByStageDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceTurnaroundTimesByStageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceTurnaroundTimesByStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceCreationErrorDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceCreationErrorDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceCreationErrorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceCreationErrorsByStageDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceCreationErrorsByStageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceCreationErrorsByStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceCreationErrorsByLoadDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceCreationErrorsByLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceCreationErrorsByLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationCategoriesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationCategoriesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCategoriesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLocationCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLocationCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteLocationCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteLocationCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLocationCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationCategorisationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationCategorisationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCategorisationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationCategorisationsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationCategorisationsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCategorisationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationCategorisationsForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationCategorisationsForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCategorisationsForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLocationCategorisationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLocationCategorisationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationCategorisationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteLocationCategorisationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteLocationCategorisationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLocationCategorisationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationByMp3CodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationByMp3CodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationByMp3CodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationsWithBoundariesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationsWithBoundariesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationsWithBoundariesCompletedDelegate;
        
        /// <summary>
        /// SaveLocation and SaveLocations are separate operations, each with its own triple.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLocationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLocationsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLocationNotificationsAndCategoriesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLocationNotificationsAndCategoriesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationNotificationsAndCategoriesCompletedDelegate;
        
        /// <summary>
        /// DeleteLocation, DeleteLocations and SetLocationDeletionFlag below are three operations
        /// with three triples. None of them shares delegates with another.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteLocationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteLocationsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLocationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSetLocationDeletionFlagDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSetLocationDeletionFlagDelegate;
        
        private System.Threading.SendOrPostCallback onSetLocationDeletionFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationIndexCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationIndexCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationIndexCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationIndexCollectionForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationIndexCollectionForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationIndexCollectionForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationWithBoundariesViewItemCollectionForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationGeofenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationGeofenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationGeofenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationGeofenceBoundariesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationGeofenceBoundariesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationGeofenceBoundariesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationGeofenceBoundariesByLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationGeofenceBoundariesByLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationGeofenceBoundariesByLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationGeofenceBoundariesByLocationRangeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationGeofenceBoundariesByLocationRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationGeofenceBoundariesByLocationRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLocationGeofenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLocationGeofenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationGeofenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteLocationGeofenceBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteLocationGeofenceBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLocationGeofenceBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceBreachNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceBreachNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceBreachNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceBreachNotificationsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceBreachNotificationsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceBreachNotificationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceBreachNotificationsByEventDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceBreachNotificationsByEventDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceBreachNotificationsByEventCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveGeofenceBreachNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveGeofenceBreachNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGeofenceBreachNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteGeofenceBreachNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteGeofenceBreachNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceBreachNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginGetCircularPolygonDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndGetCircularPolygonDelegate;
        
        private System.Threading.SendOrPostCallback onGetCircularPolygonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginActivateGeofencesManuallyForStageDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndActivateGeofencesManuallyForStageDelegate;
        
        private System.Threading.SendOrPostCallback onActivateGeofencesManuallyForStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLocationAuditDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLocationAuditDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationAuditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationAuditCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationAuditCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationAuditCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationETAContactDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationETAContactDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAContactCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLocationETAContactsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLocationETAContactsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationETAContactsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchViaStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchViaStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchViaStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDatabaseDetailsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDatabaseDetailsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDatabaseDetailsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchSessionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchSessionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveSessionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveSessionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyByCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyByCodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyByCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompaniesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompaniesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompaniesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompaniesByOwnerDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompaniesByOwnerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompaniesByOwnerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMyCustomersDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMyCustomersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMyCustomersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMyCustomersAlphabeticDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMyCustomersAlphabeticDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMyCustomersAlphabeticCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchIsTemperatureCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchIsTemperatureCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchIsTemperatureCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAvailableColumnsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAvailableColumnsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAvailableColumnsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAvailableColumnsByIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAvailableColumnsByIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAvailableColumnsByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAvailableColumnsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAvailableColumnsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAvailableColumnsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAvailableColumnsToEditDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAvailableColumnsToEditDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAvailableColumnsToEditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCustomersAvailableColumnsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCustomersAvailableColumnsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomersAvailableColumnsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDisplayedColumnsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDisplayedColumnsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayedColumnsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDisplayedColumnsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDisplayedColumnsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDisplayedColumnsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDisplayedColumnsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDisplayedColumnsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDisplayedColumnsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchFiltersDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchFiltersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFiltersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveFilterDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveFilterDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteFilterDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteFilterDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyIndexCollectionFullListDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyIndexCollectionFullListDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyIndexCollectionFullListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyIndexCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyIndexCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyIndexCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyIndexCollectionByOwnerDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyIndexCollectionByOwnerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyIndexCollectionByOwnerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyIndexCollectionForHauliersDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyIndexCollectionForHauliersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyIndexCollectionForHauliersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimeZoneNameCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimeZoneNameCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimeZoneNameCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimeZoneNameForUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimeZoneNameForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimeZoneNameForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimezoneOffsetDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimezoneOffsetDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimezoneOffsetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserDefinedFieldDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserDefinedFieldDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserDefinedFieldCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveUserDefinedFieldDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveUserDefinedFieldDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserDefinedFieldCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserDefinedFieldsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserDefinedFieldsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserDefinedFieldsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanySettingValueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanySettingValueDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanySettingValueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanySettingCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanySettingCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanySettingCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchInterfaceSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchInterfaceSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInterfaceSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTitleMenuCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTitleMenuCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTitleMenuCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUrlParametersDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUrlParametersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUrlParametersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDashboardItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDashboardItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDashboardItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchNextSubcontractorVatNumberDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchNextSubcontractorVatNumberDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNextSubcontractorVatNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDynamicFormContentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDynamicFormContentDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDynamicFormContentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDynamicFormDefinitionCollectionForPlatformDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDynamicFormDefinitionCollectionForPlatformDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDynamicFormDefinitionCollectionForPlatformCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDynamicFormDefinitionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDynamicFormDefinitionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDynamicFormDefinitionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDynamicFormDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDynamicFormDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDynamicFormDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDynamicFormDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDynamicFormDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDynamicFormDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDynamicFormDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDynamicFormDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDynamicFormDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobSelectionRuleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobSelectionRuleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobSelectionRuleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteJobSelectionRuleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteJobSelectionRuleDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobSelectionRuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAllowableProgressCodeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAllowableProgressCodeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAllowableProgressCodeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAllowableProgressCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAllowableProgressCodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAllowableProgressCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveAllowableProgressCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveAllowableProgressCodeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAllowableProgressCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteAllowableProgressCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteAllowableProgressCodeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAllowableProgressCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyJobShareDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyJobShareDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyJobShareCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCompanyJobShareDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCompanyJobShareDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompanyJobShareCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCompanyJobShareDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCompanyJobShareDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompanyJobShareCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCompanyJobSharesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCompanyJobSharesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanyJobSharesCompletedDelegate;
        
        /// <summary>
        /// DeleteCompanyJobShares is separate from DeleteCompanyJobShare above it, and the two
        /// names differ only by the final s.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCompanyJobSharesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCompanyJobSharesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompanyJobSharesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCompanyJobShareHeaderDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCompanyJobShareHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompanyJobShareHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchReportCriteriaDefinitionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchReportCriteriaDefinitionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportCriteriaDefinitionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveReportCriteriaDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveReportCriteriaDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReportCriteriaDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteReportCriteriaDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteReportCriteriaDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReportCriteriaDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserByUserNameDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserByUserNameDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserByUserNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUsersDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUsersDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUsersForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUsersForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUsersByOwnerDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUsersByOwnerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersByOwnerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveUserDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveUserWithAccessRestrictionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveUserWithAccessRestrictionsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserWithAccessRestrictionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteUserDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserIndexesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserIndexesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserIndexesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserIndexesForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserIndexesForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserIndexesForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUserIndexesByOwnerDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUserIndexesByOwnerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUserIndexesByOwnerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPOD_FilterScreenAdditionalFiltersForUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPOD_FilterScreenAdditionalFiltersForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPOD_FilterScreenAdditionalFiltersForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePOD_FilterScreenAdditionalFiltersDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePOD_FilterScreenAdditionalFiltersDelegate;
        
        private System.Threading.SendOrPostCallback onSavePOD_FilterScreenAdditionalFiltersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePOD_FilterScreenAdditionalFiltersDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePOD_FilterScreenAdditionalFiltersDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePOD_FilterScreenAdditionalFiltersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRestrictedAccessGroupsForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRestrictedAccessGroupsForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRestrictedAccessGroupsForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRestrictedAccessGroupsForCompanyByTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRestrictedAccessGroupsForCompanyByTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRestrictedAccessGroupsForCompanyByTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRestrictedAccessGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRestrictedAccessGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRestrictedAccessGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveRestrictedAccessGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveRestrictedAccessGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRestrictedAccessGroupCompletedDelegate;
        
        /// <summary>
        /// DeleteRetrictedAccessGroup keeps that spelling, unlike SaveRestrictedAccessGroup just
        /// above it. Reference each field exactly as declared.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteRetrictedAccessGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteRetrictedAccessGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRetrictedAccessGroupCompletedDelegate;
        
        /// <summary>
        /// Every vehicle fetch that has a WithoutRestrictedAccess variant gets two triples, one for
        /// each operation. Changing how one variant is wired leaves the other untouched.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleCollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleCollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleIndexCollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleIndexCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleIndexCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleIndexCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveVehicleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteVehicleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleByRegDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleByRegDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleByRegCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleCollectionWithoutArchivedFleetDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleCollectionWithoutArchivedFleetDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCollectionWithoutArchivedFleetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTractorCollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleTractorCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleTractorCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTractorCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleTrailorCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleTrailorCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTrailorCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehiclePDACollectionWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehiclePDACollectionWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclePDACollectionWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehiclePDACollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehiclePDACollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclePDACollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleWithPDAWithoutRestrictedAccessDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleWithPDAWithoutRestrictedAccessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleWithPDAWithoutRestrictedAccessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleWithPDADelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleWithPDADelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleWithPDACompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchActiveVehicleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchActiveVehicleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchActiveVehicleCollectionCompletedDelegate;
        
        /// <summary>
        /// ValidateVehicleIMEI and IMEIExists are two operations with their own triples.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateVehicleIMEIDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateVehicleIMEIDelegate;
        
        private System.Threading.SendOrPostCallback onValidateVehicleIMEICompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginIMEIExistsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndIMEIExistsDelegate;
        
        private System.Threading.SendOrPostCallback onIMEIExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitAuditCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitAuditCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitAuditCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onValidateRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginIsVehicleTrackedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndIsVehicleTrackedDelegate;
        
        private System.Threading.SendOrPostCallback onIsVehicleTrackedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehiclesForImeiDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehiclesForImeiDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclesForImeiCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehiclesForRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehiclesForRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclesForRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginVehicleLicenceCheckDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndVehicleLicenceCheckDelegate;
        
        private System.Threading.SendOrPostCallback onVehicleLicenceCheckCompletedDelegate;
        
        /// <summary>
        /// FetchUnitDataRecived keeps that spelling, while the delete and clear triples below use
        /// Received. Reference each field exactly as declared.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUnitDataRecivedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUnitDataRecivedDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUnitDataRecivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteUnitDataReceivedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteUnitDataReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUnitDataReceivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginClearCANUnitDataReceivedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndClearCANUnitDataReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onClearCANUnitDataReceivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginClearJ1587UnitDataReceivedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndClearJ1587UnitDataReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onClearJ1587UnitDataReceivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginClearTachoUnitDataReceivedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndClearTachoUnitDataReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onClearTachoUnitDataReceivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleTrackingBoxSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleTrackingBoxSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleTrackingBoxSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehiclesByLocationHistoryProximityDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehiclesByLocationHistoryProximityDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehiclesByLocationHistoryProximityDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveVehicleOffRoadDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveVehicleOffRoadDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVehicleOffRoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteVehicleOffRoadDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteVehicleOffRoadDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteVehicleOffRoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAvailableTrackerBoxStockDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAvailableTrackerBoxStockDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAvailableTrackerBoxStockCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveVehicleAuditDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveVehicleAuditDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVehicleAuditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleAuditDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleAuditDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleAuditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchActiveSessionsForDeviceDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchActiveSessionsForDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchActiveSessionsForDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginPushVehicleCollectionToDriversDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndPushVehicleCollectionToDriversDelegate;
        
        private System.Threading.SendOrPostCallback onPushVehicleCollectionToDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMT2TrackerBoxByRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMT2TrackerBoxByRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2TrackerBoxByRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginChangeMT2RecordNumberDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndChangeMT2RecordNumberDelegate;
        
        private System.Threading.SendOrPostCallback onChangeMT2RecordNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginChangeMT2DataSuppressionCounterDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndChangeMT2DataSuppressionCounterDelegate;
        
        private System.Threading.SendOrPostCallback onChangeMT2DataSuppressionCounterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMT2DataAnalysisForVehicleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMT2DataAnalysisForVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMT2DataAnalysisForVehicleCompletedDelegate;
        
        /// <summary>
        /// The Open and Close triples have the same three delegate types as the service-operation
        /// triples. Open and Close are also member names on ClientBase&lt;TChannel&gt; itself, so
        /// text searches for them also turn up the base-class members.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUsersMasterTreeMenuDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUsersMasterTreeMenuDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersMasterTreeMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTreeMenuDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTreeMenuDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTreeMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTreeMenuDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTreeMenuDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTreeMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUsersTreeMenuDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUsersTreeMenuDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersTreeMenuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUsersTreeMenuCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUsersTreeMenuCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersTreeMenuCollectionCompletedDelegate;
        
        /// <summary>
        /// FetchUsersMenuFavorites and SaveUsersMenuFavourites spell the last word differently.
        /// Each field must be referenced with its own spelling.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUsersMenuFavoritesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUsersMenuFavoritesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersMenuFavoritesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveUsersMenuFavouritesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveUsersMenuFavouritesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUsersMenuFavouritesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobQuickSearchCriteriaDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobQuickSearchCriteriaDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobQuickSearchCriteriaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchFuelDropItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchFuelDropItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchFuelDropItemCollectionCompletedDelegate;
        
        /// <summary>
        /// FetchPostcodeDeliverySlot is separate from FetchPostcodeDeliverySlotCollection, declared
        /// much earlier in this part.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPostcodeDeliverySlotDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPostcodeDeliverySlotDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPostcodeDeliverySlotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePostcodeDeliverySlotDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePostcodeDeliverySlotDelegate;
        
        private System.Threading.SendOrPostCallback onSavePostcodeDeliverySlotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePostcodeDeliverySlotDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePostcodeDeliverySlotDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePostcodeDeliverySlotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchServerVersionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchServerVersionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchServerVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJargonCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJargonCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJargonCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJargonDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJargonDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJargonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginJargonExistsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndJargonExistsDelegate;
        
        private System.Threading.SendOrPostCallback onJargonExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJargonDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJargonDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJargonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteJargonDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteJargonDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJargonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJargonForUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJargonForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJargonForUserCompletedDelegate;
        
        /// <summary>
        /// FetchReportUserRestrictionsForCompany and FetchReportsUserRestrictionsCollection differ
        /// from each other, and from FetchReportUserRestrictions declared earlier. Match on the
        /// whole name.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchReportUserRestrictionsForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchReportUserRestrictionsForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportUserRestrictionsForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchReportsUserRestrictionsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchReportsUserRestrictionsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportsUserRestrictionsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveReportUserRestrictionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveReportUserRestrictionsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReportUserRestrictionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteReportUserRestrictionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteReportUserRestrictionsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReportUserRestrictionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchReportUserFavouritesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchReportUserFavouritesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportUserFavouritesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveReportUserFavouriteDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveReportUserFavouriteDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReportUserFavouriteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteReportUserFavouriteDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteReportUserFavouriteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReportUserFavouriteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailyDurationItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailyDurationItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyDurationItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchEventLocationCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchEventLocationCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchEventLocationCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchNewsDisplayCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchNewsDisplayCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNewsDisplayCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimedReportDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimedReportDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimedReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTimedReportDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTimedReportDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTimedReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTimedReportDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTimedReportDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTimedReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimedReportCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimedReportCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimedReportCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimedBehaviourReportDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimedBehaviourReportDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimedBehaviourReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTimedBehaviourReportDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTimedBehaviourReportDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTimedBehaviourReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTimedBehaviourReportDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTimedBehaviourReportDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTimedBehaviourReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimedBehaviourReportCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimedBehaviourReportCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimedBehaviourReportCollectionCompletedDelegate;
        
        /// <summary>
        /// FetchReportDefinition is distinct from FetchReportDefinitionWithUsers and
        /// FetchReportDefinitionCollection, which are declared earlier. Each name is wired through
        /// its own triple.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchReportDefinitionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchReportDefinitionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchReportDefinitionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLocationETAContactDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLocationETAContactDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLocationETAContactCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteGeofenceAlertNotificationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteGeofenceAlertNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceAlertNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceErrorNotificationDepotsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceErrorNotificationDepotsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceErrorNotificationDepotsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGeofenceErrorNotificationDepotDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGeofenceErrorNotificationDepotDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGeofenceErrorNotificationDepotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveGeofenceErrorNotificationDepotDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveGeofenceErrorNotificationDepotDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGeofenceErrorNotificationDepotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteGeofenceErrorNotificationDepotDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteGeofenceErrorNotificationDepotDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeofenceErrorNotificationDepotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveRSSFeedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveRSSFeedDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRSSFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteRSSFeedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteRSSFeedDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRSSFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRSSFeedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRSSFeedDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRSSFeedsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRSSFeedsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRSSFeedsWithShortLoadDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRSSFeedsWithShortLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRSSFeedsWithShortLoadCompletedDelegate;
        
    }
}
