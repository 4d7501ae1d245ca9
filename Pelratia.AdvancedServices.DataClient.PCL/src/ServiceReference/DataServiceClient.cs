/*
 * Wraps a remote data service as a WCF client. ClientBase<IDataService> holds the endpoint and the
 * channel, and this class adds a shallow Clone, access to the HTTP cookie container, and a
 * completion event for each named asynchronous operation. Cookie access goes through the inner
 * channel every time, and reaching that channel builds it. For that reason the binding and address
 * passed to the constructor have to be final before CookieContainer is read or written. Each
 * completion event uses one of two argument types. An operation-specific args type carries a
 * returned value. Plain AsyncCompletedEventArgs means the operation reports only success, failure
 * or cancellation.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Returns a shallow copy, so the copy shares the same endpoint, channel factory and inner
        /// channel as this instance rather than opening a new connection.
        /// </summary>
        public object Clone() {
             // MemberwiseClone also copies every event's delegate reference, so the clone starts
             // with the same subscribers. Delegates are immutable, so a handler added to or
             // removed from either object later changes only that object.
             return base.MemberwiseClone();
        }

        /// <summary>
        /// Uses the default endpoint from configuration; there must be exactly one endpoint for
        /// IDataService or construction fails.
        /// </summary>
        public DataServiceClient() {
        }
        
        /// <summary>
        /// Builds the endpoint purely in code with no configuration lookup. For the CookieContainer
        /// property to work, the binding passed here must include an
        /// HttpCookieContainerBindingElement.
        /// </summary>
        public DataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Exposes the session cookies so a login cookie obtained on one call is sent on later
        /// calls. The same container can be shared between several clients to keep one session.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            // No field caches the cookie manager. The getter and the setter each ask the channel
            // for it on every access, so both always reflect what the current channel reports.
            get {
                // Reading InnerChannel creates the channel if it does not exist yet, which fixes
                // the endpoint. Change the binding or address before touching this property.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                // GetProperty returns null when the binding has no cookie-manager element.
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // A missing cookie manager is not an error when reading. Callers must handle
                    // null, because cookies are then not managed by the client.
                    return null;
                }
            }
            // The incoming value reaches the manager with no null check, so this class does not
            // reject null. What a null container then means is left to the channel.
            set {
                // The same lookup as the getter, so both sides agree on whether cookies are
                // supported for this binding.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                // The InnerChannel read above runs even when this branch goes on to throw. A
                // failed set therefore still creates the channel and fixes its endpoint.
                if ((httpCookieContainerManager != null)) {
                    // Replaces the container for later requests on this channel. Cookies already
                    // held in the old container are not carried over.
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Unlike the getter, setting fails loudly, so a session cookie is never
                    // silently dropped on a binding that cannot carry it.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCook" +
                            "ieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Each "Completed" event is raised once per finished asynchronous call of the same name.
        /// Handlers must check Error and Cancelled before reading any Result.
        /// </summary>
        public event System.EventHandler<FetchUserBelongsToGroupForProductCompletedEventArgs> FetchUserBelongsToGroupForProductCompleted;
        
        /// <summary>
        /// This is a field-like event, so += and -= are thread-safe. Adding the same handler twice
        /// makes it run twice for each completion, and -= removes one of those two copies.
        /// </summary>
        public event System.EventHandler<FetchDiaryPageFilterCollectionCompletedEventArgs> FetchDiaryPageFilterCollectionCompleted;
        
        /// <summary>
        /// This single-filter event is distinct from the collection event above. A handler attached
        /// here is not invoked when a collection fetch finishes, so a view that uses both calls
        /// needs both subscriptions.
        /// </summary>
        public event System.EventHandler<FetchDiaryPageFilterCompletedEventArgs> FetchDiaryPageFilterCompleted;
        
        /// <summary>
        /// The validation completes independently of any other call. If a save depends on its
        /// outcome, start the save from this handler. Starting it right after the validation call
        /// gives no order, because nothing in this class sequences the two completions.
        /// </summary>
        public event System.EventHandler<ValidateDiaryPageQueryTypeCompletedEventArgs> ValidateDiaryPageQueryTypeCompleted;
        
        /// <summary>
        /// A save reports through its own args type, while the delete just below reports only
        /// outcome fields. The two handlers therefore need different signatures.
        /// </summary>
        public event System.EventHandler<SaveDiaryPageFilterCompletedEventArgs> SaveDiaryPageFilterCompleted;
        
        /// <summary>
        /// Events typed with plain AsyncCompletedEventArgs belong to operations with no return
        /// value. They report only success, failure or cancellation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDiaryPageFilterCompleted;
        
        /// <summary>
        /// A handler written as a lambda can be removed with -= only through the same delegate
        /// instance. Keep that instance in a field if the subscription must end before the client
        /// is closed.
        /// </summary>
        public event System.EventHandler<FetchTrafficLocationCollectionCompletedEventArgs> FetchTrafficLocationCollectionCompleted;
        
        /// <summary>
        /// Fetching by postcode is a separate call from the full location collection above. Code
        /// that needs both results must handle two completions, which can arrive in either order.
        /// </summary>
        public event System.EventHandler<FetchTrafficLocationByPostcodeCompletedEventArgs> FetchTrafficLocationByPostcodeCompleted;
        
        public event System.EventHandler<FetchManifestsSettingsArchiveCompletedEventArgs> FetchManifestsSettingsArchiveCompleted;
        
        /// <summary>
        /// Saving the settings archive and applying settings to a company complete through
        /// different events. A handler on one receives nothing when the other finishes.
        /// </summary>
        public event System.EventHandler<SaveManifestsSettingsArchiveCompletedEventArgs> SaveManifestsSettingsArchiveCompleted;
        
        public event System.EventHandler<ApplyManifestsSettingsToCompanyCompletedEventArgs> ApplyManifestsSettingsToCompanyCompleted;
        
        /// <summary>
        /// A fetch of the current settings is its own call. Nothing in this class makes it wait for
        /// an earlier save or apply, so start it from that call's handler if it must observe the
        /// change.
        /// </summary>
        public event System.EventHandler<FetchCurrentManifestsSettingsCompletedEventArgs> FetchCurrentManifestsSettingsCompleted;
        
        public event System.EventHandler<FetchMobileDeviceDetailsCollectionCompletedEventArgs> FetchMobileDeviceDetailsCollectionCompleted;
        
        /// <summary>
        /// The single-device fetch and the device collection above use different args types, so one
        /// stored delegate cannot be attached to both events.
        /// </summary>
        public event System.EventHandler<FetchMobileDeviceDetailsCompletedEventArgs> FetchMobileDeviceDetailsCompleted;
        
        /// <summary>
        /// The distribution-hub events follow a fetch, save, delete, fetch-collection pattern. Only
        /// the delete is typed with plain AsyncCompletedEventArgs, so it is the only one of the
        /// four without a returned value.
        /// </summary>
        public event System.EventHandler<FetchNortetecDistributionHubCompletedEventArgs> FetchNortetecDistributionHubCompleted;
        
        public event System.EventHandler<SaveNortetecDistributionHubCompletedEventArgs> SaveNortetecDistributionHubCompleted;
        
        /// <summary>
        /// Every event typed with plain AsyncCompletedEventArgs shares one delegate type. A single
        /// method taking (object, AsyncCompletedEventArgs) can therefore be attached to this delete
        /// and to every other outcome-only event in the class.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteNortetecDistributionHubCompleted;
        
        public event System.EventHandler<FetchNortetecDistributionHubCollectionCompletedEventArgs> FetchNortetecDistributionHubCollectionCompleted;
        
        /// <summary>
        /// The bulk-job setting events repeat the hub pattern: fetch, save and collection use their
        /// own args types, and the delete reports only its outcome.
        /// </summary>
        public event System.EventHandler<FetchNortetecBulkJobSettingCompletedEventArgs> FetchNortetecBulkJobSettingCompleted;
        
        public event System.EventHandler<SaveNortetecBulkJobSettingCompletedEventArgs> SaveNortetecBulkJobSettingCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteNortetecBulkJobSettingCompleted;
        
        public event System.EventHandler<FetchNortetecBulkJobSettingCollectionCompletedEventArgs> FetchNortetecBulkJobSettingCollectionCompleted;
        
        /// <summary>
        /// Customer validation of a bulk-job setting is a separate call with its own args type. Run
        /// a dependent save from this handler so that the save sees the validation result first.
        /// </summary>
        public event System.EventHandler<ValidateBulkJobSettingForCustomerCompletedEventArgs> ValidateBulkJobSettingForCustomerCompleted;
        
        /// <summary>
        /// Checking what tacho data is available and downloading files are two asynchronous calls.
        /// If the download needs this result, start it from this handler rather than alongside the
        /// check.
        /// </summary>
        public event System.EventHandler<FetchTachoDataAvailableForDownloadCompletedEventArgs> FetchTachoDataAvailableForDownloadCompleted;
        
        /// <summary>
        /// The download and the availability check above have distinct delegate types. A delegate
        /// stored for one cannot be added to the other.
        /// </summary>
        public event System.EventHandler<DownloadTachoDataFilesCompletedEventArgs> DownloadTachoDataFilesCompleted;
        
        /// <summary>
        /// Vehicle and driver schedule collections complete through separate events even when both
        /// are requested together. A screen that shows both must wait for two completions.
        /// </summary>
        public event System.EventHandler<FetchVehicleDownloadScheduleCollectionCompletedEventArgs> FetchVehicleDownloadScheduleCollectionCompleted;
        
        public event System.EventHandler<FetchDriverDownloadScheduleCollectionCompletedEventArgs> FetchDriverDownloadScheduleCollectionCompleted;
        
        /// <summary>
        /// A single schedule is fetched through this event, and its save through the next one. A
        /// fetch started before the save completes is not held back by this class.
        /// </summary>
        public event System.EventHandler<FetchDownloadScheduleCompletedEventArgs> FetchDownloadScheduleCompleted;
        
        public event System.EventHandler<SaveDownloadScheduleCompletedEventArgs> SaveDownloadScheduleCompleted;
        
        /// <summary>
        /// Scheduling a vehicle request and scheduling a driver request each have their own
        /// completion, and neither event reports on the other's call.
        /// </summary>
        public event System.EventHandler<ScheduleVehicleTachoDataRequestCompletedEventArgs> ScheduleVehicleTachoDataRequestCompleted;
        
        public event System.EventHandler<ScheduleDriverTachoDataRequestCompletedEventArgs> ScheduleDriverTachoDataRequestCompleted;
        
        /// <summary>
        /// The request-command collection for an asset has its own args type, so its result is read
        /// from this event's arguments and not from any scheduling event above.
        /// </summary>
        public event System.EventHandler<FetchRequestCommandCollectionForAssetCompletedEventArgs> FetchRequestCommandCollectionForAssetCompleted;
        
        public event System.EventHandler<FetchTachoThresholdCompletedEventArgs> FetchTachoThresholdCompleted;
        
        public event System.EventHandler<SaveTachoThresholdCompletedEventArgs> SaveTachoThresholdCompleted;
        
        /// <summary>
        /// The existence check is its own call. Code that saves a threshold only when none exists
        /// should start the save from this handler, because both calls run asynchronously.
        /// </summary>
        public event System.EventHandler<CheckIfTachoThresholdExistsCompletedEventArgs> CheckIfTachoThresholdExistsCompleted;
        
        /// <summary>
        /// This delete reports only its outcome. After it succeeds, read the remaining thresholds
        /// through the collection fetch below.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTachoThresholdCompleted;
        
        public event System.EventHandler<FetchTachoThresholdCollectionCompletedEventArgs> FetchTachoThresholdCollectionCompleted;
        
        /// <summary>
        /// Page hints can be fetched as a full collection or, below, by application. Each call
        /// raises only its own event, with its own args type.
        /// </summary>
        public event System.EventHandler<FetchApplicationPageHintCollectionCompletedEventArgs> FetchApplicationPageHintCollectionCompleted;
        
        public event System.EventHandler<FetchApplicationPageHintByApplicationCollectionCompletedEventArgs> FetchApplicationPageHintByApplicationCollectionCompleted;
        
        public event System.EventHandler<FetchApplicationPageHintCompletedEventArgs> FetchApplicationPageHintCompleted;
        
        public event System.EventHandler<SaveApplicationPageHintCompletedEventArgs> SaveApplicationPageHintCompleted;
        
        /// <summary>
        /// The hint existence check resolves separately from the save above it, so a save that
        /// depends on it belongs in this handler.
        /// </summary>
        public event System.EventHandler<CheckIfApplicationPageHintExistsCompletedEventArgs> CheckIfApplicationPageHintExistsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteApplicationPageHintCompleted;
        
        /// <summary>
        /// Fetching a status for editing is separate from the save and delete that follow. The save
        /// reports through its own args, and the delete only through outcome fields.
        /// </summary>
        public event System.EventHandler<FetchJobStatusToEditCompletedEventArgs> FetchJobStatusToEditCompleted;
        
        public event System.EventHandler<SaveJobStatusCompletedEventArgs> SaveJobStatusCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobStatusCompleted;
        
        /// <summary>
        /// Both push operations return no result, so a handler can only learn that the push
        /// finished or raised an error, not what each recipient received.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PushJobStatusCollectionToSubcontractorsCompleted;
        
        /// <summary>
        /// Pushes to drivers and to subcontractors are separate calls with separate events. Code
        /// that needs both finished must count two completions and may see them in either order.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PushJobStatusCollectionToDriversCompleted;
        
        /// <summary>
        /// The keyword collection completes apart from the notification collection below, so a
        /// screen needing both handles two events.
        /// </summary>
        public event System.EventHandler<FetchGeofenceAlertNotificationKeywordCollectionCompletedEventArgs> FetchGeofenceAlertNotificationKeywordCollectionCompleted;
        
        public event System.EventHandler<FetchGeofenceAlertNotificationCollectionCompletedEventArgs> FetchGeofenceAlertNotificationCollectionCompleted;
        
        public event System.EventHandler<FetchGeofenceAlertNotificationCompletedEventArgs> FetchGeofenceAlertNotificationCompleted;
        
        public event System.EventHandler<SaveGeofenceAlertNotificationCompletedEventArgs> SaveGeofenceAlertNotificationCompleted;
        
        /// <summary>
        /// Deleting a geofence alert notification reports only its outcome. A fresh collection
        /// fetch is the way to see the list without it.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceAlertNotificationCompleted;
        
        /// <summary>
        /// The plural depots event and the singular depot event below use different args types, so
        /// one handler signature cannot serve both.
        /// </summary>
        public event System.EventHandler<FetchGeofenceErrorNotificationDepotsCompletedEventArgs> FetchGeofenceErrorNotificationDepotsCompleted;
        
        public event System.EventHandler<FetchGeofenceErrorNotificationDepotCompletedEventArgs> FetchGeofenceErrorNotificationDepotCompleted;
        
        public event System.EventHandler<SaveGeofenceErrorNotificationDepotCompletedEventArgs> SaveGeofenceErrorNotificationDepotCompleted;
        
        /// <summary>
        /// The depot delete is outcome-only, like the alert delete above. Both can share one
        /// (object, AsyncCompletedEventArgs) handler.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceErrorNotificationDepotCompleted;
        
        /// <summary>
        /// Saving a feed reports through its own args type, while the delete just below reports
        /// only outcome fields.
        /// </summary>
        public event System.EventHandler<SaveRSSFeedCompletedEventArgs> SaveRSSFeedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteRSSFeedCompleted;
        
        public event System.EventHandler<FetchRSSFeedCompletedEventArgs> FetchRSSFeedCompleted;
        
        public event System.EventHandler<FetchRSSFeedsCompletedEventArgs> FetchRSSFeedsCompleted;
        
        /// <summary>
        /// The short-load feed fetches have their own events, separate from FetchRSSFeedsCompleted.
        /// A handler on the full fetch is not called for these.
        /// </summary>
        public event System.EventHandler<FetchRSSFeedsWithShortLoadCompletedEventArgs> FetchRSSFeedsWithShortLoadCompleted;
        
        public event System.EventHandler<FetchRSSFeedInfosWithShortLoadCompletedEventArgs> FetchRSSFeedInfosWithShortLoadCompleted;
        
        /// <summary>
        /// Three feed-item fetches raise three different events: all items, items, and items for
        /// one feed. Subscribe to the event that matches the call started.
        /// </summary>
        public event System.EventHandler<FetchAllRSSFeedItemsCompletedEventArgs> FetchAllRSSFeedItemsCompleted;
        
        public event System.EventHandler<FetchRSSFeedItemsCompletedEventArgs> FetchRSSFeedItemsCompleted;
        
        public event System.EventHandler<FetchRSSFeedItemsForFeedCompletedEventArgs> FetchRSSFeedItemsForFeedCompleted;
        
        /// <summary>
        /// Testing a feed uses its own args type, so besides Error and Cancelled the handler has an
        /// operation-specific result to read.
        /// </summary>
        public event System.EventHandler<TestRSSFeedCompletedEventArgs> TestRSSFeedCompleted;
        
        public event System.EventHandler<FetchRSSFeedErrorsCompletedEventArgs> FetchRSSFeedErrorsCompleted;
        
        public event System.EventHandler<FetchRSSFeedErrorCompletedEventArgs> FetchRSSFeedErrorCompleted;
        
        /// <summary>
        /// Removing a feed error gives only an outcome. Refetch through the errors collection event
        /// above to observe the updated list.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteRSSFeedErrorCompleted;
        
        /// <summary>
        /// Unit history is split across several calls: events, status durations, in-progress
        /// duration, max/min values and stops. Each completes through its own event.
        /// </summary>
        public event System.EventHandler<FetchEventHistoryForUnitCompletedEventArgs> FetchEventHistoryForUnitCompleted;
        
        public event System.EventHandler<FetchTrackingStatusDurationCollectionforUnitCompletedEventArgs> FetchTrackingStatusDurationCollectionforUnitCompleted;

        /// <summary>
        /// The in-progress duration is a separate call from the duration collection above. A view
        /// combining both must handle them completing in either order.
        /// </summary>
        public event System.EventHandler<FetchTrackingStatusDurationStillInProgressCompletedEventArgs> FetchTrackingStatusDurationStillInProgressCompleted;

        public event System.EventHandler<FetchLocationHistoryMaxMinsForUnitCompletedEventArgs> FetchLocationHistoryMaxMinsForUnitCompleted;

        public event System.EventHandler<FetchVehicleStopsForUnitCompletedEventArgs> FetchVehicleStopsForUnitCompleted;

        public event System.EventHandler<FetchDashboardOptionsCompletedEventArgs> FetchDashboardOptionsCompleted;

        /// <summary>
        /// Saving dashboard options returns a value through its own args type, unlike the
        /// outcome-only saves elsewhere in the class.
        /// </summary>
        public event System.EventHandler<SaveDashboardOptionsCompletedEventArgs> SaveDashboardOptionsCompleted;

        public event System.EventHandler<FetchDeepAnalysisCollectionCompletedEventArgs> FetchDeepAnalysisCollectionCompleted;

        public event System.EventHandler<FetchTreeMenuCollectionCompletedEventArgs> FetchTreeMenuCollectionCompleted;
        
        public event System.EventHandler<FetchUsersTreeMenuToEditCompletedEventArgs> FetchUsersTreeMenuToEditCompleted;
        
        /// <summary>
        /// The tree-menu existence check completes independently. Decide between saving and
        /// updating inside this handler, not right after starting the check.
        /// </summary>
        public event System.EventHandler<CheckIfUserTreeMenuExistsCompletedEventArgs> CheckIfUserTreeMenuExistsCompleted;
        
        public event System.EventHandler<FetchUsersMasterTreeMenuCompletedEventArgs> FetchUsersMasterTreeMenuCompleted;
        
        public event System.EventHandler<SaveTreeMenuCompletedEventArgs> SaveTreeMenuCompleted;
        
        /// <summary>
        /// The tree-menu delete reports only its outcome, so its handler can be the shared
        /// outcome-only method used for the other deletes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTreeMenuCompleted;
        
        public event System.EventHandler<FetchUsersTreeMenuCompletedEventArgs> FetchUsersTreeMenuCompleted;
        
        public event System.EventHandler<FetchUsersTreeMenuCollectionCompletedEventArgs> FetchUsersTreeMenuCollectionCompleted;
        
        public event System.EventHandler<FetchUsersMenuFavoritesCompletedEventArgs> FetchUsersMenuFavoritesCompleted;
        
        /// <summary>
        /// This no-result save is separate from FetchUsersMenuFavoritesCompleted. The two event
        /// names use different spellings, so subscribe to each by its exact name.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveUsersMenuFavouritesCompleted;
        
        /// <summary>
        /// Saving quick-search criteria has its own args type, unlike the favourites save just
        /// above, which reports only an outcome.
        /// </summary>
        public event System.EventHandler<SaveJobQuickSearchCriteriaCompletedEventArgs> SaveJobQuickSearchCriteriaCompleted;

        public event System.EventHandler<FetchFuelDropItemCollectionCompletedEventArgs> FetchFuelDropItemCollectionCompleted;

        public event System.EventHandler<FetchFuelDropTrackingEventsCompletedEventArgs> FetchFuelDropTrackingEventsCompleted;

        public event System.EventHandler<FetchLoadJobDailyCountsCompletedEventArgs> FetchLoadJobDailyCountsCompleted;

        public event System.EventHandler<FetchDailyJobStatisticsCompletedEventArgs> FetchDailyJobStatisticsCompleted;

        public event System.EventHandler<StatusChangeLoadCompletedEventArgs> StatusChangeLoadCompleted;

        /// <summary>
        /// A status change for several jobs and one for a single load are separate events.
        /// Subscribing to one gives no notice of the other.
        /// </summary>
        public event System.EventHandler<StatusChangeMultipleJobsCompletedEventArgs> StatusChangeMultipleJobsCompleted;

        public event System.EventHandler<FetchMessageInCollectionForJobCompletedEventArgs> FetchMessageInCollectionForJobCompleted;

        public event System.EventHandler<FetchDeliveryRouteCollectionCompletedEventArgs> FetchDeliveryRouteCollectionCompleted;
        
        public event System.EventHandler<SaveDeliveryRouteCompletedEventArgs> SaveDeliveryRouteCompleted;
        
        /// <summary>
        /// Removing a delivery route produces only an outcome. Fetch the route collection again to
        /// read the current routes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDeliveryRouteCompleted;
        
        public event System.EventHandler<FetchJobStageCollectionByJobGuidCompletedEventArgs> FetchJobStageCollectionByJobGuidCompleted;

        /// <summary>
        /// Stages can be fetched by job GUID or by job number. The two calls report through
        /// different events and args types, so a handler serves only the lookup it was attached to.
        /// </summary>
        public event System.EventHandler<FetchJobStageCollectionByJobNumberCompletedEventArgs> FetchJobStageCollectionByJobNumberCompleted;
        
        public event System.EventHandler<FetchTargetSiteCollectionCompletedEventArgs> FetchTargetSiteCollectionCompleted;
        
        public event System.EventHandler<FetchTargetSiteCompletedEventArgs> FetchTargetSiteCompleted;
        
        public event System.EventHandler<SaveTargetSiteCompletedEventArgs> SaveTargetSiteCompleted;
        
        /// <summary>
        /// Deleting a target site, like most deletes here, yields only an outcome.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTargetSiteCompleted;

        public event System.EventHandler<FetchJourneyInformationCollectionCompletedEventArgs> FetchJourneyInformationCollectionCompleted;

        public event System.EventHandler<ZipFolderCompletedEventArgs> ZipFolderCompleted;

        /// <summary>
        /// Zipping a folder and zipping a file collection are separate operations, each with its
        /// own completion event and args type.
        /// </summary>
        public event System.EventHandler<ZipFileCollectionCompletedEventArgs> ZipFileCollectionCompleted;

        public event System.EventHandler<FetchPostcodeDeliverySlotCollectionCompletedEventArgs> FetchPostcodeDeliverySlotCollectionCompleted;
        
        /// <summary>
        /// The single delivery-slot fetch and the slot collection above have different args types,
        /// so their handlers are not interchangeable.
        /// </summary>
        public event System.EventHandler<FetchPostcodeDeliverySlotCompletedEventArgs> FetchPostcodeDeliverySlotCompleted;
        
        public event System.EventHandler<SavePostcodeDeliverySlotCompletedEventArgs> SavePostcodeDeliverySlotCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePostcodeDeliverySlotCompleted;
        
        public event System.EventHandler<FetchServerVersionCompletedEventArgs> FetchServerVersionCompleted;
        
        public event System.EventHandler<FetchJargonCollectionCompletedEventArgs> FetchJargonCollectionCompleted;
        
        public event System.EventHandler<FetchJargonCompletedEventArgs> FetchJargonCompleted;
        
        /// <summary>
        /// The existence check completes on its own. Start the save from this handler if it must
        /// depend on the answer, since this class does not order the two calls.
        /// </summary>
        public event System.EventHandler<JargonExistsCompletedEventArgs> JargonExistsCompleted;
        
        public event System.EventHandler<SaveJargonCompletedEventArgs> SaveJargonCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJargonCompleted;
        
        /// <summary>
        /// Fetching jargon for a user is distinct from the collection and key-collection fetches
        /// around it, and each reports through its own args type.
        /// </summary>
        public event System.EventHandler<FetchJargonForUserCompletedEventArgs> FetchJargonForUserCompleted;
        
        public event System.EventHandler<FetchJargonKeyCollectionCompletedEventArgs> FetchJargonKeyCollectionCompleted;
        
        public event System.EventHandler<FetchTrackingSessionCompletedEventArgs> FetchTrackingSessionCompleted;
        
        public event System.EventHandler<FetchTrackedUnitCompletedEventArgs> FetchTrackedUnitCompleted;
        
        /// <summary>
        /// The fetch at a specified time has its own event and args type, distinct from
        /// FetchTrackedUnitCompleted above.
        /// </summary>
        public event System.EventHandler<FetchTrackedUnitAtSpecifiedTimeCompletedEventArgs> FetchTrackedUnitAtSpecifiedTimeCompleted;
        
        /// <summary>
        /// Saving a favourite traffic feed returns nothing, so this event's args offer only Error,
        /// Cancelled and UserState.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveUserFavouriteTrafficFeedCompleted;

        public event System.EventHandler<FetchManifestsForVehicleCollectionCompletedEventArgs> FetchManifestsForVehicleCollectionCompleted;

        public event System.EventHandler<FetchPeerGroupCollectionCompletedEventArgs> FetchPeerGroupCollectionCompleted;
        
        public event System.EventHandler<FetchPeerGroupCompletedEventArgs> FetchPeerGroupCompleted;
        
        public event System.EventHandler<SavePeerGroupCompletedEventArgs> SavePeerGroupCompleted;
        
        /// <summary>
        /// The peer-group delete is outcome-only. The next event uses a misspelled name, so its
        /// subscribers need the exact spelling given.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePeerGroupCompleted;
        
        /// <summary>
        /// The event name is spelled "Drivr". Handlers must use the name exactly as declared.
        /// </summary>
        public event System.EventHandler<FetchDrivrPeerGroupForDriverCompletedEventArgs> FetchDrivrPeerGroupForDriverCompleted;
        
        public event System.EventHandler<FetchCompanyThemeCollectionCompletedEventArgs> FetchCompanyThemeCollectionCompleted;
        
        /// <summary>
        /// Desktop theme collections and general theme collections are separate calls with separate
        /// events.
        /// </summary>
        public event System.EventHandler<FetchCompanyThemeCollectionForDesktopCompletedEventArgs> FetchCompanyThemeCollectionForDesktopCompleted;
        
        public event System.EventHandler<FetchCompanyThemeCompletedEventArgs> FetchCompanyThemeCompleted;
        
        public event System.EventHandler<SaveCompanyThemeCompletedEventArgs> SaveCompanyThemeCompleted;
        
        /// <summary>
        /// Deleting a theme reports only its outcome, so it can share the common outcome-only
        /// handler.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCompanyThemeCompleted;
        
        public event System.EventHandler<FetchCustomerAreaCollectionCompletedEventArgs> FetchCustomerAreaCollectionCompleted;
        
        public event System.EventHandler<FetchCustomerAreaCompletedEventArgs> FetchCustomerAreaCompleted;
        
        public event System.EventHandler<SaveCustomerAreaCompletedEventArgs> SaveCustomerAreaCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCustomerAreaCompleted;
        
        /// <summary>
        /// Uniqueness validation of a customer-area code completes independently of the save above.
        /// Run a save that depends on it from here.
        /// </summary>
        public event System.EventHandler<ValidateCustomerAreaCodeUniqueCompletedEventArgs> ValidateCustomerAreaCodeUniqueCompleted;
        
        public event System.EventHandler<FetchTrafficAreaCollectionCompletedEventArgs> FetchTrafficAreaCollectionCompleted;
        
        public event System.EventHandler<FetchTrafficAreaCompletedEventArgs> FetchTrafficAreaCompleted;
        
        /// <summary>
        /// Traffic-area code validation is a different event from customer-area validation. A
        /// handler for one never sees the other's result.
        /// </summary>
        public event System.EventHandler<ValidateTrafficAreaCodeUniqueCompletedEventArgs> ValidateTrafficAreaCodeUniqueCompleted;
        
        public event System.EventHandler<SaveTrafficAreaCompletedEventArgs> SaveTrafficAreaCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTrafficAreaCompleted;
        
        public event System.EventHandler<FetchJobDefaultValueConfigurationCollectionCompletedEventArgs> FetchJobDefaultValueConfigurationCollectionCompleted;
        
        /// <summary>
        /// The collection save reports only an outcome, while the fetch above and the fill below
        /// report results through their own args.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveJobDefaultValueConfigurationCollectionCompleted;
        
        public event System.EventHandler<FillJobDefaultValuesCollectionCompletedEventArgs> FillJobDefaultValuesCollectionCompleted;
        
        public event System.EventHandler<FetchJobDefaultValuesCompletedEventArgs> FetchJobDefaultValuesCompleted;
        
        public event System.EventHandler<SaveJobDefaultValuesCompletedEventArgs> SaveJobDefaultValuesCompleted;
        
        /// <summary>
        /// Saving default values returns a result, but deleting them reports only success, failure
        /// or cancellation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobDefaultValuesCompleted;

        public event System.EventHandler<FetchDriversCurrentTachoAnalysisCompletedEventArgs> FetchDriversCurrentTachoAnalysisCompleted;
        
        public event System.EventHandler<FetchDriversTachoPeriodTotalsCompletedEventArgs> FetchDriversTachoPeriodTotalsCompleted;
        
        /// <summary>
        /// This date-range event uses the singular "Driver", unlike the plural "Drivers"
        /// period-totals event above. Subscribe by the exact name.
        /// </summary>
        public event System.EventHandler<FetchDriverTachoPeriodTotalsInDateRangeCompletedEventArgs> FetchDriverTachoPeriodTotalsInDateRangeCompleted;
        
        /// <summary>
        /// Fetching tacho events between ids has its own args type, separate from the analysis and
        /// totals events.
        /// </summary>
        public event System.EventHandler<FetchTachoEventsBetweenIdsCompletedEventArgs> FetchTachoEventsBetweenIdsCompleted;

        public event System.EventHandler<FetchDrivingLimitsCompletedEventArgs> FetchDrivingLimitsCompleted;

        public event System.EventHandler<FetchDriversWorkingTimeDirectiveLimitsCompletedEventArgs> FetchDriversWorkingTimeDirectiveLimitsCompleted;

        public event System.EventHandler<FetchDriversRestAndBreakComplianceCompletedEventArgs> FetchDriversRestAndBreakComplianceCompleted;

        /// <summary>
        /// Breaks compliance and rest-and-break compliance are separate calls. Each event reports
        /// only on its own call.
        /// </summary>
        public event System.EventHandler<FetchDriversWTDBreaksComplianceCompletedEventArgs> FetchDriversWTDBreaksComplianceCompleted;

        /// <summary>
        /// This operation records a charge and returns nothing, so its completion event carries no
        /// data beyond the outcome.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RecordHereRoutingChargeCompleted;
        
        /// <summary>
        /// The product events are limited to fetches, while the component events that follow add a
        /// save and an outcome-only delete.
        /// </summary>
        public event System.EventHandler<FetchViaProductCollectionCompletedEventArgs> FetchViaProductCollectionCompleted;
        
        public event System.EventHandler<FetchViaProductCompletedEventArgs> FetchViaProductCompleted;
        
        public event System.EventHandler<FetchViaComponentCollectionCompletedEventArgs> FetchViaComponentCollectionCompleted;
        
        public event System.EventHandler<FetchViaComponentCompletedEventArgs> FetchViaComponentCompleted;
        
        public event System.EventHandler<SaveViaComponentCompletedEventArgs> SaveViaComponentCompleted;
        
        /// <summary>
        /// Deleting a component yields only an outcome.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteViaComponentCompleted;
        
        public event System.EventHandler<FetchUserGroupForCompanyCompletedEventArgs> FetchUserGroupForCompanyCompleted;
        
        public event System.EventHandler<FetchUserGroupCompletedEventArgs> FetchUserGroupCompleted;
        
        public event System.EventHandler<SaveUserGroupCompletedEventArgs> SaveUserGroupCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteUserGroupCompleted;
        
        /// <summary>
        /// The logged-in user's group for a product is a different event from both
        /// FetchUserGroupForCompanyCompleted and FetchUserBelongsToGroupForProductCompleted.
        /// </summary>
        public event System.EventHandler<FetchLoggedInUsersUserGroupForProductCompletedEventArgs> FetchLoggedInUsersUserGroupForProductCompleted;
        
        public event System.EventHandler<FetchReportDefinitionWithUsersCompletedEventArgs> FetchReportDefinitionWithUsersCompleted;
        
        public event System.EventHandler<FetchReportDefinitionCollectionCompletedEventArgs> FetchReportDefinitionCollectionCompleted;
        
        public event System.EventHandler<FetchScheduledReportDefinitionCollectionCompletedEventArgs> FetchScheduledReportDefinitionCollectionCompleted;
        
        public event System.EventHandler<SaveReportDefinitionCompletedEventArgs> SaveReportDefinitionCompleted;
        
        /// <summary>
        /// Deleting a report definition returns nothing. Refetch a definition collection to see the
        /// change.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteReportDefinitionCompleted;
        
        public event System.EventHandler<FetchReportUserRestrictionsCompletedEventArgs> FetchReportUserRestrictionsCompleted;
        
        public event System.EventHandler<FetchReportUserRestrictionsForCompanyCompletedEventArgs> FetchReportUserRestrictionsForCompanyCompleted;
        
        /// <summary>
        /// The plural "Reports" collection event differs from the singular "Report" restriction
        /// events above, so match the exact name when subscribing.
        /// </summary>
        public event System.EventHandler<FetchReportsUserRestrictionsCollectionCompletedEventArgs> FetchReportsUserRestrictionsCollectionCompleted;
        
        public event System.EventHandler<SaveReportUserRestrictionsCompletedEventArgs> SaveReportUserRestrictionsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteReportUserRestrictionsCompleted;
        
        /// <summary>
        /// For report favourites, the fetch and the save have their own args types, and the delete
        /// reports only its outcome.
        /// </summary>
        public event System.EventHandler<FetchReportUserFavouritesCompletedEventArgs> FetchReportUserFavouritesCompleted;

        public event System.EventHandler<SaveReportUserFavouriteCompletedEventArgs> SaveReportUserFavouriteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteReportUserFavouriteCompleted;
        
        /// <summary>
        /// The daily-duration, event-location and status-duration collections are independent
        /// calls, and each completes through its own event.
        /// </summary>
        public event System.EventHandler<FetchDailyDurationItemCollectionCompletedEventArgs> FetchDailyDurationItemCollectionCompleted;
        
        public event System.EventHandler<FetchEventLocationCollectionCompletedEventArgs> FetchEventLocationCollectionCompleted;
        
        public event System.EventHandler<FetchStatusDurationCollectionCompletedEventArgs> FetchStatusDurationCollectionCompleted;
        
        public event System.EventHandler<FetchDriverHoursForPeriodCompletedEventArgs> FetchDriverHoursForPeriodCompleted;
        
        public event System.EventHandler<FetchDriverWorkingPatternCompletedEventArgs> FetchDriverWorkingPatternCompleted;

        public event System.EventHandler<FetchDriverDailyEventDurationCompletedEventArgs> FetchDriverDailyEventDurationCompleted;

        /// <summary>
        /// The detail collection for driver hours is separate from the period, working-pattern and
        /// daily-duration events above.
        /// </summary>
        public event System.EventHandler<FetchDriverHoursDetailCollectionCompletedEventArgs> FetchDriverHoursDetailCollectionCompleted;

        public event System.EventHandler<FetchFuelTypeCollectionCompletedEventArgs> FetchFuelTypeCollectionCompleted;
        
        public event System.EventHandler<FetchFuelTypeCompletedEventArgs> FetchFuelTypeCompleted;
        
        public event System.EventHandler<SaveFuelTypeCompletedEventArgs> SaveFuelTypeCompleted;
        
        /// <summary>
        /// Unlike most deletes here, this delete has its own args type, so the operation returns a
        /// value that handlers can read.
        /// </summary>
        public event System.EventHandler<DeleteFuelTypeCompletedEventArgs> DeleteFuelTypeCompleted;
        
        public event System.EventHandler<SaveFuelCostPostingCompletedEventArgs> SaveFuelCostPostingCompleted;
        
        public event System.EventHandler<FetchReportingGroupCompletedEventArgs> FetchReportingGroupCompleted;
        
        public event System.EventHandler<SaveReportingGroupCompletedEventArgs> SaveReportingGroupCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteReportingGroupCompleted;
        
        public event System.EventHandler<FetchReportingGroupCollectionCompletedEventArgs> FetchReportingGroupCollectionCompleted;
        
        /// <summary>
        /// Fetching by type is a separate call and event from the plain collection fetch above.
        /// </summary>
        public event System.EventHandler<FetchReportingGroupCollectionByTypeCompletedEventArgs> FetchReportingGroupCollectionByTypeCompleted;
        
        public event System.EventHandler<FetchPDAInspectionCompletedEventArgs> FetchPDAInspectionCompleted;
        
        /// <summary>
        /// An inspection is fetched with a result but saved with only an outcome. The save's
        /// completion carries no stored data, so fetch again to read it back.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SavePDAInspectionCompleted;
        
        public event System.EventHandler<FetchPDADefectMaskCollectionCompletedEventArgs> FetchPDADefectMaskCollectionCompleted;
        
        public event System.EventHandler<FetchPDADefectMaskCompletedEventArgs> FetchPDADefectMaskCompleted;
        
        /// <summary>
        /// The defect-mask existence check resolves apart from the save below. Start a save that
        /// depends on it from this handler.
        /// </summary>
        public event System.EventHandler<CheckIfPDADefectMaskExistsCompletedEventArgs> CheckIfPDADefectMaskExistsCompleted;
        
        public event System.EventHandler<SavePDADefectMaskCompletedEventArgs> SavePDADefectMaskCompleted;
        
        /// <summary>
        /// As with the fuel-type delete, this delete returns a result rather than plain completion.
        /// </summary>
        public event System.EventHandler<DeletePDADefectMaskCompletedEventArgs> DeletePDADefectMaskCompleted;
        
        public event System.EventHandler<FetchPDALogonsForParentCompletedEventArgs> FetchPDALogonsForParentCompleted;
        
        /// <summary>
        /// Searching logons by work reference and fetching logons for a parent raise different
        /// events with different args types.
        /// </summary>
        public event System.EventHandler<SearchPDALogonByWorkReferenceCompletedEventArgs> SearchPDALogonByWorkReferenceCompleted;
        
        public event System.EventHandler<FetchPDAInspectionDefinitionCollectionCompletedEventArgs> FetchPDAInspectionDefinitionCollectionCompleted;
        
        /// <summary>
        /// Fetching with templates is a separate call and args type from the plain definition
        /// collection above.
        /// </summary>
        public event System.EventHandler<FetchPDAInspectionDefinitionCollectionWithTemplatesCompletedEventArgs> FetchPDAInspectionDefinitionCollectionWithTemplatesCompleted;
        
        /// <summary>
        /// Code validation for inspection definitions completes independently. A save that relies
        /// on it belongs in this handler.
        /// </summary>
        public event System.EventHandler<ValidatePDAInspectionDefinitionCodeCompletedEventArgs> ValidatePDAInspectionDefinitionCodeCompleted;
        
        public event System.EventHandler<FetchPDAInspectionDefinitionCompletedEventArgs> FetchPDAInspectionDefinitionCompleted;
        
        public event System.EventHandler<SavePDAInspectionDefinitionCompletedEventArgs> SavePDAInspectionDefinitionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePDAInspectionDefinitionCompleted;
        
        /// <summary>
        /// Saving an update script reports only an outcome, like the definition delete before it.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveInspectionDefinitionUpdateScriptCompleted;
        
        public event System.EventHandler<FetchPDAInspectorCompletedEventArgs> FetchPDAInspectorCompleted;
        
        public event System.EventHandler<SavePDAInspectorCompletedEventArgs> SavePDAInspectorCompleted;
        
        /// <summary>
        /// The inspector events follow the fetch, save, outcome-only delete, collection pattern.
        /// The inspection-location events after them repeat it exactly.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePDAInspectorCompleted;
        
        public event System.EventHandler<FetchPDAInspectorCollectionCompletedEventArgs> FetchPDAInspectorCollectionCompleted;
        
        public event System.EventHandler<FetchPDAInspectionLocationCompletedEventArgs> FetchPDAInspectionLocationCompleted;
        
        public event System.EventHandler<SavePDAInspectionLocationCompletedEventArgs> SavePDAInspectionLocationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePDAInspectionLocationCompleted;
        
        public event System.EventHandler<FetchPDAInspectionLocationCollectionCompletedEventArgs> FetchPDAInspectionLocationCollectionCompleted;
        
        public event System.EventHandler<FetchQuestionnaireDefinitionCompletedEventArgs> FetchQuestionnaireDefinitionCompleted;
        
        /// <summary>
        /// The questionnaire save returns a result through its own args, while the delete below
        /// reports only its outcome.
        /// </summary>
        public event System.EventHandler<SaveQuestionnaireDefinitionCompletedEventArgs> SaveQuestionnaireDefinitionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteQuestionnaireDefinitionCompleted;
        
        public event System.EventHandler<FetchQuestionnaireDefinitionCollectionCompletedEventArgs> FetchQuestionnaireDefinitionCollectionCompleted;
        
        /// <summary>
        /// Fetching by type is separate from the plain collection fetch above. The two need
        /// separate subscriptions.
        /// </summary>
        public event System.EventHandler<FetchQuestionnaireDefinitionCollectionByTypeCompletedEventArgs> FetchQuestionnaireDefinitionCollectionByTypeCompleted;
    }
}
