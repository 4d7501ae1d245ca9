/*
 * Declares the client's completion notifications as public field-like events, one per operation
 * name, each typed EventHandler<T>. T is either an argument type named after the event plus
 * EventArgs, or the library's AsyncCompletedEventArgs. Callers attach handlers with += and detach
 * them with -=, while only code inside the class can invoke or reset an event. The only state is
 * the per-instance delegate list behind each event, which stays null until a handler is attached.
 * Handlers on the AsyncCompletedEventArgs events receive only the completion status: Error,
 * Cancelled and UserState.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Each typed event in this class uses an argument type whose name is the event name plus
        /// EventArgs. A handler attached here therefore needs the shape (object sender,
        /// FetchJobLocationGeofenceRulesCompletedEventArgs e), or a lambda the compiler can convert
        /// to it.
        /// </summary>
        public event System.EventHandler<FetchJobLocationGeofenceRulesCompletedEventArgs> FetchJobLocationGeofenceRulesCompleted;

        /// <summary>
        /// Attaching the same handler twice with += makes it run twice per raise. For example,
        /// attach H twice and it runs twice; one -= removes only the most recently added copy, so H
        /// then runs once. Subscribe and unsubscribe in matched pairs.
        /// </summary>
        public event System.EventHandler<FetchJobLocationGeofenceRulesByLocationCompletedEventArgs> FetchJobLocationGeofenceRulesByLocationCompleted;

        /// <summary>
        /// The singular Rule event has its own argument type, separate from the plural Rules event
        /// above. Moving a handler from one to the other means changing its parameter type as well.
        /// </summary>
        public event System.EventHandler<FetchJobLocationGeofenceRuleCompletedEventArgs> FetchJobLocationGeofenceRuleCompleted;

        /// <summary>
        /// The boundary events here and below are separate delegate lists. Attaching to one never
        /// delivers notifications posted through any of the others, even where the names differ
        /// only in the By suffix.
        /// </summary>
        public event System.EventHandler<FetchJobLocationGeofenceBoundariesByLocationCompletedEventArgs> FetchJobLocationGeofenceBoundariesByLocationCompleted;

        public event System.EventHandler<FetchJobLocationGeofenceBoundariesByGeofenceCompletedEventArgs> FetchJobLocationGeofenceBoundariesByGeofenceCompleted;

        public event System.EventHandler<FetchJobLocationGeofenceBoundariesByRuleCompletedEventArgs> FetchJobLocationGeofenceBoundariesByRuleCompleted;

        public event System.EventHandler<FetchJobLocationGeofenceBoundaryCompletedEventArgs> FetchJobLocationGeofenceBoundaryCompleted;

        /// <summary>
        /// Outside the class this event supports only += and -=. Reading it, invoking it or
        /// assigning null there is a compile error, so one subscriber cannot clear another's
        /// handlers.
        /// </summary>
        public event System.EventHandler<FetchStandardJobsCompletedEventArgs> FetchStandardJobsCompleted;

        public event System.EventHandler<FetchStandardJobCompletedEventArgs> FetchStandardJobCompleted;

        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs, so handlers get no result object. A non-null
        /// Error, or Cancelled set to true, means the notification reports a failure or
        /// cancellation rather than success.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RecordChargeableRoutingCompleted;

        public event System.EventHandler<FetchNavteqChargingCollectionByUniquePeriodCompletedEventArgs> FetchNavteqChargingCollectionByUniquePeriodCompleted;

        /// <summary>
        /// sender arrives typed as object. A handler that needs the client must cast it and should
        /// check the cast, because EventHandler&lt;T&gt; places no constraint on that value.
        /// </summary>
        public event System.EventHandler<VehicleHistoryShowTrailCompletedEventArgs> VehicleHistoryShowTrailCompleted;

        public event System.EventHandler<FetchManifestsForVehicleCompletedEventArgs> FetchManifestsForVehicleCompleted;

        public event System.EventHandler<JobDisplayGetCurrentLocationsCompletedEventArgs> JobDisplayGetCurrentLocationsCompleted;

        /// <summary>
        /// Delegate invocation calls the attached handlers one after another, in the order they
        /// were added. A handler that throws therefore stops the later handlers on that same
        /// invocation from running.
        /// </summary>
        public event System.EventHandler<CheckPolygonContainsPointCompletedEventArgs> CheckPolygonContainsPointCompleted;

        /// <summary>
        /// The Save events do not share one shape: this one has its own argument type, while
        /// SaveMapSettingCompleted below uses AsyncCompletedEventArgs. Handler signatures must
        /// follow each declaration, not the verb in the name.
        /// </summary>
        public event System.EventHandler<SaveRouteSettingCompletedEventArgs> SaveRouteSettingCompleted;

        /// <summary>
        /// Most Delete events use AsyncCompletedEventArgs, so one method taking (object,
        /// AsyncCompletedEventArgs) can be attached to all of those. Such a shared method cannot
        /// tell from its parameter types which event fired.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteRouteSettingCompleted;

        public event System.EventHandler<FetchRouteSettingCompletedEventArgs> FetchRouteSettingCompleted;

        public event System.EventHandler<FetchRouteSettingsByCompanyCompletedEventArgs> FetchRouteSettingsByCompanyCompleted;

        /// <summary>
        /// Each event keeps its own delegate list per client instance. Handlers attached on one
        /// DataServiceClient are not called for notifications raised on another instance.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveMapSettingCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteMapSettingCompleted;

        /// <summary>
        /// The singular MapSetting event has its own argument type, distinct from the ByUser,
        /// Appropriate and plural variants below. Each one needs its own handler signature.
        /// </summary>
        public event System.EventHandler<FetchMapSettingCompletedEventArgs> FetchMapSettingCompleted;

        public event System.EventHandler<FetchMapSettingByUserCompletedEventArgs> FetchMapSettingByUserCompleted;

        public event System.EventHandler<FetchAppropriateMapSettingCompletedEventArgs> FetchAppropriateMapSettingCompleted;

        public event System.EventHandler<FetchMapSettingsCompletedEventArgs> FetchMapSettingsCompleted;

        /// <summary>
        /// Subscribing keeps the handler's target object reachable for as long as this client is
        /// reachable. Detach with -= when the subscribing object is discarded, or it stays in
        /// memory alongside the client.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveMapDefaultViewCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteMapDefaultViewCompleted;

        /// <summary>
        /// The DefaultView Fetch events each have their own argument type, including the Collection
        /// variant. Their Save and Delete companions above use only the plain completion type.
        /// </summary>
        public event System.EventHandler<FetchMapDefaultViewCompletedEventArgs> FetchMapDefaultViewCompleted;

        public event System.EventHandler<FetchMapDefaultViewsCompletedEventArgs> FetchMapDefaultViewsCompleted;

        public event System.EventHandler<FetchMapDefaultViewCollectionForUserCompletedEventArgs> FetchMapDefaultViewCollectionForUserCompleted;

        /// <summary>
        /// The InitialMapView event is typed like its DefaultView neighbours, but it is a separate
        /// delegate list. Handlers on the DefaultView events are not called for it.
        /// </summary>
        public event System.EventHandler<FetchInitialMapViewForUserCompletedEventArgs> FetchInitialMapViewForUserCompleted;

        public event System.EventHandler<FetchUserSelectionPreferencesForCompanyUserCompletedEventArgs> FetchUserSelectionPreferencesForCompanyUserCompleted;

        /// <summary>
        /// Save and Delete for user selection preferences both use the plain completion type. Their
        /// handlers can learn only whether the call finished, failed or was cancelled.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveUserSelectionPreferenceCompleted;

        /// <summary>
        /// Subscribers must spell this event exactly as declared, since += against any other
        /// spelling refers to a different member and will not compile.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteUserSelectionPrefereceCompleted;

        public event System.EventHandler<FetchMapMenuTemplateCompletedEventArgs> FetchMapMenuTemplateCompleted;

        public event System.EventHandler<FetchMapMenuTemplatesForCompanyCompletedEventArgs> FetchMapMenuTemplatesForCompanyCompleted;

        public event System.EventHandler<FetchMapMenuTemplatesForUserSessionCompletedEventArgs> FetchMapMenuTemplatesForUserSessionCompleted;

        /// <summary>
        /// The add and remove accessors of a field-like event update its delegate atomically.
        /// Handlers can be attached from several threads without one being lost, but each handler
        /// still runs on whichever thread raises the event.
        /// </summary>
        public event System.EventHandler<SaveMapMenuTemplateCompletedEventArgs> SaveMapMenuTemplateCompleted;

        /// <summary>
        /// Plain completion type, unlike SaveMapMenuTemplateCompleted above, which has its own
        /// argument type.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteMapMenuTemplateCompleted;

        public event System.EventHandler<FetchMapMenuTemplateFieldsCompletedEventArgs> FetchMapMenuTemplateFieldsCompleted;

        /// <summary>
        /// The Fields and FieldsByType events differ in argument type, so a handler written for one
        /// does not compile against the other without changing its parameter.
        /// </summary>
        public event System.EventHandler<FetchMapMenuTemplateFieldsByTypeCompletedEventArgs> FetchMapMenuTemplateFieldsByTypeCompleted;

        public event System.EventHandler<FetchDisplayMenuCompletedEventArgs> FetchDisplayMenuCompleted;

        /// <summary>
        /// The DisplayMenu Save and Delete events use the plain completion type. This one and the
        /// one below carry no menu data, only the completion status.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveDisplayMenuCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDisplayMenuCompleted;

        public event System.EventHandler<FetchDisplayMenusCompletedEventArgs> FetchDisplayMenusCompleted;

        public event System.EventHandler<FetchDisplayMenusByHeaderCompletedEventArgs> FetchDisplayMenusByHeaderCompleted;

        /// <summary>
        /// The ByHeader and ByMenuName Fetch variants are separate events with separate argument
        /// types, even though both follow the same naming pattern.
        /// </summary>
        public event System.EventHandler<FetchDisplayMenusByMenuNameCompletedEventArgs> FetchDisplayMenusByMenuNameCompleted;

        public event System.EventHandler<FetchDisplayMenuHeaderCompletedEventArgs> FetchDisplayMenuHeaderCompleted;

        public event System.EventHandler<FetchDisplayMenuHeaderByMenuNameCompletedEventArgs> FetchDisplayMenuHeaderByMenuNameCompleted;

        /// <summary>
        /// As with the menu events above, the DisplayMenuHeader Save and Delete events carry only
        /// the completion status, while every Fetch for headers is typed.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveDisplayMenuHeaderCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDisplayMenuHeaderCompleted;

        public event System.EventHandler<FetchDisplayMenuHeadersCompletedEventArgs> FetchDisplayMenuHeadersCompleted;

        /// <summary>
        /// Ends the display-menu header group; the ByOwner variant is typed like the unfiltered
        /// Headers event above but is a separate delegate list.
        /// </summary>
        public event System.EventHandler<FetchDisplayMenuHeadersByOwnerCompletedEventArgs> FetchDisplayMenuHeadersByOwnerCompleted;

        public event System.EventHandler<FetchProductCollectionCompletedEventArgs> FetchProductCollectionCompleted;

        public event System.EventHandler<FetchProductsForJobCompletedEventArgs> FetchProductsForJobCompleted;

        /// <summary>
        /// Unlike FetchProductsForJobCompleted above, this event carries nothing beyond the
        /// completion status. A handler needing product data after a save has to obtain it through
        /// a typed event.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveProductsForJobCompleted;

        public event System.EventHandler<FetchIceCompanyProductSupplierCollectionCompletedEventArgs> FetchIceCompanyProductSupplierCollectionCompleted;

        public event System.EventHandler<FetchIceCompanyProductsViaSupplierCollectionCompletedEventArgs> FetchIceCompanyProductsViaSupplierCollectionCompleted;

        public event System.EventHandler<FetchIceCompanyUsedProductsForJobCompletedEventArgs> FetchIceCompanyUsedProductsForJobCompleted;

        public event System.EventHandler<FetchHazardousProductCollectionCompletedEventArgs> FetchHazardousProductCollectionCompleted;

        public event System.EventHandler<FetchHazardousGoodsForJobCompletedEventArgs> FetchHazardousGoodsForJobCompleted;

        /// <summary>
        /// Follows the same pattern as the product group: the Save event for job goods uses the
        /// plain type, and its Fetch counterparts above are typed.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveHazardousGoodForJobCompleted;

        public event System.EventHandler<FetchUnitProximitiesByCountCompletedEventArgs> FetchUnitProximitiesByCountCompleted;

        /// <summary>
        /// ByCount and ByIds are two separate events with their own argument types. A handler
        /// attached to one is not invoked for the other.
        /// </summary>
        public event System.EventHandler<FetchUnitProximitiesByIdsCompletedEventArgs> FetchUnitProximitiesByIdsCompleted;

        public event System.EventHandler<FetchTrackingUnitsCompletedEventArgs> FetchTrackingUnitsCompleted;

        public event System.EventHandler<FetchTrackingUnitsForCompanyCompletedEventArgs> FetchTrackingUnitsForCompanyCompleted;

        public event System.EventHandler<FetchTrackingUnitCompletedEventArgs> FetchTrackingUnitCompleted;

        public event System.EventHandler<FetchTrackingUnitByAllocationCompletedEventArgs> FetchTrackingUnitByAllocationCompleted;

        /// <summary>
        /// Delete events with the plain type carry only UserState to identify what a notification
        /// concerns. UserState is null unless a value was supplied when the arguments were created.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTrackingUnitCompleted;

        public event System.EventHandler<FetchTrackingUnitTypesCompletedEventArgs> FetchTrackingUnitTypesCompleted;

        public event System.EventHandler<FetchTrackingUnitTestersCompletedEventArgs> FetchTrackingUnitTestersCompleted;

        public event System.EventHandler<FetchTrackingUnitTestDefinitionsCompletedEventArgs> FetchTrackingUnitTestDefinitionsCompleted;

        /// <summary>
        /// Another Save event with a typed argument rather than the plain completion type.
        /// </summary>
        public event System.EventHandler<SaveTestCompletedEventArgs> SaveTestCompleted;

        public event System.EventHandler<FetchProductionRunsCompletedEventArgs> FetchProductionRunsCompleted;

        public event System.EventHandler<FetchUnitTestsForUnitCompletedEventArgs> FetchUnitTestsForUnitCompleted;

        public event System.EventHandler<FetchUnitCommandSetCollectionCompletedEventArgs> FetchUnitCommandSetCollectionCompleted;

        public event System.EventHandler<FetchUnitCommandSetCollectionForImeiCompletedEventArgs> FetchUnitCommandSetCollectionForImeiCompleted;

        /// <summary>
        /// Named with the noun first, unlike the verb-first events around it. Use this exact name
        /// when attaching handlers.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnitCommandSetCancelCompleted;

        public event System.EventHandler<FetchUnitCommandCollectionCompletedEventArgs> FetchUnitCommandCollectionCompleted;

        public event System.EventHandler<FetchMT2TrackerBoxCollectionCompletedEventArgs> FetchMT2TrackerBoxCollectionCompleted;

        public event System.EventHandler<FetchMT2TrackerBoxCompletedEventArgs> FetchMT2TrackerBoxCompleted;

        public event System.EventHandler<FetchPeripheralCollectionCompletedEventArgs> FetchPeripheralCollectionCompleted;

        public event System.EventHandler<FetchUnitConfigCollectionCompletedEventArgs> FetchUnitConfigCollectionCompleted;

        public event System.EventHandler<FetchUnallocatedLeedsVehiclesCompletedEventArgs> FetchUnallocatedLeedsVehiclesCompleted;

        public event System.EventHandler<FetchTrackerBoxCommandTemplateCollectionCompletedEventArgs> FetchTrackerBoxCommandTemplateCollectionCompleted;

        /// <summary>
        /// The command template Save event is typed, while the Delete event below uses the plain
        /// completion type.
        /// </summary>
        public event System.EventHandler<SaveTrackerBoxCommandTemplateCompletedEventArgs> SaveTrackerBoxCommandTemplateCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTracerBoxCommandTemplateCompleted;

        public event System.EventHandler<FetchFavoriteLocationCollectionCompletedEventArgs> FetchFavoriteLocationCollectionCompleted;

        public event System.EventHandler<FetchFavoriteLocationCompletedEventArgs> FetchFavoriteLocationCompleted;

        public event System.EventHandler<SaveFavoriteLocationCompletedEventArgs> SaveFavoriteLocationCompleted;

        /// <summary>
        /// The favourite-location group follows the common shape: typed Fetch and Save events, and
        /// a plain Delete.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteFavoriteLocationCompleted;

        public event System.EventHandler<FetchMT2LookupSavedViewCollectionCompletedEventArgs> FetchMT2LookupSavedViewCollectionCompleted;

        public event System.EventHandler<SaveMT2LookupSavedViewCompletedEventArgs> SaveMT2LookupSavedViewCompleted;

        /// <summary>
        /// This Delete event has its own argument type rather than AsyncCompletedEventArgs. A
        /// handler written for the plain Delete events must be checked against
        /// DeleteMT2LookupSavedViewCompletedEventArgs before being reused here.
        /// </summary>
        public event System.EventHandler<DeleteMT2LookupSavedViewCompletedEventArgs> DeleteMT2LookupSavedViewCompleted;

        /// <summary>
        /// ManifestsForDay and ManifestsForLoad omit the Fetch prefix used by most events, yet
        /// their argument types still follow the name-plus-EventArgs rule.
        /// </summary>
        public event System.EventHandler<ManifestsForDayCompletedEventArgs> ManifestsForDayCompleted;

        public event System.EventHandler<ManifestsForLoadCompletedEventArgs> ManifestsForLoadCompleted;

        public event System.EventHandler<FetchManifestsByLoadIdCompletedEventArgs> FetchManifestsByLoadIdCompleted;

        public event System.EventHandler<FetchManifestsBySearchCriteriaCompletedEventArgs> FetchManifestsBySearchCriteriaCompleted;

        /// <summary>
        /// The current-location events each have a distinct argument type. Code that follows
        /// positions must subscribe separately to each one it relies on.
        /// </summary>
        public event System.EventHandler<CurrentUnitLocationsCompletedEventArgs> CurrentUnitLocationsCompleted;

        public event System.EventHandler<CurrentLocationsForAllUnitsWithAlarmsCompletedEventArgs> CurrentLocationsForAllUnitsWithAlarmsCompleted;

        public event System.EventHandler<CurrentLocationsSpecificUnitsCompletedEventArgs> CurrentLocationsSpecificUnitsCompleted;

        public event System.EventHandler<FetchUnitLocationCompletedEventArgs> FetchUnitLocationCompleted;

        public event System.EventHandler<FetchVehicleTrackingMetricsCompletedEventArgs> FetchVehicleTrackingMetricsCompleted;

        /// <summary>
        /// The ByLoadId variant is a separate event from the unfiltered metrics event above.
        /// Subscribing to one does not deliver the other.
        /// </summary>
        public event System.EventHandler<FetchVehicleTrackingMetricsByLoadIdCompletedEventArgs> FetchVehicleTrackingMetricsByLoadIdCompleted;

        public event System.EventHandler<FetchUnitLocationByRegistrationCompletedEventArgs> FetchUnitLocationByRegistrationCompleted;

        public event System.EventHandler<FetchUnitLocationByDateAndTimeCompletedEventArgs> FetchUnitLocationByDateAndTimeCompleted;

        /// <summary>
        /// Each snapshot and summary event from here to the timed-events declaration has its own
        /// argument type. There is no shared handler signature across them.
        /// </summary>
        public event System.EventHandler<FetchDailySnapshotCompletedEventArgs> FetchDailySnapshotCompleted;

        public event System.EventHandler<FetchDailySnapShotMaxMinCompletedEventArgs> FetchDailySnapShotMaxMinCompleted;

        public event System.EventHandler<FetchTimeSpanSnapShotCompletedEventArgs> FetchTimeSpanSnapShotCompleted;

        public event System.EventHandler<FetchDailySummaryCompletedEventArgs> FetchDailySummaryCompleted;

        public event System.EventHandler<FetchDailyTimedEventsCompletedEventArgs> FetchDailyTimedEventsCompleted;

        public event System.EventHandler<FetchGraphDataCompletedEventArgs> FetchGraphDataCompleted;

        /// <summary>
        /// A Save event that carries a typed argument, like SaveRouteSettingCompleted, rather than
        /// the plain completion type.
        /// </summary>
        public event System.EventHandler<SaveGraphToServerCompletedEventArgs> SaveGraphToServerCompleted;

        public event System.EventHandler<FetchPointsCompletedEventArgs> FetchPointsCompleted;

        /// <summary>
        /// Typed like the other Fetch events. Use the declared name as it stands when subscribing.
        /// </summary>
        public event System.EventHandler<FetchTrackerReponsesCompletedEventArgs> FetchTrackerReponsesCompleted;

        public event System.EventHandler<FetchVehiclesForHauliersCustomerCompletedEventArgs> FetchVehiclesForHauliersCustomerCompleted;

        public event System.EventHandler<FetchCurrentShiftUnitTrailCompletedEventArgs> FetchCurrentShiftUnitTrailCompleted;

        public event System.EventHandler<FetchLocationHistorySensorItemCollectionCompletedEventArgs> FetchLocationHistorySensorItemCollectionCompleted;

        public event System.EventHandler<FetchLocationHistorySensorItemCollectionForDateRangeCompletedEventArgs> FetchLocationHistorySensorItemCollectionForDateRangeCompleted;

        /// <summary>
        /// The three sensor-item events above differ in their name suffix and argument type. Each
        /// is a separate delegate list with its own handlers.
        /// </summary>
        public event System.EventHandler<FetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedEventArgs> FetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompleted;

        public event System.EventHandler<FetchLocationHistoryByIdCompletedEventArgs> FetchLocationHistoryByIdCompleted;

        public event System.EventHandler<FetchLocationHistoryFuelLevelCollectionCompletedEventArgs> FetchLocationHistoryFuelLevelCollectionCompleted;

        public event System.EventHandler<FetchLocationHistorySnailTrailCompletedEventArgs> FetchLocationHistorySnailTrailCompleted;

        public event System.EventHandler<FetchRoutePositionByIdCompletedEventArgs> FetchRoutePositionByIdCompleted;

        /// <summary>
        /// Snail-trail events exist for both location history and route positions. They are
        /// distinct events with distinct argument types.
        /// </summary>
        public event System.EventHandler<FetchRoutePositionSnailTrailCompletedEventArgs> FetchRoutePositionSnailTrailCompleted;

        /// <summary>
        /// A Save event with a typed argument. Its handlers take
        /// SaveLocationHistoryCompletedEventArgs, not the plain completion type.
        /// </summary>
        public event System.EventHandler<SaveLocationHistoryCompletedEventArgs> SaveLocationHistoryCompleted;

        /// <summary>
        /// In the fleet group, Save is typed, Delete uses the plain type, and the singular and
        /// plural Fetch events have separate argument types. Each handler must follow its own
        /// declaration.
        /// </summary>
        public event System.EventHandler<SaveFleetCompletedEventArgs> SaveFleetCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteFleetCompleted;

        public event System.EventHandler<FetchFleetCompletedEventArgs> FetchFleetCompleted;

        public event System.EventHandler<FetchFleetsCompletedEventArgs> FetchFleetsCompleted;

        public event System.EventHandler<FetchTrackerBoxMakesCompletedEventArgs> FetchTrackerBoxMakesCompleted;

        public event System.EventHandler<FetchConformanceNotificationCollectionCompletedEventArgs> FetchConformanceNotificationCollectionCompleted;

        public event System.EventHandler<FetchConformanceNotificationCompletedEventArgs> FetchConformanceNotificationCompleted;

        public event System.EventHandler<SaveConformanceNotificationCompletedEventArgs> SaveConformanceNotificationCompleted;

        /// <summary>
        /// The conformance-notification group repeats the fleet shape: typed Fetch and Save events,
        /// and a Delete that carries only the completion status.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteConformanceNotificationCompleted;

        public event System.EventHandler<FetchAlertKeywordCollectionCompletedEventArgs> FetchAlertKeywordCollectionCompleted;

        public event System.EventHandler<FetchBarcodeTransactionsCompletedEventArgs> FetchBarcodeTransactionsCompleted;

        public event System.EventHandler<FetchBarcodeLinksCompletedEventArgs> FetchBarcodeLinksCompleted;

        public event System.EventHandler<FetchJobsByCompanyAndDateCompletedEventArgs> FetchJobsByCompanyAndDateCompleted;

        public event System.EventHandler<FetchJobsByCompanyRangeAndDateCompletedEventArgs> FetchJobsByCompanyRangeAndDateCompleted;

        /// <summary>
        /// The job listing events filter by different criteria, but each is its own event with its
        /// own argument type.
        /// </summary>
        public event System.EventHandler<FetchJobsByReportRangeCompletedEventArgs> FetchJobsByReportRangeCompleted;

        public event System.EventHandler<FetchCustomerRefFromViewCompletedEventArgs> FetchCustomerRefFromViewCompleted;

        public event System.EventHandler<FetchGUIDFromJobCompletedEventArgs> FetchGUIDFromJobCompleted;

        /// <summary>
        /// The Job and Stage variants are separate events, so one subscription never receives the
        /// other's notifications.
        /// </summary>
        public event System.EventHandler<FetchGUIDFromStageCompletedEventArgs> FetchGUIDFromStageCompleted;

        public event System.EventHandler<FetchManifestByStageCompletedEventArgs> FetchManifestByStageCompleted;

        public event System.EventHandler<FetchJobStatusItemsByJobIdCompletedEventArgs> FetchJobStatusItemsByJobIdCompleted;

        public event System.EventHandler<FetchJobLatestStatusCompletedEventArgs> FetchJobLatestStatusCompleted;

        public event System.EventHandler<FetchJobActionsCompletedEventArgs> FetchJobActionsCompleted;

        public event System.EventHandler<FetchJobByManpack3JobNumberCompletedEventArgs> FetchJobByManpack3JobNumberCompleted;

        public event System.EventHandler<FetchJobByJobGuidCompletedEventArgs> FetchJobByJobGuidCompleted;

        public event System.EventHandler<FetchJobsBySearchCriteriaCompletedEventArgs> FetchJobsBySearchCriteriaCompleted;

        public event System.EventHandler<FetchJobStatusHistoryCollectionCompletedEventArgs> FetchJobStatusHistoryCollectionCompleted;

        /// <summary>
        /// Twelve events share the CustomCutOff prefix, down to the AvailableFieldValues
        /// declaration. Of these, only the two Delete events use the plain completion type; the
        /// Save events are typed.
        /// </summary>
        public event System.EventHandler<FetchCustomCutOffHeaderCollectionCompletedEventArgs> FetchCustomCutOffHeaderCollectionCompleted;

        public event System.EventHandler<FetchCustomCutOffHeaderCompletedEventArgs> FetchCustomCutOffHeaderCompleted;

        public event System.EventHandler<FetchCustomCutOffHeaderByPageNameCompletedEventArgs> FetchCustomCutOffHeaderByPageNameCompleted;

        /// <summary>
        /// The IfExists variant is a separate event from the plain and ByPageName header fetches,
        /// with its own argument type.
        /// </summary>
        public event System.EventHandler<FetchCustomCutOffHeaderIfExistsCompletedEventArgs> FetchCustomCutOffHeaderIfExistsCompleted;

        public event System.EventHandler<SaveCustomCutOffHeaderCompletedEventArgs> SaveCustomCutOffHeaderCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCustomCutOffHeaderCompleted;

        public event System.EventHandler<FetchCustomCutOffFieldCollectionByHeaderCompletedEventArgs> FetchCustomCutOffFieldCollectionByHeaderCompleted;

        public event System.EventHandler<SaveCustomCutOffFieldCompletedEventArgs> SaveCustomCutOffFieldCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCustomCutOffFieldCompleted;

        public event System.EventHandler<FetchCustomCutOffAvailableFieldNamesCompletedEventArgs> FetchCustomCutOffAvailableFieldNamesCompleted;

        public event System.EventHandler<FetchCustomCutOffAvailableFieldNamesByHeaderCompletedEventArgs> FetchCustomCutOffAvailableFieldNamesByHeaderCompleted;

        public event System.EventHandler<FetchCustomCutOffAvailableFieldValuesCompletedEventArgs> FetchCustomCutOffAvailableFieldValuesCompleted;

        public event System.EventHandler<FetchGeofenceInCompletedEventArgs> FetchGeofenceInCompleted;

        public event System.EventHandler<FetchGeofenceOutCompletedEventArgs> FetchGeofenceOutCompleted;

        /// <summary>
        /// The In and Out geofence events come in pairs: both Fetch events are typed, and both
        /// Delete events use the plain completion type.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceInCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceOutCompleted;

        public event System.EventHandler<FetchGeofencesByStageCompletedEventArgs> FetchGeofencesByStageCompleted;

        public event System.EventHandler<FetchGeofencesByVehicleRegCompletedEventArgs> FetchGeofencesByVehicleRegCompleted;

        public event System.EventHandler<FetchGeofencesByLoadCompletedEventArgs> FetchGeofencesByLoadCompleted;

        /// <summary>
        /// This event sits among the geofence events, and it is the only one declared here whose
        /// name begins with SearchFor.
        /// </summary>
        public event System.EventHandler<SearchForManifestGroupByPartialLoadIdCompletedEventArgs> SearchForManifestGroupByPartialLoadIdCompleted;

        public event System.EventHandler<FetchGeofencesByActionIdsCompletedEventArgs> FetchGeofencesByActionIdsCompleted;

        public event System.EventHandler<FetchGeofenceTurnaroundTimesCompletedEventArgs> FetchGeofenceTurnaroundTimesCompleted;

        public event System.EventHandler<FetchGeofenceTurnaroundTimesByFenceCompletedEventArgs> FetchGeofenceTurnaroundTimesByFenceCompleted;

        /// <summary>
        /// The turnaround-time events, unfiltered, ByFence and ByStage, each have their own
        /// argument type.
        /// </summary>
        public event System.EventHandler<FetchGeofenceTurnaroundTimesByStageCompletedEventArgs> FetchGeofenceTurnaroundTimesByStageCompleted;

        public event System.EventHandler<FetchGeofenceCreationErrorCompletedEventArgs> FetchGeofenceCreationErrorCompleted;

        public event System.EventHandler<FetchGeofenceCreationErrorsByStageCompletedEventArgs> FetchGeofenceCreationErrorsByStageCompleted;

        /// <summary>
        /// The creation-error events have singular, ByStage and ByLoad forms, which are three
        /// independent delegate lists.
        /// </summary>
        public event System.EventHandler<FetchGeofenceCreationErrorsByLoadCompletedEventArgs> FetchGeofenceCreationErrorsByLoadCompleted;

        public event System.EventHandler<FetchLocationCategoryCompletedEventArgs> FetchLocationCategoryCompleted;

        public event System.EventHandler<FetchLocationCategoriesCompletedEventArgs> FetchLocationCategoriesCompleted;

        public event System.EventHandler<SaveLocationCategoryCompletedEventArgs> SaveLocationCategoryCompleted;

        /// <summary>
        /// The category and categorisation groups follow the typed-Save, plain-Delete shape.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLocationCategoryCompleted;

        public event System.EventHandler<FetchLocationCategorisationCompletedEventArgs> FetchLocationCategorisationCompleted;

        public event System.EventHandler<FetchLocationCategorisationsCompletedEventArgs> FetchLocationCategorisationsCompleted;

        public event System.EventHandler<FetchLocationCategorisationsForCompanyCompletedEventArgs> FetchLocationCategorisationsForCompanyCompleted;

        public event System.EventHandler<SaveLocationCategorisationCompletedEventArgs> SaveLocationCategorisationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLocationCategorisationCompleted;

        public event System.EventHandler<FetchLocationCompletedEventArgs> FetchLocationCompleted;

        public event System.EventHandler<FetchLocationByMp3CodeCompletedEventArgs> FetchLocationByMp3CodeCompleted;

        public event System.EventHandler<FetchLocationsCompletedEventArgs> FetchLocationsCompleted;

        public event System.EventHandler<FetchLocationsWithBoundariesCompletedEventArgs> FetchLocationsWithBoundariesCompleted;

        /// <summary>
        /// SaveLocationCompleted is typed, while the plural SaveLocationsCompleted below uses the
        /// plain completion type. A single-location handler cannot be assumed to fit the plural
        /// event.
        /// </summary>
        public event System.EventHandler<SaveLocationCompletedEventArgs> SaveLocationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveLocationsCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveLocationNotificationsAndCategoriesCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLocationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLocationsCompleted;

        /// <summary>
        /// The only Set-prefixed event here; like the Delete events around it, it reports only the
        /// completion status.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetLocationDeletionFlagCompleted;

        public event System.EventHandler<FetchLocationIndexCollectionCompletedEventArgs> FetchLocationIndexCollectionCompleted;

        public event System.EventHandler<FetchLocationIndexCollectionForCompanyCompletedEventArgs> FetchLocationIndexCollectionForCompanyCompleted;

        public event System.EventHandler<FetchLocationWithBoundariesViewItemCollectionForCompanyCompletedEventArgs> FetchLocationWithBoundariesViewItemCollectionForCompanyCompleted;

        public event System.EventHandler<FetchLocationGeofenceBoundaryCompletedEventArgs> FetchLocationGeofenceBoundaryCompleted;

        public event System.EventHandler<FetchLocationGeofenceBoundariesCompletedEventArgs> FetchLocationGeofenceBoundariesCompleted;

        public event System.EventHandler<FetchLocationGeofenceBoundariesByLocationCompletedEventArgs> FetchLocationGeofenceBoundariesByLocationCompleted;

        public event System.EventHandler<FetchLocationGeofenceBoundariesByLocationRangeCompletedEventArgs> FetchLocationGeofenceBoundariesByLocationRangeCompleted;

        public event System.EventHandler<SaveLocationGeofenceBoundaryCompletedEventArgs> SaveLocationGeofenceBoundaryCompleted;

        /// <summary>
        /// The boundary group ends with a typed Save and a plain Delete, matching the pattern used
        /// throughout the class.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLocationGeofenceBoundaryCompleted;

        public event System.EventHandler<FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedEventArgs> FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompleted;

        public event System.EventHandler<FetchGeofenceBreachNotificationCompletedEventArgs> FetchGeofenceBreachNotificationCompleted;

        public event System.EventHandler<FetchGeofenceBreachNotificationsCompletedEventArgs> FetchGeofenceBreachNotificationsCompleted;

        public event System.EventHandler<FetchGeofenceBreachNotificationsByEventCompletedEventArgs> FetchGeofenceBreachNotificationsByEventCompleted;

        public event System.EventHandler<SaveGeofenceBreachNotificationCompletedEventArgs> SaveGeofenceBreachNotificationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceBreachNotificationCompleted;

        /// <summary>
        /// GetCircularPolygonCompleted and the Activate event below break the Fetch, Save and
        /// Delete naming, but both still follow the name-plus-EventArgs rule.
        /// </summary>
        public event System.EventHandler<GetCircularPolygonCompletedEventArgs> GetCircularPolygonCompleted;

        public event System.EventHandler<ActivateGeofencesManuallyForStageCompletedEventArgs> ActivateGeofencesManuallyForStageCompleted;

        /// <summary>
        /// A Save event with a typed argument, paired with the typed audit collection Fetch below.
        /// </summary>
        public event System.EventHandler<SaveLocationAuditCompletedEventArgs> SaveLocationAuditCompleted;

        public event System.EventHandler<FetchLocationAuditCollectionCompletedEventArgs> FetchLocationAuditCollectionCompleted;

        public event System.EventHandler<FetchLocationETAContactCompletedEventArgs> FetchLocationETAContactCompleted;

        public event System.EventHandler<FetchLocationETAContactsCompletedEventArgs> FetchLocationETAContactsCompleted;

        public event System.EventHandler<FetchViaStartupInformationCompletedEventArgs> FetchViaStartupInformationCompleted;

        /// <summary>
        /// The Via and plain startup-information events are separate, each with its own argument
        /// type.
        /// </summary>
        public event System.EventHandler<FetchStartupInformationCompletedEventArgs> FetchStartupInformationCompleted;
        
        public event System.EventHandler<FetchDatabaseDetailsCollectionCompletedEventArgs> FetchDatabaseDetailsCollectionCompleted;

        public event System.EventHandler<FetchSessionCompletedEventArgs> FetchSessionCompleted;

        /// <summary>
        /// The session Fetch is typed, and its Save uses only the plain completion type.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveSessionCompleted;
        
        public event System.EventHandler<FetchCompanyCompletedEventArgs> FetchCompanyCompleted;

        public event System.EventHandler<FetchCompanyByCodeCompletedEventArgs> FetchCompanyByCodeCompleted;

        /// <summary>
        /// Among the company events, only Save uses the plain completion type; each Fetch variant
        /// below is typed.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveCompanyCompleted;

        public event System.EventHandler<FetchCompaniesCompletedEventArgs> FetchCompaniesCompleted;

        public event System.EventHandler<FetchCompaniesByOwnerCompletedEventArgs> FetchCompaniesByOwnerCompleted;

        public event System.EventHandler<FetchMyCustomersCompletedEventArgs> FetchMyCustomersCompleted;

        /// <summary>
        /// The Alphabetic variant is a separate event from the plain customers event above, with
        /// its own argument type.
        /// </summary>
        public event System.EventHandler<FetchMyCustomersAlphabeticCompletedEventArgs> FetchMyCustomersAlphabeticCompleted;
        
        public event System.EventHandler<FetchIsTemperatureCompanyCompletedEventArgs> FetchIsTemperatureCompanyCompleted;
        
        public event System.EventHandler<FetchAvailableColumnsCollectionCompletedEventArgs> FetchAvailableColumnsCollectionCompleted;

        public event System.EventHandler<FetchAvailableColumnsByIdCompletedEventArgs> FetchAvailableColumnsByIdCompleted;

        /// <summary>
        /// The four available-columns Fetch events each have distinct argument types, and the Save
        /// below uses the plain completion type.
        /// </summary>
        public event System.EventHandler<FetchAvailableColumnsCompletedEventArgs> FetchAvailableColumnsCompleted;

        public event System.EventHandler<FetchAvailableColumnsToEditCompletedEventArgs> FetchAvailableColumnsToEditCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveCustomersAvailableColumnsCompleted;
        
        /// <summary>
        /// The displayed-columns group closes the declarations with a typed Fetch and plain Save
        /// and Delete events.
        /// </summary>
        public event System.EventHandler<FetchDisplayedColumnsCollectionCompletedEventArgs> FetchDisplayedColumnsCollectionCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveDisplayedColumnsCompleted;

        /// <summary>
        /// With no subscriber attached this event is null. Any invocation inside the class needs
        /// ?.Invoke or a null check, and should copy the delegate to a local first if handlers may
        /// be removed on another thread.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDisplayedColumnsCompleted;
    }
}
