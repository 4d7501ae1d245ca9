#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        public object Clone() {
            return this.MemberwiseClone();
        }

        public SecureDataServiceClient() {
        }

        public SecureDataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager 
                    = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager 
                    = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains" +
                            " an HttpCookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<ValidateTrafficAreaCodeUniqueCompletedEventArgs> ValidateTrafficAreaCodeUniqueCompleted;

        public event System.EventHandler<FetchJobDefaultValueConfigurationCollectionCompletedEventArgs> FetchJobDefaultValueConfigurationCollectionCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveJobDefaultValueConfigurationCollectionCompleted;

        public event System.EventHandler<FillJobDefaultValuesCollectionCompletedEventArgs> FillJobDefaultValuesCollectionCompleted;

        public event System.EventHandler<FetchJobDefaultValuesCompletedEventArgs> FetchJobDefaultValuesCompleted;

        public event System.EventHandler<SaveJobDefaultValuesCompletedEventArgs> SaveJobDefaultValuesCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobDefaultValuesCompleted;

        public event System.EventHandler<FetchDriversCurrentTachoAnalysisCompletedEventArgs> FetchDriversCurrentTachoAnalysisCompleted;

        public event System.EventHandler<FetchDriversTachoPeriodTotalsCompletedEventArgs> FetchDriversTachoPeriodTotalsCompleted;

        public event System.EventHandler<FetchDriverTachoPeriodTotalsInDateRangeCompletedEventArgs> FetchDriverTachoPeriodTotalsInDateRangeCompleted;

        public event System.EventHandler<FetchTachoEventsBetweenIdsCompletedEventArgs> FetchTachoEventsBetweenIdsCompleted;

        public event System.EventHandler<FetchDrivingLimitsCompletedEventArgs> FetchDrivingLimitsCompleted;

        public event System.EventHandler<FetchDriversWorkingTimeDirectiveLimitsCompletedEventArgs> FetchDriversWorkingTimeDirectiveLimitsCompleted;

        public event System.EventHandler<FetchDriversRestAndBreakComplianceCompletedEventArgs> FetchDriversRestAndBreakComplianceCompleted;

        public event System.EventHandler<FetchDriversWTDBreaksComplianceCompletedEventArgs> FetchDriversWTDBreaksComplianceCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RecordHereRoutingChargeCompleted;

        public event System.EventHandler<FetchViaProductCollectionCompletedEventArgs> FetchViaProductCollectionCompleted;

        public event System.EventHandler<FetchViaProductCompletedEventArgs> FetchViaProductCompleted;

        public event System.EventHandler<FetchViaComponentCollectionCompletedEventArgs> FetchViaComponentCollectionCompleted;

        public event System.EventHandler<FetchViaComponentCompletedEventArgs> FetchViaComponentCompleted;

        public event System.EventHandler<SaveViaComponentCompletedEventArgs> SaveViaComponentCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteViaComponentCompleted;

        public event System.EventHandler<FetchUserGroupForCompanyCompletedEventArgs> FetchUserGroupForCompanyCompleted;

        public event System.EventHandler<FetchUserGroupCompletedEventArgs> FetchUserGroupCompleted;

        public event System.EventHandler<SaveUserGroupCompletedEventArgs> SaveUserGroupCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteUserGroupCompleted;

        public event System.EventHandler<FetchLoggedInUsersUserGroupForProductCompletedEventArgs> FetchLoggedInUsersUserGroupForProductCompleted;

        public event System.EventHandler<FetchUserBelongsToGroupForProductCompletedEventArgs> FetchUserBelongsToGroupForProductCompleted;

        public event System.EventHandler<FetchDiaryPageFilterCollectionCompletedEventArgs> FetchDiaryPageFilterCollectionCompleted;

        public event System.EventHandler<ValidateDiaryPageQueryTypeCompletedEventArgs> ValidateDiaryPageQueryTypeCompleted;

        public event System.EventHandler<FetchDiaryPageFilterCompletedEventArgs> FetchDiaryPageFilterCompleted;

        public event System.EventHandler<SaveDiaryPageFilterCompletedEventArgs> SaveDiaryPageFilterCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDiaryPageFilterCompleted;

        public event System.EventHandler<FetchTrafficLocationCollectionCompletedEventArgs> FetchTrafficLocationCollectionCompleted;

        public event System.EventHandler<FetchTrafficLocationByPostcodeCompletedEventArgs> FetchTrafficLocationByPostcodeCompleted;

        public event System.EventHandler<FetchManifestsSettingsArchiveCompletedEventArgs> FetchManifestsSettingsArchiveCompleted;

        public event System.EventHandler<SaveManifestsSettingsArchiveCompletedEventArgs> SaveManifestsSettingsArchiveCompleted;

        public event System.EventHandler<ApplyManifestsSettingsToCompanyCompletedEventArgs> ApplyManifestsSettingsToCompanyCompleted;

        public event System.EventHandler<FetchCurrentManifestsSettingsCompletedEventArgs> FetchCurrentManifestsSettingsCompleted;

        public event System.EventHandler<FetchMobileDeviceDetailsCollectionCompletedEventArgs> FetchMobileDeviceDetailsCollectionCompleted;

        public event System.EventHandler<FetchMobileDeviceDetailsCompletedEventArgs> FetchMobileDeviceDetailsCompleted;

        public event System.EventHandler<FetchNortetecDistributionHubCompletedEventArgs> FetchNortetecDistributionHubCompleted;

        public event System.EventHandler<SaveNortetecDistributionHubCompletedEventArgs> SaveNortetecDistributionHubCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteNortetecDistributionHubCompleted;

        public event System.EventHandler<FetchNortetecDistributionHubCollectionCompletedEventArgs> FetchNortetecDistributionHubCollectionCompleted;

        public event System.EventHandler<FetchNortetecBulkJobSettingCompletedEventArgs> FetchNortetecBulkJobSettingCompleted;

        public event System.EventHandler<SaveNortetecBulkJobSettingCompletedEventArgs> SaveNortetecBulkJobSettingCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteNortetecBulkJobSettingCompleted;

        public event System.EventHandler<FetchNortetecBulkJobSettingCollectionCompletedEventArgs> FetchNortetecBulkJobSettingCollectionCompleted;

        public event System.EventHandler<ValidateBulkJobSettingForCustomerCompletedEventArgs> ValidateBulkJobSettingForCustomerCompleted;

        public event System.EventHandler<FetchTachoDataAvailableForDownloadCompletedEventArgs> FetchTachoDataAvailableForDownloadCompleted;

        public event System.EventHandler<DownloadTachoDataFilesCompletedEventArgs> DownloadTachoDataFilesCompleted;

        public event System.EventHandler<FetchVehicleDownloadScheduleCollectionCompletedEventArgs> FetchVehicleDownloadScheduleCollectionCompleted;

        public event System.EventHandler<FetchDriverDownloadScheduleCollectionCompletedEventArgs> FetchDriverDownloadScheduleCollectionCompleted;

        public event System.EventHandler<FetchDownloadScheduleCompletedEventArgs> FetchDownloadScheduleCompleted;

        public event System.EventHandler<SaveDownloadScheduleCompletedEventArgs> SaveDownloadScheduleCompleted;

        public event System.EventHandler<ScheduleVehicleTachoDataRequestCompletedEventArgs> ScheduleVehicleTachoDataRequestCompleted;

        public event System.EventHandler<ScheduleDriverTachoDataRequestCompletedEventArgs> ScheduleDriverTachoDataRequestCompleted;

        public event System.EventHandler<FetchRequestCommandCollectionForAssetCompletedEventArgs> FetchRequestCommandCollectionForAssetCompleted;

        public event System.EventHandler<FetchTachoThresholdCompletedEventArgs> FetchTachoThresholdCompleted;

        public event System.EventHandler<SaveTachoThresholdCompletedEventArgs> SaveTachoThresholdCompleted;

        public event System.EventHandler<CheckIfTachoThresholdExistsCompletedEventArgs> CheckIfTachoThresholdExistsCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTachoThresholdCompleted;

        public event System.EventHandler<FetchTachoThresholdCollectionCompletedEventArgs> FetchTachoThresholdCollectionCompleted;

        public event System.EventHandler<FetchApplicationPageHintCollectionCompletedEventArgs> FetchApplicationPageHintCollectionCompleted;

        public event System.EventHandler<FetchApplicationPageHintByApplicationCollectionCompletedEventArgs> FetchApplicationPageHintByApplicationCollectionCompleted;

        public event System.EventHandler<FetchApplicationPageHintCompletedEventArgs> FetchApplicationPageHintCompleted;

        public event System.EventHandler<SaveApplicationPageHintCompletedEventArgs> SaveApplicationPageHintCompleted;

        public event System.EventHandler<CheckIfApplicationPageHintExistsCompletedEventArgs> CheckIfApplicationPageHintExistsCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteApplicationPageHintCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveUserSettingsCollectionCompleted;

        public event System.EventHandler<NavigationDeviceRoutedCompletedEventArgs> NavigationDeviceRoutedCompleted;

        public event System.EventHandler<FetchDeviceLicenseWrapperCompletedEventArgs> FetchDeviceLicenseWrapperCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDeviceLicenseCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveDriverPlaceCollectionCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveNavigationETACompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DriverNavigationFinishCompleted;

        public event System.EventHandler<FetchArrivalsBoardPendingCompletedEventArgs> FetchArrivalsBoardPendingCompleted;

        public event System.EventHandler<FetchArrivalsBoardArrivedCompletedEventArgs> FetchArrivalsBoardArrivedCompleted;

        public event System.EventHandler<FetchArrivalsBoardGridStatesCompletedEventArgs> FetchArrivalsBoardGridStatesCompleted;

        public event System.EventHandler<FetchCompanyAuditsCompletedEventArgs> FetchCompanyAuditsCompleted;

        public event System.EventHandler<FetchCompanyAuditsByUserCompletedEventArgs> FetchCompanyAuditsByUserCompleted;

        public event System.EventHandler<FetchEncryptionKeyCompletedEventArgs> FetchEncryptionKeyCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CancelCalririaOrderLineCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DepartCalririaOrderLineCompleted;

        public event System.EventHandler<ValidateCalririaOrderLineCompletedEventArgs> ValidateCalririaOrderLineCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeEmployeePasswordCompleted;

        public event System.EventHandler<ValidateUserPasswordCompletedEventArgs> ValidateUserPasswordCompleted;

        public event System.EventHandler<ValidateEmployeePasswordCompletedEventArgs> ValidateEmployeePasswordCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeUserPasswordCompleted;

        public event System.EventHandler<UploadCSVDataCompletedEventArgs> UploadCSVDataCompleted;

        public event System.EventHandler<UploadTrafficAddressesCompletedEventArgs> UploadTrafficAddressesCompleted;

        public event System.EventHandler<FetchJobStageDetailCompletedEventArgs> FetchJobStageDetailCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveMessageInCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveMessageInCollectionCompleted;

        public event System.EventHandler<FetchMessagesInCompletedEventArgs> FetchMessagesInCompleted;

        public event System.EventHandler<FetchMessagesInByLoadCompletedEventArgs> FetchMessagesInByLoadCompleted;

        public event System.EventHandler<FetchJobShortageCollectionCompletedEventArgs> FetchJobShortageCollectionCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveJobShortageCollectionCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveJobStageAmendmentCompleted;

        public event System.EventHandler<FetchEventNotificationCollectionCompletedEventArgs> FetchEventNotificationCollectionCompleted;

        public event System.EventHandler<FetchEventNotificationCollectionByNotificationTypeCompletedEventArgs> FetchEventNotificationCollectionByNotificationTypeCompleted;

        public event System.EventHandler<FetchEventNotificationCollectionByEventTypeCompletedEventArgs> FetchEventNotificationCollectionByEventTypeCompleted;

        public event System.EventHandler<FetchEventNotificationCompletedEventArgs> FetchEventNotificationCompleted;

        public event System.EventHandler<SaveEventNotificationCompletedEventArgs> SaveEventNotificationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteEventNotificationCompleted;

        public event System.EventHandler<FetchEventNotificationTypeCollectionCompletedEventArgs> FetchEventNotificationTypeCollectionCompleted;

        public event System.EventHandler<FetchJobStatusCollectionCompletedEventArgs> FetchJobStatusCollectionCompleted;

        public event System.EventHandler<FetchJobStatusCompletedEventArgs> FetchJobStatusCompleted;

        public event System.EventHandler<FetchJobStatusesCompletedEventArgs> FetchJobStatusesCompleted;

        public event System.EventHandler<FetchJobStatusToEditCompletedEventArgs> FetchJobStatusToEditCompleted;

        public event System.EventHandler<SaveJobStatusCompletedEventArgs> SaveJobStatusCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobStatusCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PushJobStatusCollectionToSubcontractorsCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PushJobStatusCollectionToDriversCompleted;

        public event System.EventHandler<FetchGeofenceAlertNotificationKeywordCollectionCompletedEventArgs> FetchGeofenceAlertNotificationKeywordCollectionCompleted;

        public event System.EventHandler<FetchGeofenceAlertNotificationCollectionCompletedEventArgs> FetchGeofenceAlertNotificationCollectionCompleted;

        public event System.EventHandler<FetchGeofenceAlertNotificationCompletedEventArgs> FetchGeofenceAlertNotificationCompleted;

        public event System.EventHandler<SaveGeofenceAlertNotificationCompletedEventArgs> SaveGeofenceAlertNotificationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceAlertNotificationCompleted;

        public event System.EventHandler<FetchGeofenceErrorNotificationDepotsCompletedEventArgs> FetchGeofenceErrorNotificationDepotsCompleted;

        public event System.EventHandler<FetchGeofenceErrorNotificationDepotCompletedEventArgs> FetchGeofenceErrorNotificationDepotCompleted;

        public event System.EventHandler<SaveGeofenceErrorNotificationDepotCompletedEventArgs> SaveGeofenceErrorNotificationDepotCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceErrorNotificationDepotCompleted;

        public event System.EventHandler<SaveRSSFeedCompletedEventArgs> SaveRSSFeedCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteRSSFeedCompleted;

        public event System.EventHandler<FetchRSSFeedCompletedEventArgs> FetchRSSFeedCompleted;

        public event System.EventHandler<FetchRSSFeedsCompletedEventArgs> FetchRSSFeedsCompleted;

        public event System.EventHandler<FetchRSSFeedsWithShortLoadCompletedEventArgs> FetchRSSFeedsWithShortLoadCompleted;

        public event System.EventHandler<FetchRSSFeedInfosWithShortLoadCompletedEventArgs> FetchRSSFeedInfosWithShortLoadCompleted;

        public event System.EventHandler<FetchAllRSSFeedItemsCompletedEventArgs> FetchAllRSSFeedItemsCompleted;

        public event System.EventHandler<FetchRSSFeedItemsCompletedEventArgs> FetchRSSFeedItemsCompleted;

        public event System.EventHandler<FetchRSSFeedItemsForFeedCompletedEventArgs> FetchRSSFeedItemsForFeedCompleted;

        public event System.EventHandler<TestRSSFeedCompletedEventArgs> TestRSSFeedCompleted;

        public event System.EventHandler<FetchRSSFeedErrorsCompletedEventArgs> FetchRSSFeedErrorsCompleted;

        public event System.EventHandler<FetchRSSFeedErrorCompletedEventArgs> FetchRSSFeedErrorCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteRSSFeedErrorCompleted;

        public event System.EventHandler<FetchEventHistoryForUnitCompletedEventArgs> FetchEventHistoryForUnitCompleted;

        public event System.EventHandler<FetchTrackingStatusDurationCollectionforUnitCompletedEventArgs> FetchTrackingStatusDurationCollectionforUnitCompleted;

        public event System.EventHandler<FetchTrackingStatusDurationStillInProgressCompletedEventArgs> FetchTrackingStatusDurationStillInProgressCompleted;

        public event System.EventHandler<FetchLocationHistoryMaxMinsForUnitCompletedEventArgs> FetchLocationHistoryMaxMinsForUnitCompleted;

        public event System.EventHandler<FetchVehicleStopsForUnitCompletedEventArgs> FetchVehicleStopsForUnitCompleted;

        public event System.EventHandler<FetchDashboardOptionsCompletedEventArgs> FetchDashboardOptionsCompleted;

        public event System.EventHandler<SaveDashboardOptionsCompletedEventArgs> SaveDashboardOptionsCompleted;

        public event System.EventHandler<FetchDeepAnalysisCollectionCompletedEventArgs> FetchDeepAnalysisCollectionCompleted;

        public event System.EventHandler<FetchTreeMenuCollectionCompletedEventArgs> FetchTreeMenuCollectionCompleted;

        public event System.EventHandler<FetchUsersTreeMenuToEditCompletedEventArgs> FetchUsersTreeMenuToEditCompleted;

        public event System.EventHandler<CheckIfUserTreeMenuExistsCompletedEventArgs> CheckIfUserTreeMenuExistsCompleted;

        public event System.EventHandler<FetchUsersMasterTreeMenuCompletedEventArgs> FetchUsersMasterTreeMenuCompleted;

        public event System.EventHandler<SaveTreeMenuCompletedEventArgs> SaveTreeMenuCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTreeMenuCompleted;

        public event System.EventHandler<FetchUsersTreeMenuCompletedEventArgs> FetchUsersTreeMenuCompleted;

        public event System.EventHandler<FetchUsersTreeMenuCollectionCompletedEventArgs> FetchUsersTreeMenuCollectionCompleted;

        public event System.EventHandler<FetchUsersMenuFavoritesCompletedEventArgs> FetchUsersMenuFavoritesCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveUsersMenuFavouritesCompleted;

        public event System.EventHandler<SaveJobQuickSearchCriteriaCompletedEventArgs> SaveJobQuickSearchCriteriaCompleted;

        public event System.EventHandler<FetchFuelDropItemCollectionCompletedEventArgs> FetchFuelDropItemCollectionCompleted;

        public event System.EventHandler<FetchFuelDropTrackingEventsCompletedEventArgs> FetchFuelDropTrackingEventsCompleted;

        public event System.EventHandler<FetchLoadJobDailyCountsCompletedEventArgs> FetchLoadJobDailyCountsCompleted;

        public event System.EventHandler<FetchDailyJobStatisticsCompletedEventArgs> FetchDailyJobStatisticsCompleted;

        public event System.EventHandler<StatusChangeLoadCompletedEventArgs> StatusChangeLoadCompleted;

        public event System.EventHandler<StatusChangeMultipleJobsCompletedEventArgs> StatusChangeMultipleJobsCompleted;

        public event System.EventHandler<FetchMessageInCollectionForJobCompletedEventArgs> FetchMessageInCollectionForJobCompleted;

        public event System.EventHandler<FetchDeliveryRouteCollectionCompletedEventArgs> FetchDeliveryRouteCollectionCompleted;

        public event System.EventHandler<SaveDeliveryRouteCompletedEventArgs> SaveDeliveryRouteCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDeliveryRouteCompleted;

        public event System.EventHandler<FetchJobStageCollectionByJobGuidCompletedEventArgs> FetchJobStageCollectionByJobGuidCompleted;

        public event System.EventHandler<FetchJobStageCollectionByJobNumberCompletedEventArgs> FetchJobStageCollectionByJobNumberCompleted;

        public event System.EventHandler<FetchTargetSiteCollectionCompletedEventArgs> FetchTargetSiteCollectionCompleted;

        public event System.EventHandler<FetchTargetSiteCompletedEventArgs> FetchTargetSiteCompleted;

        public event System.EventHandler<SaveTargetSiteCompletedEventArgs> SaveTargetSiteCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTargetSiteCompleted;

        public event System.EventHandler<FetchJourneyInformationCollectionCompletedEventArgs> FetchJourneyInformationCollectionCompleted;

        public event System.EventHandler<ZipFolderCompletedEventArgs> ZipFolderCompleted;

        public event System.EventHandler<ZipFileCollectionCompletedEventArgs> ZipFileCollectionCompleted;

        public event System.EventHandler<FetchPostcodeDeliverySlotCollectionCompletedEventArgs> FetchPostcodeDeliverySlotCollectionCompleted;

        public event System.EventHandler<FetchPostcodeDeliverySlotCompletedEventArgs> FetchPostcodeDeliverySlotCompleted;

        public event System.EventHandler<SavePostcodeDeliverySlotCompletedEventArgs> SavePostcodeDeliverySlotCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePostcodeDeliverySlotCompleted;

        public event System.EventHandler<FetchServerVersionCompletedEventArgs> FetchServerVersionCompleted;

        public event System.EventHandler<FetchJargonCollectionCompletedEventArgs> FetchJargonCollectionCompleted;

        public event System.EventHandler<FetchJargonCompletedEventArgs> FetchJargonCompleted;

        public event System.EventHandler<JargonExistsCompletedEventArgs> JargonExistsCompleted;

        public event System.EventHandler<SaveJargonCompletedEventArgs> SaveJargonCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJargonCompleted;

        public event System.EventHandler<FetchJargonForUserCompletedEventArgs> FetchJargonForUserCompleted;

        public event System.EventHandler<FetchJargonKeyCollectionCompletedEventArgs> FetchJargonKeyCollectionCompleted;

        public event System.EventHandler<FetchTrackingSessionCompletedEventArgs> FetchTrackingSessionCompleted;

        public event System.EventHandler<FetchTrackedUnitCompletedEventArgs> FetchTrackedUnitCompleted;

        public event System.EventHandler<FetchTrackedUnitAtSpecifiedTimeCompletedEventArgs> FetchTrackedUnitAtSpecifiedTimeCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveUserFavouriteTrafficFeedCompleted;

        public event System.EventHandler<FetchManifestsForVehicleCollectionCompletedEventArgs> FetchManifestsForVehicleCollectionCompleted;

        public event System.EventHandler<FetchPeerGroupCollectionCompletedEventArgs> FetchPeerGroupCollectionCompleted;

        public event System.EventHandler<FetchPeerGroupCompletedEventArgs> FetchPeerGroupCompleted;

        public event System.EventHandler<SavePeerGroupCompletedEventArgs> SavePeerGroupCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePeerGroupCompleted;

        public event System.EventHandler<FetchDrivrPeerGroupForDriverCompletedEventArgs> FetchDrivrPeerGroupForDriverCompleted;

        public event System.EventHandler<FetchCompanyThemeCollectionCompletedEventArgs> FetchCompanyThemeCollectionCompleted;

        public event System.EventHandler<FetchCompanyThemeCollectionForDesktopCompletedEventArgs> FetchCompanyThemeCollectionForDesktopCompleted;

        public event System.EventHandler<FetchCompanyThemeCompletedEventArgs> FetchCompanyThemeCompleted;

        public event System.EventHandler<SaveCompanyThemeCompletedEventArgs> SaveCompanyThemeCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCompanyThemeCompleted;

        public event System.EventHandler<FetchCustomerAreaCollectionCompletedEventArgs> FetchCustomerAreaCollectionCompleted;

        public event System.EventHandler<FetchCustomerAreaCompletedEventArgs> FetchCustomerAreaCompleted;

        public event System.EventHandler<SaveCustomerAreaCompletedEventArgs> SaveCustomerAreaCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCustomerAreaCompleted;

        public event System.EventHandler<ValidateCustomerAreaCodeUniqueCompletedEventArgs> ValidateCustomerAreaCodeUniqueCompleted;

        public event System.EventHandler<FetchTrafficAreaCollectionCompletedEventArgs> FetchTrafficAreaCollectionCompleted;

        public event System.EventHandler<FetchTrafficAreaCompletedEventArgs> FetchTrafficAreaCompleted;

        public event System.EventHandler<SaveTrafficAreaCompletedEventArgs> SaveTrafficAreaCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTrafficAreaCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePerformanceMatrixCompleted;

        public event System.EventHandler<CopyPerformanceMatrixCompletedEventArgs> CopyPerformanceMatrixCompleted;

        public event System.EventHandler<FetchWeeklyPerformanceBandCollectionCompletedEventArgs> FetchWeeklyPerformanceBandCollectionCompleted;

        public event System.EventHandler<FetchPerformanceMatrixTemplateCollectionCompletedEventArgs> FetchPerformanceMatrixTemplateCollectionCompleted;

        public event System.EventHandler<FetchPerformanceMatrixTemplateCompletedEventArgs> FetchPerformanceMatrixTemplateCompleted;

        public event System.EventHandler<SavePerformanceMatrixTemplateCompletedEventArgs> SavePerformanceMatrixTemplateCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePerformanceMatrixTemplateCompleted;

        public event System.EventHandler<FetchPerformaceIndicatorMaskCollectionCompletedEventArgs> FetchPerformaceIndicatorMaskCollectionCompleted;

        public event System.EventHandler<FetchMatrixComponentCollectionCompletedEventArgs> FetchMatrixComponentCollectionCompleted;

        public event System.EventHandler<FetchNewsCompletedEventArgs> FetchNewsCompleted;

        public event System.EventHandler<SaveNewsCompletedEventArgs> SaveNewsCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteNewsCompleted;

        public event System.EventHandler<FetchNewsEditableCollectionCompletedEventArgs> FetchNewsEditableCollectionCompleted;

        public event System.EventHandler<FetchNewsDisplayCollectionCompletedEventArgs> FetchNewsDisplayCollectionCompleted;

        public event System.EventHandler<FetchTimedReportCompletedEventArgs> FetchTimedReportCompleted;

        public event System.EventHandler<SaveTimedReportCompletedEventArgs> SaveTimedReportCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTimedReportCompleted;

        public event System.EventHandler<FetchTimedReportCollectionCompletedEventArgs> FetchTimedReportCollectionCompleted;

        public event System.EventHandler<FetchTimedBehaviourReportCompletedEventArgs> FetchTimedBehaviourReportCompleted;

        public event System.EventHandler<SaveTimedBehaviourReportCompletedEventArgs> SaveTimedBehaviourReportCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTimedBehaviourReportCompleted;

        public event System.EventHandler<FetchTimedBehaviourReportCollectionCompletedEventArgs> FetchTimedBehaviourReportCollectionCompleted;
    }
}

#pragma warning restore 1591
