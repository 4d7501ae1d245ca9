#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService")]
    public partial interface IDataService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePDAAppUpdate", ReplyAction="http://tempuri.org/IDataService/DeletePDAAppUpdateResponse")]
        System.IAsyncResult BeginDeletePDAAppUpdate(Pelratia.AdvancedServices.PDA.AppUpdate appUpdate, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAAppUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAAppUpdateInstallDirectories", ReplyAction="http://tempuri.org/IDataService/FetchPDAAppUpdateInstallDirectoriesResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateInstallDirectories(System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateInstallDirectories(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePDAAppUpdateInstallDirectory", ReplyAction="http://tempuri.org/IDataService/SavePDAAppUpdateInstallDirectoryResponse")]
        System.IAsyncResult BeginSavePDAAppUpdateInstallDirectory(Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAAppUpdateInstallDirectory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePDAAppUpdateInstallDirectory", ReplyAction="http://tempuri.org/IDataService/DeletePDAAppUpdateInstallDirectoryResponse")]
        System.IAsyncResult BeginDeletePDAAppUpdateInstallDirectory(Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAAppUpdateInstallDirectory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAAppUpdateFileCollection", ReplyAction="http://tempuri.org/IDataService/FetchPDAAppUpdateFileCollectionResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateFileCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateFileCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAAppUpdateFileCollectionForVersion", ReplyAction="http://tempuri.org/IDataService/FetchPDAAppUpdateFileCollectionForVersionRespons" +
            "e")]
        System.IAsyncResult BeginFetchPDAAppUpdateFileCollectionForVersion(long appUpdateId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateFileCollectionForVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePDAAppUpdateFile", ReplyAction="http://tempuri.org/IDataService/SavePDAAppUpdateFileResponse")]
        System.IAsyncResult BeginSavePDAAppUpdateFile(Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile, System.AsyncCallback callback, object asyncState);
        
        string EndSavePDAAppUpdateFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePDAAppUpdateFile", ReplyAction="http://tempuri.org/IDataService/DeletePDAAppUpdateFileResponse")]
        System.IAsyncResult BeginDeletePDAAppUpdateFile(Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePDAAppUpdateFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPDAAppUpdateState", ReplyAction="http://tempuri.org/IDataService/FetchPDAAppUpdateStateResponse")]
        System.IAsyncResult BeginFetchPDAAppUpdateState(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPDAAppUpdateState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUserBelongsToGroupForProduct", ReplyAction="http://tempuri.org/IDataService/FetchUserBelongsToGroupForProductResponse")]
        System.IAsyncResult BeginFetchUserBelongsToGroupForProduct(long userId, long userGroupId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState);
        
        bool EndFetchUserBelongsToGroupForProduct(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDiaryPageFilterCollection", ReplyAction="http://tempuri.org/IDataService/FetchDiaryPageFilterCollectionResponse")]
        System.IAsyncResult BeginFetchDiaryPageFilterCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchDiaryPageFilterCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDiaryPageFilter", ReplyAction="http://tempuri.org/IDataService/FetchDiaryPageFilterResponse")]
        System.IAsyncResult BeginFetchDiaryPageFilter(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDiaryPageFilter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateDiaryPageQueryType", ReplyAction="http://tempuri.org/IDataService/ValidateDiaryPageQueryTypeResponse")]
        System.IAsyncResult BeginValidateDiaryPageQueryType(int companyId, string queryType, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateDiaryPageQueryType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDiaryPageFilter", ReplyAction="http://tempuri.org/IDataService/SaveDiaryPageFilterResponse")]
        System.IAsyncResult BeginSaveDiaryPageFilter(Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDiaryPageFilter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDiaryPageFilter", ReplyAction="http://tempuri.org/IDataService/DeleteDiaryPageFilterResponse")]
        System.IAsyncResult BeginDeleteDiaryPageFilter(Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDiaryPageFilter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrafficLocationCollection", ReplyAction="http://tempuri.org/IDataService/FetchTrafficLocationCollectionResponse")]
        System.IAsyncResult BeginFetchTrafficLocationCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficLocationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrafficLocationByPostcode", ReplyAction="http://tempuri.org/IDataService/FetchTrafficLocationByPostcodeResponse")]
        System.IAsyncResult BeginFetchTrafficLocationByPostcode(int companyId, string postcode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficLocationByPostcode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchManifestsSettingsArchive", ReplyAction="http://tempuri.org/IDataService/FetchManifestsSettingsArchiveResponse")]
        System.IAsyncResult BeginFetchManifestsSettingsArchive(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsSettingsArchive(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveManifestsSettingsArchive", ReplyAction="http://tempuri.org/IDataService/SaveManifestsSettingsArchiveResponse")]
        System.IAsyncResult BeginSaveManifestsSettingsArchive(Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive, System.AsyncCallback callback, object asyncState);
        
        string EndSaveManifestsSettingsArchive(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ApplyManifestsSettingsToCompany", ReplyAction="http://tempuri.org/IDataService/ApplyManifestsSettingsToCompanyResponse")]
        System.IAsyncResult BeginApplyManifestsSettingsToCompany(Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndApplyManifestsSettingsToCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCurrentManifestsSettings", ReplyAction="http://tempuri.org/IDataService/FetchCurrentManifestsSettingsResponse")]
        System.IAsyncResult BeginFetchCurrentManifestsSettings(int companyid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCurrentManifestsSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMobileDeviceDetailsCollection", ReplyAction="http://tempuri.org/IDataService/FetchMobileDeviceDetailsCollectionResponse")]
        System.IAsyncResult BeginFetchMobileDeviceDetailsCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMobileDeviceDetailsCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMobileDeviceDetails", ReplyAction="http://tempuri.org/IDataService/FetchMobileDeviceDetailsResponse")]
        System.IAsyncResult BeginFetchMobileDeviceDetails(int companyId, string serial, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMobileDeviceDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchNortetecDistributionHub", ReplyAction="http://tempuri.org/IDataService/FetchNortetecDistributionHubResponse")]
        System.IAsyncResult BeginFetchNortetecDistributionHub(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNortetecDistributionHub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveNortetecDistributionHub", ReplyAction="http://tempuri.org/IDataService/SaveNortetecDistributionHubResponse")]
        System.IAsyncResult BeginSaveNortetecDistributionHub(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState);
        
        string EndSaveNortetecDistributionHub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteNortetecDistributionHub", ReplyAction="http://tempuri.org/IDataService/DeleteNortetecDistributionHubResponse")]
        System.IAsyncResult BeginDeleteNortetecDistributionHub(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteNortetecDistributionHub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchNortetecDistributionHubCollection", ReplyAction="http://tempuri.org/IDataService/FetchNortetecDistributionHubCollectionResponse")]
        System.IAsyncResult BeginFetchNortetecDistributionHubCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchNortetecDistributionHubCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchNortetecBulkJobSetting", ReplyAction="http://tempuri.org/IDataService/FetchNortetecBulkJobSettingResponse")]
        System.IAsyncResult BeginFetchNortetecBulkJobSetting(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNortetecBulkJobSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveNortetecBulkJobSetting", ReplyAction="http://tempuri.org/IDataService/SaveNortetecBulkJobSettingResponse")]
        System.IAsyncResult BeginSaveNortetecBulkJobSetting(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting setting, System.AsyncCallback callback, object asyncState);
        
        string EndSaveNortetecBulkJobSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteNortetecBulkJobSetting", ReplyAction="http://tempuri.org/IDataService/DeleteNortetecBulkJobSettingResponse")]
        System.IAsyncResult BeginDeleteNortetecBulkJobSetting(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting setting, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteNortetecBulkJobSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchNortetecBulkJobSettingCollection", ReplyAction="http://tempuri.org/IDataService/FetchNortetecBulkJobSettingCollectionResponse")]
        System.IAsyncResult BeginFetchNortetecBulkJobSettingCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNortetecBulkJobSettingCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateBulkJobSettingForCustomer", ReplyAction="http://tempuri.org/IDataService/ValidateBulkJobSettingForCustomerResponse")]
        System.IAsyncResult BeginValidateBulkJobSettingForCustomer(int companyid, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateBulkJobSettingForCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTachoDataAvailableForDownload", ReplyAction="http://tempuri.org/IDataService/FetchTachoDataAvailableForDownloadResponse")]
        System.IAsyncResult BeginFetchTachoDataAvailableForDownload(int companyId, Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTachoDataAvailableForDownload(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DownloadTachoDataFiles", ReplyAction="http://tempuri.org/IDataService/DownloadTachoDataFilesResponse")]
        System.IAsyncResult BeginDownloadTachoDataFiles(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState);
        
        byte[] EndDownloadTachoDataFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleDownloadScheduleCollection", ReplyAction="http://tempuri.org/IDataService/FetchVehicleDownloadScheduleCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleDownloadScheduleCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleDownloadScheduleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriverDownloadScheduleCollection", ReplyAction="http://tempuri.org/IDataService/FetchDriverDownloadScheduleCollectionResponse")]
        System.IAsyncResult BeginFetchDriverDownloadScheduleCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDownloadScheduleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDownloadSchedule", ReplyAction="http://tempuri.org/IDataService/FetchDownloadScheduleResponse")]
        System.IAsyncResult BeginFetchDownloadSchedule(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDownloadSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDownloadSchedule", ReplyAction="http://tempuri.org/IDataService/SaveDownloadScheduleResponse")]
        System.IAsyncResult BeginSaveDownloadSchedule(Pelratia.AdvancedServices.Tacho.DownloadSchedule downloadSchedule, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDownloadSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ScheduleVehicleTachoDataRequest", ReplyAction="http://tempuri.org/IDataService/ScheduleVehicleTachoDataRequestResponse")]
        System.IAsyncResult BeginScheduleVehicleTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, bool trep2, bool trep3, bool trep4, bool trep5, int numberOfDays, System.AsyncCallback callback, object asyncState);
        
        bool EndScheduleVehicleTachoDataRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ScheduleDriverTachoDataRequest", ReplyAction="http://tempuri.org/IDataService/ScheduleDriverTachoDataRequestResponse")]
        System.IAsyncResult BeginScheduleDriverTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState);
        
        bool EndScheduleDriverTachoDataRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRequestCommandCollectionForAsset", ReplyAction="http://tempuri.org/IDataService/FetchRequestCommandCollectionForAssetResponse")]
        System.IAsyncResult BeginFetchRequestCommandCollectionForAsset(int companyId, long assetId, int assetType, int status, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRequestCommandCollectionForAsset(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTachoThreshold", ReplyAction="http://tempuri.org/IDataService/FetchTachoThresholdResponse")]
        System.IAsyncResult BeginFetchTachoThreshold(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTachoThreshold(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTachoThreshold", ReplyAction="http://tempuri.org/IDataService/SaveTachoThresholdResponse")]
        System.IAsyncResult BeginSaveTachoThreshold(Pelratia.AdvancedServices.Tacho.Threshold threshold, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTachoThreshold(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CheckIfTachoThresholdExists", ReplyAction="http://tempuri.org/IDataService/CheckIfTachoThresholdExistsResponse")]
        System.IAsyncResult BeginCheckIfTachoThresholdExists(Pelratia.AdvancedServices.Tacho.Threshold threshold, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckIfTachoThresholdExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTachoThreshold", ReplyAction="http://tempuri.org/IDataService/DeleteTachoThresholdResponse")]
        System.IAsyncResult BeginDeleteTachoThreshold(Pelratia.AdvancedServices.Tacho.Threshold threshold, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTachoThreshold(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTachoThresholdCollection", ReplyAction="http://tempuri.org/IDataService/FetchTachoThresholdCollectionResponse")]
        System.IAsyncResult BeginFetchTachoThresholdCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTachoThresholdCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchApplicationPageHintCollection", ReplyAction="http://tempuri.org/IDataService/FetchApplicationPageHintCollectionResponse")]
        System.IAsyncResult BeginFetchApplicationPageHintCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchApplicationPageHintCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchApplicationPageHintByApplicationCollection", ReplyAction="http://tempuri.org/IDataService/FetchApplicationPageHintByApplicationCollectionR" +
            "esponse")]
        System.IAsyncResult BeginFetchApplicationPageHintByApplicationCollection(int companyId, int platform, System.AsyncCallback callback, object asyncState);
        
        string EndFetchApplicationPageHintByApplicationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchApplicationPageHint", ReplyAction="http://tempuri.org/IDataService/FetchApplicationPageHintResponse")]
        System.IAsyncResult BeginFetchApplicationPageHint(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchApplicationPageHint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveApplicationPageHint", ReplyAction="http://tempuri.org/IDataService/SaveApplicationPageHintResponse")]
        System.IAsyncResult BeginSaveApplicationPageHint(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, System.AsyncCallback callback, object asyncState);
        
        string EndSaveApplicationPageHint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CheckIfApplicationPageHintExists", ReplyAction="http://tempuri.org/IDataService/CheckIfApplicationPageHintExistsResponse")]
        System.IAsyncResult BeginCheckIfApplicationPageHintExists(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckIfApplicationPageHintExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteApplicationPageHint", ReplyAction="http://tempuri.org/IDataService/DeleteApplicationPageHintResponse")]
        System.IAsyncResult BeginDeleteApplicationPageHint(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteApplicationPageHint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobStatusToEdit", ReplyAction="http://tempuri.org/IDataService/FetchJobStatusToEditResponse")]
        System.IAsyncResult BeginFetchJobStatusToEdit(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatusToEdit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobStatus", ReplyAction="http://tempuri.org/IDataService/SaveJobStatusResponse")]
        System.IAsyncResult BeginSaveJobStatus(Pelratia.AdvancedServices.Jobs.JobStatus jobStatus, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteJobStatus", ReplyAction="http://tempuri.org/IDataService/DeleteJobStatusResponse")]
        System.IAsyncResult BeginDeleteJobStatus(Pelratia.AdvancedServices.Jobs.JobStatus jobStatus, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/PushJobStatusCollectionToSubcontractors", ReplyAction="http://tempuri.org/IDataService/PushJobStatusCollectionToSubcontractorsResponse")]
        System.IAsyncResult BeginPushJobStatusCollectionToSubcontractors(int companyId, System.AsyncCallback callback, object asyncState);
        
        void EndPushJobStatusCollectionToSubcontractors(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/PushJobStatusCollectionToDrivers", ReplyAction="http://tempuri.org/IDataService/PushJobStatusCollectionToDriversResponse")]
        System.IAsyncResult BeginPushJobStatusCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState);
        
        void EndPushJobStatusCollectionToDrivers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceAlertNotificationKeywordCollection", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceAlertNotificationKeywordCollectionR" +
            "esponse")]
        System.IAsyncResult BeginFetchGeofenceAlertNotificationKeywordCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceAlertNotificationKeywordCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceAlertNotificationCollection", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceAlertNotificationCollectionResponse")]
        System.IAsyncResult BeginFetchGeofenceAlertNotificationCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceAlertNotificationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceAlertNotification", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceAlertNotificationResponse")]
        System.IAsyncResult BeginFetchGeofenceAlertNotification(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceAlertNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveGeofenceAlertNotification", ReplyAction="http://tempuri.org/IDataService/SaveGeofenceAlertNotificationResponse")]
        System.IAsyncResult BeginSaveGeofenceAlertNotification(Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGeofenceAlertNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteGeofenceAlertNotification", ReplyAction="http://tempuri.org/IDataService/DeleteGeofenceAlertNotificationResponse")]
        System.IAsyncResult BeginDeleteGeofenceAlertNotification(Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceAlertNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAllRSSFeedItems", ReplyAction="http://tempuri.org/IDataService/FetchAllRSSFeedItemsResponse")]
        System.IAsyncResult BeginFetchAllRSSFeedItems(System.AsyncCallback callback, object asyncState);
        
        string EndFetchAllRSSFeedItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRSSFeedItems", ReplyAction="http://tempuri.org/IDataService/FetchRSSFeedItemsResponse")]
        System.IAsyncResult BeginFetchRSSFeedItems(System.Collections.ObjectModel.ObservableCollection<long> feedIds, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRSSFeedItemsForFeed", ReplyAction="http://tempuri.org/IDataService/FetchRSSFeedItemsForFeedResponse")]
        System.IAsyncResult BeginFetchRSSFeedItemsForFeed(long feedId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedItemsForFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/TestRSSFeed", ReplyAction="http://tempuri.org/IDataService/TestRSSFeedResponse")]
        System.IAsyncResult BeginTestRSSFeed(string url, System.AsyncCallback callback, object asyncState);
        
        string EndTestRSSFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRSSFeedErrors", ReplyAction="http://tempuri.org/IDataService/FetchRSSFeedErrorsResponse")]
        System.IAsyncResult BeginFetchRSSFeedErrors(System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedErrors(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRSSFeedError", ReplyAction="http://tempuri.org/IDataService/FetchRSSFeedErrorResponse")]
        System.IAsyncResult BeginFetchRSSFeedError(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRSSFeedError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteRSSFeedError", ReplyAction="http://tempuri.org/IDataService/DeleteRSSFeedErrorResponse")]
        System.IAsyncResult BeginDeleteRSSFeedError(Pelratia.AdvancedServices.Settings.RSSFeedError error, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRSSFeedError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchEventHistoryForUnit", ReplyAction="http://tempuri.org/IDataService/FetchEventHistoryForUnitResponse")]
        System.IAsyncResult BeginFetchEventHistoryForUnit(long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchEventHistoryForUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackingStatusDurationCollectionforUnit", ReplyAction="http://tempuri.org/IDataService/FetchTrackingStatusDurationCollectionforUnitResp" +
            "onse")]
        System.IAsyncResult BeginFetchTrackingStatusDurationCollectionforUnit(long unitId, System.Collections.ObjectModel.ObservableCollection<int> statusNumbers, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingStatusDurationCollectionforUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackingStatusDurationStillInProgress", ReplyAction="http://tempuri.org/IDataService/FetchTrackingStatusDurationStillInProgressRespon" +
            "se")]
        System.IAsyncResult BeginFetchTrackingStatusDurationStillInProgress(int companyId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingStatusDurationStillInProgress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationHistoryMaxMinsForUnit", ReplyAction="http://tempuri.org/IDataService/FetchLocationHistoryMaxMinsForUnitResponse")]
        System.IAsyncResult BeginFetchLocationHistoryMaxMinsForUnit(long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistoryMaxMinsForUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleStopsForUnit", ReplyAction="http://tempuri.org/IDataService/FetchVehicleStopsForUnitResponse")]
        System.IAsyncResult BeginFetchVehicleStopsForUnit(int companyId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleStopsForUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDashboardOptions", ReplyAction="http://tempuri.org/IDataService/FetchDashboardOptionsResponse")]
        System.IAsyncResult BeginFetchDashboardOptions(long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDashboardOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDashboardOptions", ReplyAction="http://tempuri.org/IDataService/SaveDashboardOptionsResponse")]
        System.IAsyncResult BeginSaveDashboardOptions(Pelratia.AdvancedServices.Settings.DashboardOptions dashboardOptions, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDashboardOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeepAnalysisCollection", ReplyAction="http://tempuri.org/IDataService/FetchDeepAnalysisCollectionResponse")]
        System.IAsyncResult BeginFetchDeepAnalysisCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeepAnalysisCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTreeMenuCollection", ReplyAction="http://tempuri.org/IDataService/FetchTreeMenuCollectionResponse")]
        System.IAsyncResult BeginFetchTreeMenuCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTreeMenuCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUsersTreeMenuToEdit", ReplyAction="http://tempuri.org/IDataService/FetchUsersTreeMenuToEditResponse")]
        System.IAsyncResult BeginFetchUsersTreeMenuToEdit(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersTreeMenuToEdit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CheckIfUserTreeMenuExists", ReplyAction="http://tempuri.org/IDataService/CheckIfUserTreeMenuExistsResponse")]
        System.IAsyncResult BeginCheckIfUserTreeMenuExists(string userName, int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckIfUserTreeMenuExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUsersMasterTreeMenu", ReplyAction="http://tempuri.org/IDataService/FetchUsersMasterTreeMenuResponse")]
        System.IAsyncResult BeginFetchUsersMasterTreeMenu(int editingCompanyId, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersMasterTreeMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLoadJobDailyCounts", ReplyAction="http://tempuri.org/IDataService/FetchLoadJobDailyCountsResponse")]
        System.IAsyncResult BeginFetchLoadJobDailyCounts(string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLoadJobDailyCounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailyJobStatistics", ReplyAction="http://tempuri.org/IDataService/FetchDailyJobStatisticsResponse")]
        System.IAsyncResult BeginFetchDailyJobStatistics(string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime forDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyJobStatistics(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/StatusChangeLoad", ReplyAction="http://tempuri.org/IDataService/StatusChangeLoadResponse")]
        System.IAsyncResult BeginStatusChangeLoad(int companyId, string loadReference, System.DateTime loadDate, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState);
        
        bool EndStatusChangeLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/StatusChangeMultipleJobs", ReplyAction="http://tempuri.org/IDataService/StatusChangeMultipleJobsResponse")]
        System.IAsyncResult BeginStatusChangeMultipleJobs(string jobIdsAsCsv, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState);
        
        bool EndStatusChangeMultipleJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessageInCollectionForJob", ReplyAction="http://tempuri.org/IDataService/FetchMessageInCollectionForJobResponse")]
        System.IAsyncResult BeginFetchMessageInCollectionForJob(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageInCollectionForJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeliveryRouteCollection", ReplyAction="http://tempuri.org/IDataService/FetchDeliveryRouteCollectionResponse")]
        System.IAsyncResult BeginFetchDeliveryRouteCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryRouteCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDeliveryRoute", ReplyAction="http://tempuri.org/IDataService/SaveDeliveryRouteResponse")]
        System.IAsyncResult BeginSaveDeliveryRoute(Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDeliveryRoute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDeliveryRoute", ReplyAction="http://tempuri.org/IDataService/DeleteDeliveryRouteResponse")]
        System.IAsyncResult BeginDeleteDeliveryRoute(Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDeliveryRoute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobStageCollectionByJobGuid", ReplyAction="http://tempuri.org/IDataService/FetchJobStageCollectionByJobGuidResponse")]
        System.IAsyncResult BeginFetchJobStageCollectionByJobGuid(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStageCollectionByJobGuid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobStageCollectionByJobNumber", ReplyAction="http://tempuri.org/IDataService/FetchJobStageCollectionByJobNumberResponse")]
        System.IAsyncResult BeginFetchJobStageCollectionByJobNumber(int companyId, string jobNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStageCollectionByJobNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTargetSiteCollection", ReplyAction="http://tempuri.org/IDataService/FetchTargetSiteCollectionResponse")]
        System.IAsyncResult BeginFetchTargetSiteCollection(int haulierCompanyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTargetSiteCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTargetSite", ReplyAction="http://tempuri.org/IDataService/FetchTargetSiteResponse")]
        System.IAsyncResult BeginFetchTargetSite(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTargetSite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTargetSite", ReplyAction="http://tempuri.org/IDataService/SaveTargetSiteResponse")]
        System.IAsyncResult BeginSaveTargetSite(Pelratia.AdvancedServices.Settings.TargetSite targetSite, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTargetSite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTargetSite", ReplyAction="http://tempuri.org/IDataService/DeleteTargetSiteResponse")]
        System.IAsyncResult BeginDeleteTargetSite(Pelratia.AdvancedServices.Settings.TargetSite targetSite, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTargetSite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJourneyInformationCollection", ReplyAction="http://tempuri.org/IDataService/FetchJourneyInformationCollectionResponse")]
        System.IAsyncResult BeginFetchJourneyInformationCollection(int companyId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJourneyInformationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ZipFolder", ReplyAction="http://tempuri.org/IDataService/ZipFolderResponse")]
        System.IAsyncResult BeginZipFolder(string folder, string zipfileName, System.AsyncCallback callback, object asyncState);
        
        string EndZipFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ZipFileCollection", ReplyAction="http://tempuri.org/IDataService/ZipFileCollectionResponse")]
        System.IAsyncResult BeginZipFileCollection(string folder, string zipFileName, System.Collections.ObjectModel.ObservableCollection<string> filenameCollection, System.AsyncCallback callback, object asyncState);
        
        string EndZipFileCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPostcodeDeliverySlotCollection", ReplyAction="http://tempuri.org/IDataService/FetchPostcodeDeliverySlotCollectionResponse")]
        System.IAsyncResult BeginFetchPostcodeDeliverySlotCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPostcodeDeliverySlotCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPostcodeDeliverySlot", ReplyAction="http://tempuri.org/IDataService/FetchPostcodeDeliverySlotResponse")]
        System.IAsyncResult BeginFetchPostcodeDeliverySlot(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPostcodeDeliverySlot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackingSession", ReplyAction="http://tempuri.org/IDataService/FetchTrackingSessionResponse")]
        System.IAsyncResult BeginFetchTrackingSession(string sessionId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackedUnit", ReplyAction="http://tempuri.org/IDataService/FetchTrackedUnitResponse")]
        System.IAsyncResult BeginFetchTrackedUnit(int companyId, long unitId, System.DateTime date, int dateOrder, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackedUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackedUnitAtSpecifiedTime", ReplyAction="http://tempuri.org/IDataService/FetchTrackedUnitAtSpecifiedTimeResponse")]
        System.IAsyncResult BeginFetchTrackedUnitAtSpecifiedTime(int companyId, long unitId, System.DateTime date, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackedUnitAtSpecifiedTime(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveUserFavouriteTrafficFeed", ReplyAction="http://tempuri.org/IDataService/SaveUserFavouriteTrafficFeedResponse")]
        System.IAsyncResult BeginSaveUserFavouriteTrafficFeed(int companyId, int userId, long feedId, System.AsyncCallback callback, object asyncState);
        
        void EndSaveUserFavouriteTrafficFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchManifestsForVehicleCollection", ReplyAction="http://tempuri.org/IDataService/FetchManifestsForVehicleCollectionResponse")]
        System.IAsyncResult BeginFetchManifestsForVehicleCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsForVehicleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPeerGroupCollection", ReplyAction="http://tempuri.org/IDataService/FetchPeerGroupCollectionResponse")]
        System.IAsyncResult BeginFetchPeerGroupCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPeerGroupCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPeerGroup", ReplyAction="http://tempuri.org/IDataService/FetchPeerGroupResponse")]
        System.IAsyncResult BeginFetchPeerGroup(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPeerGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePeerGroup", ReplyAction="http://tempuri.org/IDataService/SavePeerGroupResponse")]
        System.IAsyncResult BeginSavePeerGroup(Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup, System.AsyncCallback callback, object asyncState);
        
        string EndSavePeerGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePeerGroup", ReplyAction="http://tempuri.org/IDataService/DeletePeerGroupResponse")]
        System.IAsyncResult BeginDeletePeerGroup(Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePeerGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDrivrPeerGroupForDriver", ReplyAction="http://tempuri.org/IDataService/FetchDrivrPeerGroupForDriverResponse")]
        System.IAsyncResult BeginFetchDrivrPeerGroupForDriver(long driverId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDrivrPeerGroupForDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyThemeCollection", ReplyAction="http://tempuri.org/IDataService/FetchCompanyThemeCollectionResponse")]
        System.IAsyncResult BeginFetchCompanyThemeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyThemeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyThemeCollectionForDesktop", ReplyAction="http://tempuri.org/IDataService/FetchCompanyThemeCollectionForDesktopResponse")]
        System.IAsyncResult BeginFetchCompanyThemeCollectionForDesktop(int companyId, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyThemeCollectionForDesktop(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyTheme", ReplyAction="http://tempuri.org/IDataService/FetchCompanyThemeResponse")]
        System.IAsyncResult BeginFetchCompanyTheme(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyTheme(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCompanyTheme", ReplyAction="http://tempuri.org/IDataService/SaveCompanyThemeResponse")]
        System.IAsyncResult BeginSaveCompanyTheme(Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCompanyTheme(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCompanyTheme", ReplyAction="http://tempuri.org/IDataService/DeleteCompanyThemeResponse")]
        System.IAsyncResult BeginDeleteCompanyTheme(Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCompanyTheme(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerAreaCollection", ReplyAction="http://tempuri.org/IDataService/FetchCustomerAreaCollectionResponse")]
        System.IAsyncResult BeginFetchCustomerAreaCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerAreaCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerArea", ReplyAction="http://tempuri.org/IDataService/FetchCustomerAreaResponse")]
        System.IAsyncResult BeginFetchCustomerArea(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCustomerArea", ReplyAction="http://tempuri.org/IDataService/SaveCustomerAreaResponse")]
        System.IAsyncResult BeginSaveCustomerArea(CustomerArea customerArea, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomerArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCustomerArea", ReplyAction="http://tempuri.org/IDataService/DeleteCustomerAreaResponse")]
        System.IAsyncResult BeginDeleteCustomerArea(CustomerArea customerArea, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCustomerArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateCustomerAreaCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateCustomerAreaCodeUniqueResponse")]
        System.IAsyncResult BeginValidateCustomerAreaCodeUnique(string code, int haulterId, int customerId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateCustomerAreaCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrafficAreaCollection", ReplyAction="http://tempuri.org/IDataService/FetchTrafficAreaCollectionResponse")]
        System.IAsyncResult BeginFetchTrafficAreaCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficAreaCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrafficArea", ReplyAction="http://tempuri.org/IDataService/FetchTrafficAreaResponse")]
        System.IAsyncResult BeginFetchTrafficArea(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateTrafficAreaCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateTrafficAreaCodeUniqueResponse")]
        System.IAsyncResult BeginValidateTrafficAreaCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateTrafficAreaCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTrafficArea", ReplyAction="http://tempuri.org/IDataService/SaveTrafficAreaResponse")]
        System.IAsyncResult BeginSaveTrafficArea(Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTrafficArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTrafficArea", ReplyAction="http://tempuri.org/IDataService/DeleteTrafficAreaResponse")]
        System.IAsyncResult BeginDeleteTrafficArea(Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTrafficArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobDefaultValueConfigurationCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobDefaultValueConfigurationCollectionRespo" +
            "nse")]
        System.IAsyncResult BeginFetchJobDefaultValueConfigurationCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDefaultValueConfigurationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobDefaultValueConfigurationCollection", ReplyAction="http://tempuri.org/IDataService/SaveJobDefaultValueConfigurationCollectionRespon" +
            "se")]
        System.IAsyncResult BeginSaveJobDefaultValueConfigurationCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveJobDefaultValueConfigurationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FillJobDefaultValuesCollection", ReplyAction="http://tempuri.org/IDataService/FillJobDefaultValuesCollectionResponse")]
        System.IAsyncResult BeginFillJobDefaultValuesCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState);
        
        string EndFillJobDefaultValuesCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobDefaultValues", ReplyAction="http://tempuri.org/IDataService/FetchJobDefaultValuesResponse")]
        System.IAsyncResult BeginFetchJobDefaultValues(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDefaultValues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobDefaultValues", ReplyAction="http://tempuri.org/IDataService/SaveJobDefaultValuesResponse")]
        System.IAsyncResult BeginSaveJobDefaultValues(global::Pelratia.AdvancedServices.Settings.JobDefaultValues instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobDefaultValues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteJobDefaultValues", ReplyAction="http://tempuri.org/IDataService/DeleteJobDefaultValuesResponse")]
        System.IAsyncResult BeginDeleteJobDefaultValues(global::Pelratia.AdvancedServices.Settings.JobDefaultValues instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobDefaultValues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriversCurrentTachoAnalysis", ReplyAction="http://tempuri.org/IDataService/FetchDriversCurrentTachoAnalysisResponse")]
        System.IAsyncResult BeginFetchDriversCurrentTachoAnalysis(int companyId, long driverId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriversCurrentTachoAnalysis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriversTachoPeriodTotals", ReplyAction="http://tempuri.org/IDataService/FetchDriversTachoPeriodTotalsResponse")]
        System.IAsyncResult BeginFetchDriversTachoPeriodTotals(int companyId, long driverId, global::Pelratia.AdvancedServices.Tracking.TachoPeriodType type, int numOfPeriods, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriversTachoPeriodTotals(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriverTachoPeriodTotalsInDateRange", ReplyAction="http://tempuri.org/IDataService/FetchDriverTachoPeriodTotalsInDateRangeResponse")]
        System.IAsyncResult BeginFetchDriverTachoPeriodTotalsInDateRange(int companyId, long driverId, global::Pelratia.AdvancedServices.Tracking.TachoPeriodType type, System.DateTime fromDate, System.DateTime toDate, bool includeRests, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverTachoPeriodTotalsInDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTachoEventsBetweenIds", ReplyAction="http://tempuri.org/IDataService/FetchTachoEventsBetweenIdsResponse")]
        System.IAsyncResult BeginFetchTachoEventsBetweenIds(int companyId, long driverId, long startId, long endId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTachoEventsBetweenIds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDrivingLimits", ReplyAction="http://tempuri.org/IDataService/FetchDrivingLimitsResponse")]
        System.IAsyncResult BeginFetchDrivingLimits(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDrivingLimits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriversWorkingTimeDirectiveLimits", ReplyAction="http://tempuri.org/IDataService/FetchDriversWorkingTimeDirectiveLimitsResponse")]
        System.IAsyncResult BeginFetchDriversWorkingTimeDirectiveLimits(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriversWorkingTimeDirectiveLimits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriversRestAndBreakCompliance", ReplyAction="http://tempuri.org/IDataService/FetchDriversRestAndBreakComplianceResponse")]
        System.IAsyncResult BeginFetchDriversRestAndBreakCompliance(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriversRestAndBreakCompliance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriversWTDBreaksCompliance", ReplyAction="http://tempuri.org/IDataService/FetchDriversWTDBreaksComplianceResponse")]
        System.IAsyncResult BeginFetchDriversWTDBreaksCompliance(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriversWTDBreaksCompliance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/RecordHereRoutingCharge", ReplyAction="http://tempuri.org/IDataService/RecordHereRoutingChargeResponse")]
        System.IAsyncResult BeginRecordHereRoutingCharge(int companyId, long unitId, System.AsyncCallback callback, object asyncState);
        
        void EndRecordHereRoutingCharge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchViaProductCollection", ReplyAction="http://tempuri.org/IDataService/FetchViaProductCollectionResponse")]
        System.IAsyncResult BeginFetchViaProductCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchViaProductCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchViaProduct", ReplyAction="http://tempuri.org/IDataService/FetchViaProductResponse")]
        System.IAsyncResult BeginFetchViaProduct(Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier, System.AsyncCallback callback, object asyncState);
        
        string EndFetchViaProduct(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchViaComponentCollection", ReplyAction="http://tempuri.org/IDataService/FetchViaComponentCollectionResponse")]
        System.IAsyncResult BeginFetchViaComponentCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchViaComponentCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchViaComponent", ReplyAction="http://tempuri.org/IDataService/FetchViaComponentResponse")]
        System.IAsyncResult BeginFetchViaComponent(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchViaComponent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveViaComponent", ReplyAction="http://tempuri.org/IDataService/SaveViaComponentResponse")]
        System.IAsyncResult BeginSaveViaComponent(Pelratia.AdvancedServices.Settings.Component component, System.AsyncCallback callback, object asyncState);
        
        string EndSaveViaComponent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteViaComponent", ReplyAction="http://tempuri.org/IDataService/DeleteViaComponentResponse")]
        System.IAsyncResult BeginDeleteViaComponent(Pelratia.AdvancedServices.Settings.Component component, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteViaComponent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUserGroupForCompany", ReplyAction="http://tempuri.org/IDataService/FetchUserGroupForCompanyResponse")]
        System.IAsyncResult BeginFetchUserGroupForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserGroupForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUserGroup", ReplyAction="http://tempuri.org/IDataService/FetchUserGroupResponse")]
        System.IAsyncResult BeginFetchUserGroup(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveUserGroup", ReplyAction="http://tempuri.org/IDataService/SaveUserGroupResponse")]
        System.IAsyncResult BeginSaveUserGroup(Pelratia.AdvancedServices.Settings.UserGroup userGroup, System.AsyncCallback callback, object asyncState);
        
        string EndSaveUserGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteUserGroup", ReplyAction="http://tempuri.org/IDataService/DeleteUserGroupResponse")]
        System.IAsyncResult BeginDeleteUserGroup(Pelratia.AdvancedServices.Settings.UserGroup userGroup, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUserGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLoggedInUsersUserGroupForProduct", ReplyAction="http://tempuri.org/IDataService/FetchLoggedInUsersUserGroupForProductResponse")]
        System.IAsyncResult BeginFetchLoggedInUsersUserGroupForProduct(long userId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLoggedInUsersUserGroupForProduct(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchReportDefinitionWithUsers", ReplyAction="http://tempuri.org/IDataService/FetchReportDefinitionWithUsersResponse")]
        System.IAsyncResult BeginFetchReportDefinitionWithUsers(int companyId, long reportId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportDefinitionWithUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchReportDefinitionCollection", ReplyAction="http://tempuri.org/IDataService/FetchReportDefinitionCollectionResponse")]
        System.IAsyncResult BeginFetchReportDefinitionCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportDefinitionCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchScheduledReportDefinitionCollection", ReplyAction="http://tempuri.org/IDataService/FetchScheduledReportDefinitionCollectionResponse")]
        System.IAsyncResult BeginFetchScheduledReportDefinitionCollection(bool timedOnly, System.AsyncCallback callback, object asyncState);
        
        string EndFetchScheduledReportDefinitionCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveReportDefinition", ReplyAction="http://tempuri.org/IDataService/SaveReportDefinitionResponse")]
        System.IAsyncResult BeginSaveReportDefinition(Pelratia.AdvancedServices.Settings.ReportDefinition report, System.AsyncCallback callback, object asyncState);
        
        string EndSaveReportDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteReportDefinition", ReplyAction="http://tempuri.org/IDataService/DeleteReportDefinitionResponse")]
        System.IAsyncResult BeginDeleteReportDefinition(Pelratia.AdvancedServices.Settings.ReportDefinition report, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteReportDefinition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchReportUserRestrictions", ReplyAction="http://tempuri.org/IDataService/FetchReportUserRestrictionsResponse")]
        System.IAsyncResult BeginFetchReportUserRestrictions(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportUserRestrictions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchReportUserRestrictionsForCompany", ReplyAction="http://tempuri.org/IDataService/FetchReportUserRestrictionsForCompanyResponse")]
        System.IAsyncResult BeginFetchReportUserRestrictionsForCompany(int companyId, long reportId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchReportUserRestrictionsForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriverHoursForPeriod", ReplyAction="http://tempuri.org/IDataService/FetchDriverHoursForPeriodResponse")]
        System.IAsyncResult BeginFetchDriverHoursForPeriod(int companyId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverHoursForPeriod(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriverWorkingPattern", ReplyAction="http://tempuri.org/IDataService/FetchDriverWorkingPatternResponse")]
        System.IAsyncResult BeginFetchDriverWorkingPattern(long driverId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverWorkingPattern(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriverDailyEventDuration", ReplyAction="http://tempuri.org/IDataService/FetchDriverDailyEventDurationResponse")]
        System.IAsyncResult BeginFetchDriverDailyEventDuration(long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDailyEventDuration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriverHoursDetailCollection", ReplyAction="http://tempuri.org/IDataService/FetchDriverHoursDetailCollectionResponse")]
        System.IAsyncResult BeginFetchDriverHoursDetailCollection(long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverHoursDetailCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchFuelTypeCollection", ReplyAction="http://tempuri.org/IDataService/FetchFuelTypeCollectionResponse")]
        System.IAsyncResult BeginFetchFuelTypeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFuelTypeCollection(System.IAsyncResult result);
        
    }
}
