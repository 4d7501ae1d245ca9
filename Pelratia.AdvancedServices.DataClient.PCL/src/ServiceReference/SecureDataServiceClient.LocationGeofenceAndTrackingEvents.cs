/*
 * Declares the completion events through which users of this WCF client proxy, a
 * System.ServiceModel.ClientBase over ISecureDataService, learn how asynchronous service
 * operations ended. The operations cover locations, geofences, ETA messaging, map and menu
 * settings, products, tracking units, manifests, location history, fleets, jobs and custom cut-off
 * headers. Each event is typed either with System.ComponentModel.AsyncCompletedEventArgs, whose
 * members hold only Error, Cancelled and UserState, or with an argument type named after its
 * operation. These are field-like events, so code outside the class can only add or remove
 * handlers, and only this class can raise them. A handler has to be attached before the call
 * starts, because an event does not replay a completion it has already raised.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Each event here is a multicast delegate field. Handlers run in the order they were
        /// added. If one handler throws, the exception goes to the code raising the event, and the
        /// handlers after it in the list do not run.
        /// </summary>
        public event System.EventHandler<FetchLocationIndexCollectionCompletedEventArgs> FetchLocationIndexCollectionCompleted;
        
        /// <summary>
        /// The ForCompany variant has its own event and argument type, so a handler attached to
        /// FetchLocationIndexCollectionCompleted does not see completions of this operation. A
        /// screen that issues both calls needs both subscriptions.
        /// </summary>
        public event System.EventHandler<FetchLocationIndexCollectionForCompanyCompletedEventArgs> FetchLocationIndexCollectionForCompanyCompleted;
        
        /// <summary>
        /// Anything beyond the AsyncCompletedEventArgs members belongs to this operation's own
        /// argument type. A handler checks Error and Cancelled, which the base class supplies,
        /// before it reads anything specific to the operation.
        /// </summary>
        public event System.EventHandler<FetchLocationWithBoundariesViewItemCollectionForCompanyCompletedEventArgs> FetchLocationWithBoundariesViewItemCollectionForCompanyCompleted;
        
        /// <summary>
        /// Single-boundary and multi-boundary fetches report through separate events, so
        /// overlapping calls of the two kinds never meet in one handler. All calls of one operation
        /// do share its event, though, and must be told apart by the UserState each call passed in.
        /// </summary>
        public event System.EventHandler<FetchLocationGeofenceBoundaryCompletedEventArgs> FetchLocationGeofenceBoundaryCompleted;
        
        public event System.EventHandler<FetchLocationGeofenceBoundariesCompletedEventArgs> FetchLocationGeofenceBoundariesCompleted;
        
        /// <summary>
        /// The ByLocation and ByLocationRange fetches each have their own event. Moving a caller
        /// from one query to the other means moving its subscription too; otherwise the old handler
        /// silently never runs.
        /// </summary>
        public event System.EventHandler<FetchLocationGeofenceBoundariesByLocationCompletedEventArgs> FetchLocationGeofenceBoundariesByLocationCompleted;
        
        public event System.EventHandler<FetchLocationGeofenceBoundariesByLocationRangeCompletedEventArgs> FetchLocationGeofenceBoundariesByLocationRangeCompleted;
        
        /// <summary>
        /// The save reports through a derived argument type, while the matching delete on the next
        /// event uses the plain base class. So only the save can hand an operation-specific value
        /// back to its handler.
        /// </summary>
        public event System.EventHandler<SaveLocationGeofenceBoundaryCompletedEventArgs> SaveLocationGeofenceBoundaryCompleted;
        
        /// <summary>
        /// With the base AsyncCompletedEventArgs, a handler learns only whether the delete failed
        /// (Error not null), whether it was cancelled, and which call it answers, through
        /// UserState. A refreshed boundary list has to come from a new fetch.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLocationGeofenceBoundaryCompleted;
        
        /// <summary>
        /// This radius query reports on its own event, separate from the company location fetches
        /// above, even though both concern a company's locations.
        /// </summary>
        public event System.EventHandler<FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedEventArgs> FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompleted;
        
        /// <summary>
        /// Breach notifications mirror the boundary layout: a single fetch, a plural fetch, a fetch
        /// keyed by event, a save with a derived argument type, and a delete with only the base
        /// type.
        /// </summary>
        public event System.EventHandler<FetchGeofenceBreachNotificationCompletedEventArgs> FetchGeofenceBreachNotificationCompleted;
        
        public event System.EventHandler<FetchGeofenceBreachNotificationsCompletedEventArgs> FetchGeofenceBreachNotificationsCompleted;
        
        public event System.EventHandler<FetchGeofenceBreachNotificationsByEventCompletedEventArgs> FetchGeofenceBreachNotificationsByEventCompleted;
        
        public event System.EventHandler<SaveGeofenceBreachNotificationCompletedEventArgs> SaveGeofenceBreachNotificationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceBreachNotificationCompleted;
        
        /// <summary>
        /// GetCircularPolygonCompleted carries its own argument type. The base class members hold
        /// no result, so whatever the operation produces reaches the handler only through that
        /// derived type.
        /// </summary>
        public event System.EventHandler<GetCircularPolygonCompletedEventArgs> GetCircularPolygonCompleted;
        
        /// <summary>
        /// Manual activation for a stage reports with a derived argument type rather than the plain
        /// base class used by the Delete operations in this class.
        /// </summary>
        public event System.EventHandler<ActivateGeofencesManuallyForStageCompletedEventArgs> ActivateGeofencesManuallyForStageCompleted;
        
        /// <summary>
        /// Audit save and audit collection fetch complete on separate events. A handler that wants
        /// the collection reloaded after a save has to start that fetch itself, from inside the
        /// save handler.
        /// </summary>
        public event System.EventHandler<SaveLocationAuditCompletedEventArgs> SaveLocationAuditCompleted;
        
        public event System.EventHandler<FetchLocationAuditCollectionCompletedEventArgs> FetchLocationAuditCollectionCompleted;
        
        /// <summary>
        /// ETA contacts, messages and warnings share one layout per entity: a single fetch, a
        /// plural fetch and a save, each with an argument type named after it. Messages add a fetch
        /// keyed by customer id.
        /// </summary>
        public event System.EventHandler<FetchLocationETAContactCompletedEventArgs> FetchLocationETAContactCompleted;
        
        public event System.EventHandler<FetchLocationETAContactsCompletedEventArgs> FetchLocationETAContactsCompleted;
        
        public event System.EventHandler<SaveLocationETAContactCompletedEventArgs> SaveLocationETAContactCompleted;
        
        public event System.EventHandler<FetchLocationETAMessageCompletedEventArgs> FetchLocationETAMessageCompleted;
        
        public event System.EventHandler<FetchLocationETAMessagesCompletedEventArgs> FetchLocationETAMessagesCompleted;
        
        public event System.EventHandler<FetchLocationETAMessagesByCustomerIdCompletedEventArgs> FetchLocationETAMessagesByCustomerIdCompleted;
        
        public event System.EventHandler<SaveLocationETAMessageCompletedEventArgs> SaveLocationETAMessageCompleted;
        
        public event System.EventHandler<FetchLocationETAWarningCompletedEventArgs> FetchLocationETAWarningCompleted;
        
        public event System.EventHandler<FetchLocationETAWarningsCompletedEventArgs> FetchLocationETAWarningsCompleted;
        
        public event System.EventHandler<SaveLocationETAWarningCompletedEventArgs> SaveLocationETAWarningCompleted;
        
        /// <summary>
        /// The job default, job customer and job standard address boundary groups each declare a
        /// single fetch, a save, a delete with the base argument type, and a collection fetch. The
        /// single, save and delete names spell GeoFence, while the collection names spell Geofence.
        /// C# names are case-sensitive, so a subscription must match the spelling exactly or it
        /// will not compile.
        /// </summary>
        public event System.EventHandler<FetchJobDefaultGeoFenceBoundaryCompletedEventArgs> FetchJobDefaultGeoFenceBoundaryCompleted;
        
        public event System.EventHandler<SaveJobDefaultGeoFenceBoundaryCompletedEventArgs> SaveJobDefaultGeoFenceBoundaryCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobDefaultGeoFenceBoundaryCompleted;
        
        public event System.EventHandler<FetchJobDefaultGeofenceBoundaryCollectionCompletedEventArgs> FetchJobDefaultGeofenceBoundaryCollectionCompleted;
        
        /// <summary>
        /// Rules fetched by the UseLocationGeneralFence criterion report on their own event and
        /// type, distinct from the boundary collection fetch just before it.
        /// </summary>
        public event System.EventHandler<FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedEventArgs> FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompleted;
        
        public event System.EventHandler<FetchJobCustomerGeoFenceBoundaryCompletedEventArgs> FetchJobCustomerGeoFenceBoundaryCompleted;
        
        public event System.EventHandler<SaveJobCustomerGeoFenceBoundaryCompletedEventArgs> SaveJobCustomerGeoFenceBoundaryCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobCustomerGeoFenceBoundaryCompleted;
        
        public event System.EventHandler<FetchJobCustomerGeofenceBoundaryCollectionCompletedEventArgs> FetchJobCustomerGeofenceBoundaryCollectionCompleted;
        
        public event System.EventHandler<FetchJobStandardAddressGeoFenceBoundaryCompletedEventArgs> FetchJobStandardAddressGeoFenceBoundaryCompleted;
        
        public event System.EventHandler<SaveJobStandardAddressGeoFenceBoundaryCompletedEventArgs> SaveJobStandardAddressGeoFenceBoundaryCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobStandardAddressGeoFenceBoundaryCompleted;

        public event System.EventHandler<FetchJobStandardAddressGeofenceBoundaryCollectionCompletedEventArgs> FetchJobStandardAddressGeofenceBoundaryCollectionCompleted;
        
        /// <summary>
        /// Customer geofence exceptions and overrides each have a plural fetch, a save with a
        /// derived argument type, and a delete that reports only Error, Cancelled and UserState.
        /// </summary>
        public event System.EventHandler<FetchJobCustomerGeofenceExceptionsCompletedEventArgs> FetchJobCustomerGeofenceExceptionsCompleted;
        
        public event System.EventHandler<SaveJobCustomerGeofenceExceptionCompletedEventArgs> SaveJobCustomerGeofenceExceptionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobCustomerGeofenceExceptionCompleted;
        
        public event System.EventHandler<FetchJobCustomerGeofenceOverridesCompletedEventArgs> FetchJobCustomerGeofenceOverridesCompleted;

        public event System.EventHandler<SaveJobCustomerGeofenceOverrideCompletedEventArgs> SaveJobCustomerGeofenceOverrideCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobCustomerGeofenceOverrideCompleted;
        
        /// <summary>
        /// Allowed accounts have a plural fetch and a singular fetch, declared in that order,
        /// followed by save and delete. The plural event name differs from the singular only by one
        /// letter, so attaching a handler to the wrong one is easy.
        /// </summary>
        public event System.EventHandler<FetchGeofenceAllowedAccountsCompletedEventArgs> FetchGeofenceAllowedAccountsCompleted;
        
        public event System.EventHandler<FetchGeofenceAllowedAccountCompletedEventArgs> FetchGeofenceAllowedAccountCompleted;
        
        public event System.EventHandler<SaveGeofenceAllowedAccountCompletedEventArgs> SaveGeofenceAllowedAccountCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceAllowedAccountCompleted;
        
        /// <summary>
        /// Standard addresses have a fetch and a save. Their configs add a collection fetch and a
        /// delete that, like the other deletes here, carries only the base members.
        /// </summary>
        public event System.EventHandler<FetchStandardAddressCompletedEventArgs> FetchStandardAddressCompleted;
        
        public event System.EventHandler<SaveStandardAddressCompletedEventArgs> SaveStandardAddressCompleted;
        
        public event System.EventHandler<FetchStandardAddressConfigCollectionCompletedEventArgs> FetchStandardAddressConfigCollectionCompleted;
        
        public event System.EventHandler<FetchStandardAddressConfigCompletedEventArgs> FetchStandardAddressConfigCompleted;
        
        public event System.EventHandler<SaveStandardAddressConfigCompletedEventArgs> SaveStandardAddressConfigCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteStandardAddressConfigCompleted;
        
        /// <summary>
        /// Job location geofence rules and their boundaries can be fetched by several keys, each
        /// with its own event. Rules come unfiltered, by location, or singly. Boundaries come by
        /// location, by rule, by geofence, or singly.
        /// </summary>
        public event System.EventHandler<FetchJobLocationGeofenceRulesCompletedEventArgs> FetchJobLocationGeofenceRulesCompleted;
        
        public event System.EventHandler<FetchJobLocationGeofenceRulesByLocationCompletedEventArgs> FetchJobLocationGeofenceRulesByLocationCompleted;
        
        public event System.EventHandler<FetchJobLocationGeofenceRuleCompletedEventArgs> FetchJobLocationGeofenceRuleCompleted;
        
        public event System.EventHandler<FetchJobLocationGeofenceBoundariesByLocationCompletedEventArgs> FetchJobLocationGeofenceBoundariesByLocationCompleted;
        
        public event System.EventHandler<FetchJobLocationGeofenceBoundariesByRuleCompletedEventArgs> FetchJobLocationGeofenceBoundariesByRuleCompleted;
        
        public event System.EventHandler<FetchJobLocationGeofenceBoundariesByGeofenceCompletedEventArgs> FetchJobLocationGeofenceBoundariesByGeofenceCompleted;
        
        public event System.EventHandler<FetchJobLocationGeofenceBoundaryCompletedEventArgs> FetchJobLocationGeofenceBoundaryCompleted;
        
        /// <summary>
        /// Standard jobs have a plural fetch and a single fetch, each with its own argument type.
        /// </summary>
        public event System.EventHandler<FetchStandardJobsCompletedEventArgs> FetchStandardJobsCompleted;
        
        public event System.EventHandler<FetchStandardJobCompletedEventArgs> FetchStandardJobCompleted;
        
        /// <summary>
        /// Recording chargeable routing reports with the plain base type, so the handler can
        /// confirm only that the call finished without Error or cancellation. The next event
        /// belongs to a separate fetch of a charging collection by unique period.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RecordChargeableRoutingCompleted;
        
        public event System.EventHandler<FetchNavteqChargingCollectionByUniquePeriodCompletedEventArgs> FetchNavteqChargingCollectionByUniquePeriodCompleted;
        
        /// <summary>
        /// The trail, per-vehicle manifest and current-location display fetches are independent
        /// operations. Each completion arrives on its own event, even when a screen starts them
        /// together.
        /// </summary>
        public event System.EventHandler<VehicleHistoryShowTrailCompletedEventArgs> VehicleHistoryShowTrailCompleted;
        
        public event System.EventHandler<FetchManifestsForVehicleCompletedEventArgs> FetchManifestsForVehicleCompleted;

        public event System.EventHandler<JobDisplayGetCurrentLocationsCompletedEventArgs> JobDisplayGetCurrentLocationsCompleted;
        
        /// <summary>
        /// CheckPolygonContainsPointCompleted carries a derived argument type, so the outcome of
        /// the containment check reaches the handler through that type. A handler should read the
        /// outcome only when Error is null and Cancelled is false.
        /// </summary>
        public event System.EventHandler<CheckPolygonContainsPointCompletedEventArgs> CheckPolygonContainsPointCompleted;
        
        /// <summary>
        /// SaveRouteSettingCompleted uses a derived argument type, whereas the map setting save
        /// further down reports with the plain base type.
        /// </summary>
        public event System.EventHandler<SaveRouteSettingCompletedEventArgs> SaveRouteSettingCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteRouteSettingCompleted;
        
        public event System.EventHandler<FetchRouteSettingCompletedEventArgs> FetchRouteSettingCompleted;

        public event System.EventHandler<FetchRouteSettingsByCompanyCompletedEventArgs> FetchRouteSettingsByCompanyCompleted;
        
        /// <summary>
        /// Both the map setting save and the map setting delete report only through
        /// AsyncCompletedEventArgs. To see the stored setting afterwards, a caller has to run one
        /// of the fetches that follow, such as the one by user or the appropriate-setting fetch.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveMapSettingCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteMapSettingCompleted;
        
        public event System.EventHandler<FetchMapSettingCompletedEventArgs> FetchMapSettingCompleted;
        
        public event System.EventHandler<FetchMapSettingByUserCompletedEventArgs> FetchMapSettingByUserCompleted;

        public event System.EventHandler<FetchAppropriateMapSettingCompletedEventArgs> FetchAppropriateMapSettingCompleted;
        
        public event System.EventHandler<FetchMapSettingsCompletedEventArgs> FetchMapSettingsCompleted;
        
        /// <summary>
        /// Map default views repeat the map setting layout: save and delete with the base type,
        /// then single, plural, per-user collection and initial-view fetches, each with its own
        /// type.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveMapDefaultViewCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteMapDefaultViewCompleted;
        
        public event System.EventHandler<FetchMapDefaultViewCompletedEventArgs> FetchMapDefaultViewCompleted;
        
        public event System.EventHandler<FetchMapDefaultViewsCompletedEventArgs> FetchMapDefaultViewsCompleted;

        public event System.EventHandler<FetchMapDefaultViewCollectionForUserCompletedEventArgs> FetchMapDefaultViewCollectionForUserCompleted;
        
        public event System.EventHandler<FetchInitialMapViewForUserCompletedEventArgs> FetchInitialMapViewForUserCompleted;
        
        /// <summary>
        /// User selection preferences have one fetch plus a save and a delete with the base type.
        /// The delete event is named DeleteUserSelectionPrefereceCompleted and must be subscribed
        /// to by that exact name.
        /// </summary>
        public event System.EventHandler<FetchUserSelectionPreferencesForCompanyUserCompletedEventArgs> FetchUserSelectionPreferencesForCompanyUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveUserSelectionPreferenceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteUserSelectionPrefereceCompleted;
        
        /// <summary>
        /// Map menu templates can be fetched singly, for a user session or for a company. Their
        /// fields can be fetched in full or by type. The save returns a derived type and the delete
        /// only the base type.
        /// </summary>
        public event System.EventHandler<FetchMapMenuTemplateCompletedEventArgs> FetchMapMenuTemplateCompleted;
        
        public event System.EventHandler<FetchMapMenuTemplatesForUserSessionCompletedEventArgs> FetchMapMenuTemplatesForUserSessionCompleted;

        public event System.EventHandler<FetchMapMenuTemplatesForCompanyCompletedEventArgs> FetchMapMenuTemplatesForCompanyCompleted;
        
        public event System.EventHandler<SaveMapMenuTemplateCompletedEventArgs> SaveMapMenuTemplateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteMapMenuTemplateCompleted;
        
        public event System.EventHandler<FetchMapMenuTemplateFieldsCompletedEventArgs> FetchMapMenuTemplateFieldsCompleted;
        
        public event System.EventHandler<FetchMapMenuTemplateFieldsByTypeCompletedEventArgs> FetchMapMenuTemplateFieldsByTypeCompleted;

        /// <summary>
        /// Display menus and display menu headers share one layout: a single fetch, a save and a
        /// delete with the base type, and plural fetches. Menus can also be fetched by header or by
        /// menu name, and headers by owner.
        /// </summary>
        public event System.EventHandler<FetchDisplayMenuCompletedEventArgs> FetchDisplayMenuCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveDisplayMenuCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDisplayMenuCompleted;
        
        public event System.EventHandler<FetchDisplayMenusCompletedEventArgs> FetchDisplayMenusCompleted;
        
        public event System.EventHandler<FetchDisplayMenusByHeaderCompletedEventArgs> FetchDisplayMenusByHeaderCompleted;
        
        public event System.EventHandler<FetchDisplayMenusByMenuNameCompletedEventArgs> FetchDisplayMenusByMenuNameCompleted;
        
        public event System.EventHandler<FetchDisplayMenuHeaderCompletedEventArgs> FetchDisplayMenuHeaderCompleted;
        
        public event System.EventHandler<FetchDisplayMenuHeaderByMenuNameCompletedEventArgs> FetchDisplayMenuHeaderByMenuNameCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveDisplayMenuHeaderCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDisplayMenuHeaderCompleted;
        
        public event System.EventHandler<FetchDisplayMenuHeadersCompletedEventArgs> FetchDisplayMenuHeadersCompleted;
        
        public event System.EventHandler<FetchDisplayMenuHeadersByOwnerCompletedEventArgs> FetchDisplayMenuHeadersByOwnerCompleted;
        
        /// <summary>
        /// Products split into general, per-job, supplier and hazardous lookups.
        /// SaveProductsForJobCompleted and SaveHazardousGoodForJobCompleted use the base type, so
        /// those two saves hand back no operation-specific value.
        /// </summary>
        public event System.EventHandler<FetchProductCollectionCompletedEventArgs> FetchProductCollectionCompleted;
        
        public event System.EventHandler<FetchProductsForJobCompletedEventArgs> FetchProductsForJobCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveProductsForJobCompleted;
        
        public event System.EventHandler<FetchIceCompanyProductSupplierCollectionCompletedEventArgs> FetchIceCompanyProductSupplierCollectionCompleted;
        
        public event System.EventHandler<FetchIceCompanyProductsViaSupplierCollectionCompletedEventArgs> FetchIceCompanyProductsViaSupplierCollectionCompleted;
        
        public event System.EventHandler<FetchIceCompanyUsedProductsForJobCompletedEventArgs> FetchIceCompanyUsedProductsForJobCompleted;
        
        public event System.EventHandler<FetchHazardousProductCollectionCompletedEventArgs> FetchHazardousProductCollectionCompleted;
        
        public event System.EventHandler<FetchHazardousGoodsForJobCompletedEventArgs> FetchHazardousGoodsForJobCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveHazardousGoodForJobCompleted;
        
        /// <summary>
        /// Unit proximities can be requested by count or by ids. Tracking units can be requested
        /// unfiltered, for a company, singly or by allocation. Each request completes through its
        /// own event.
        /// </summary>
        public event System.EventHandler<FetchUnitProximitiesByCountCompletedEventArgs> FetchUnitProximitiesByCountCompleted;
        
        public event System.EventHandler<FetchUnitProximitiesByIdsCompletedEventArgs> FetchUnitProximitiesByIdsCompleted;
        
        public event System.EventHandler<FetchTrackingUnitsCompletedEventArgs> FetchTrackingUnitsCompleted;
        
        public event System.EventHandler<FetchTrackingUnitsForCompanyCompletedEventArgs> FetchTrackingUnitsForCompanyCompleted;
        
        public event System.EventHandler<FetchTrackingUnitCompletedEventArgs> FetchTrackingUnitCompleted;
        
        public event System.EventHandler<FetchTrackingUnitByAllocationCompletedEventArgs> FetchTrackingUnitByAllocationCompleted;

        /// <summary>
        /// The two location-history vehicle searches both cover a date range but use different
        /// criteria, proximity or geofence, and report on separate events.
        /// </summary>
        public event System.EventHandler<FetchVehiclesByLocationHistoryProximityDateRangeCompletedEventArgs> FetchVehiclesByLocationHistoryProximityDateRangeCompleted;
        
        public event System.EventHandler<FetchVehiclesByLocationHistoryGeofenceDateRangeCompletedEventArgs> FetchVehiclesByLocationHistoryGeofenceDateRangeCompleted;
        
        /// <summary>
        /// Vehicle off-road saves return a derived type while the delete returns only the base
        /// type. Vehicle audit save and fetch each have their own types.
        /// </summary>
        public event System.EventHandler<SaveVehicleOffRoadCompletedEventArgs> SaveVehicleOffRoadCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteVehicleOffRoadCompleted;
        
        public event System.EventHandler<FetchAvailableTrackerBoxStockCompletedEventArgs> FetchAvailableTrackerBoxStockCompleted;
        
        public event System.EventHandler<SaveVehicleAuditCompletedEventArgs> SaveVehicleAuditCompleted;
        
        public event System.EventHandler<FetchVehicleAuditCompletedEventArgs> FetchVehicleAuditCompleted;
        
        /// <summary>
        /// Pushing a vehicle collection to drivers reports with the base type, so a handler sees
        /// only whether the push completed, failed or was cancelled.
        /// </summary>
        public event System.EventHandler<FetchActiveSessionsForDeviceCompletedEventArgs> FetchActiveSessionsForDeviceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PushVehicleCollectionToDriversCompleted;
        
        /// <summary>
        /// Among the MT2 events, the two Change operations use only the base type.
        /// DeleteMT2LookupSavedViewCompleted, unlike every other delete declared in this class, has
        /// its own derived argument type.
        /// </summary>
        public event System.EventHandler<FetchMT2TrackerBoxByRegistrationCompletedEventArgs> FetchMT2TrackerBoxByRegistrationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeMT2RecordNumberCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeMT2DataSuppressionCounterCompleted;
        
        public event System.EventHandler<FetchMT2DataAnalysisForVehicleCompletedEventArgs> FetchMT2DataAnalysisForVehicleCompleted;
        
        public event System.EventHandler<FetchMT2LookupSavedViewCollectionCompletedEventArgs> FetchMT2LookupSavedViewCollectionCompleted;
        
        public event System.EventHandler<SaveMT2LookupSavedViewCompletedEventArgs> SaveMT2LookupSavedViewCompleted;
        
        public event System.EventHandler<DeleteMT2LookupSavedViewCompletedEventArgs> DeleteMT2LookupSavedViewCompleted;
        
        /// <summary>
        /// Deployment templates have a collection fetch, a single fetch and a fetch by company. The
        /// save returns a derived type and the delete only the base type.
        /// </summary>
        public event System.EventHandler<FetchQueclinkDeploymentTemplateCollectionCompletedEventArgs> FetchQueclinkDeploymentTemplateCollectionCompleted;
        
        public event System.EventHandler<FetchQueclinkDeploymentTemplateCompletedEventArgs> FetchQueclinkDeploymentTemplateCompleted;

        public event System.EventHandler<FetchQueclinkDeploymentTemplateByCompanyCompletedEventArgs> FetchQueclinkDeploymentTemplateByCompanyCompleted;
        
        public event System.EventHandler<SaveQueclinkDeploymentTemplateCompletedEventArgs> SaveQueclinkDeploymentTemplateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteQueclinkDeploymentTemplateCompleted;

        /// <summary>
        /// The reporting-availability check has its own argument type, and its event must be
        /// attached under the spelling ValidateServerReportingAvailablityCompleted.
        /// </summary>
        public event System.EventHandler<ValidateServerReportingAvailablityCompletedEventArgs> ValidateServerReportingAvailablityCompleted;
        
        /// <summary>
        /// Manifest queries by day, by load, by load id and by search criteria each complete on
        /// their own event. A caller that switches query must switch its subscription as well.
        /// </summary>
        public event System.EventHandler<ManifestsForDayCompletedEventArgs> ManifestsForDayCompleted;
        
        public event System.EventHandler<ManifestsForLoadCompletedEventArgs> ManifestsForLoadCompleted;
        
        public event System.EventHandler<FetchManifestsByLoadIdCompletedEventArgs> FetchManifestsByLoadIdCompleted;

        public event System.EventHandler<FetchManifestsBySearchCriteriaCompletedEventArgs> FetchManifestsBySearchCriteriaCompleted;
        
        /// <summary>
        /// Current-location queries cover all units, units with alarms, specific units, a single
        /// unit, a unit by registration, and a unit by date and time. The tracking metrics fetches,
        /// unfiltered and by load id, sit among them with their own events.
        /// </summary>
        public event System.EventHandler<CurrentUnitLocationsCompletedEventArgs> CurrentUnitLocationsCompleted;
        
        public event System.EventHandler<CurrentLocationsForAllUnitsWithAlarmsCompletedEventArgs> CurrentLocationsForAllUnitsWithAlarmsCompleted;

        public event System.EventHandler<CurrentLocationsSpecificUnitsCompletedEventArgs> CurrentLocationsSpecificUnitsCompleted;
        
        public event System.EventHandler<FetchUnitLocationCompletedEventArgs> FetchUnitLocationCompleted;
        
        public event System.EventHandler<FetchVehicleTrackingMetricsCompletedEventArgs> FetchVehicleTrackingMetricsCompleted;
        
        public event System.EventHandler<FetchVehicleTrackingMetricsByLoadIdCompletedEventArgs> FetchVehicleTrackingMetricsByLoadIdCompleted;
        
        public event System.EventHandler<FetchUnitLocationByRegistrationCompletedEventArgs> FetchUnitLocationByRegistrationCompleted;
        
        public event System.EventHandler<FetchUnitLocationByDateAndTimeCompletedEventArgs> FetchUnitLocationByDateAndTimeCompleted;
        
        /// <summary>
        /// The snapshot events differ by span: daily, daily maximum and minimum, and an arbitrary
        /// time span. A daily summary and daily timed events follow, each on its own event.
        /// </summary>
        public event System.EventHandler<FetchDailySnapshotCompletedEventArgs> FetchDailySnapshotCompleted;
        
        public event System.EventHandler<FetchDailySnapShotMaxMinCompletedEventArgs> FetchDailySnapShotMaxMinCompleted;
        
        public event System.EventHandler<FetchTimeSpanSnapShotCompletedEventArgs> FetchTimeSpanSnapShotCompleted;
        
        public event System.EventHandler<FetchDailySummaryCompletedEventArgs> FetchDailySummaryCompleted;
        
        public event System.EventHandler<FetchDailyTimedEventsCompletedEventArgs> FetchDailyTimedEventsCompleted;
        
        /// <summary>
        /// Graph data fetch and graph save are separate operations. SaveGraphToServerCompleted
        /// carries a derived type rather than the base class.
        /// </summary>
        public event System.EventHandler<FetchGraphDataCompletedEventArgs> FetchGraphDataCompleted;
        
        public event System.EventHandler<SaveGraphToServerCompletedEventArgs> SaveGraphToServerCompleted;
        
        /// <summary>
        /// FetchPointsCompleted and FetchTrackerReponsesCompleted each have their own argument
        /// types. The second name must be matched exactly as spelled when subscribing.
        /// </summary>
        public event System.EventHandler<FetchPointsCompletedEventArgs> FetchPointsCompleted;
        
        public event System.EventHandler<FetchTrackerReponsesCompletedEventArgs> FetchTrackerReponsesCompleted;
        
        public event System.EventHandler<FetchVehiclesForHauliersCustomerCompletedEventArgs> FetchVehiclesForHauliersCustomerCompleted;
        
        /// <summary>
        /// The current shift trail and the location history sensor item fetches each complete on
        /// separate events. The sensor items can be fetched in full, for a date range, or between
        /// ids for a unit.
        /// </summary>
        public event System.EventHandler<FetchCurrentShiftUnitTrailCompletedEventArgs> FetchCurrentShiftUnitTrailCompleted;

        public event System.EventHandler<FetchLocationHistorySensorItemCollectionCompletedEventArgs> FetchLocationHistorySensorItemCollectionCompleted;
        
        public event System.EventHandler<FetchLocationHistorySensorItemCollectionForDateRangeCompletedEventArgs> FetchLocationHistorySensorItemCollectionForDateRangeCompleted;
        
        public event System.EventHandler<FetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompletedEventArgs> FetchLocationHistorySensorItemCollectionBetweenIdsByUnitCompleted;
        
        /// <summary>
        /// Location history and route positions each offer a fetch by id and a snail trail fetch.
        /// Fuel levels have a collection fetch of their own.
        /// </summary>
        public event System.EventHandler<FetchLocationHistoryByIdCompletedEventArgs> FetchLocationHistoryByIdCompleted;
        
        public event System.EventHandler<FetchLocationHistoryFuelLevelCollectionCompletedEventArgs> FetchLocationHistoryFuelLevelCollectionCompleted;
        
        public event System.EventHandler<FetchLocationHistorySnailTrailCompletedEventArgs> FetchLocationHistorySnailTrailCompleted;
        
        public event System.EventHandler<FetchRoutePositionByIdCompletedEventArgs> FetchRoutePositionByIdCompleted;
        
        public event System.EventHandler<FetchRoutePositionSnailTrailCompletedEventArgs> FetchRoutePositionSnailTrailCompleted;
        
        /// <summary>
        /// Saving location history, updating a tracked vehicle, and tracking a customer or haulier
        /// job all report with derived argument types rather than the base class.
        /// </summary>
        public event System.EventHandler<SaveLocationHistoryCompletedEventArgs> SaveLocationHistoryCompleted;
        
        public event System.EventHandler<UpdateTrackedVehicleCompletedEventArgs> UpdateTrackedVehicleCompleted;
        
        public event System.EventHandler<TrackCustomerJobCompletedEventArgs> TrackCustomerJobCompleted;
        
        public event System.EventHandler<TrackHaulierJobCompletedEventArgs> TrackHaulierJobCompleted;
        
        /// <summary>
        /// Fleets have a save, a delete with only the base type, a single fetch and a plural fetch.
        /// Tracker box makes and APN settings each have a single fetch event.
        /// </summary>
        public event System.EventHandler<SaveFleetCompletedEventArgs> SaveFleetCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteFleetCompleted;
        
        public event System.EventHandler<FetchFleetCompletedEventArgs> FetchFleetCompleted;
        
        public event System.EventHandler<FetchFleetsCompletedEventArgs> FetchFleetsCompleted;
        
        public event System.EventHandler<FetchTrackerBoxMakesCompletedEventArgs> FetchTrackerBoxMakesCompleted;
        
        public event System.EventHandler<FetchAPNSettingsCompletedEventArgs> FetchAPNSettingsCompleted;
        
        /// <summary>
        /// Conformance notifications follow a collection, single, save, delete layout, and the
        /// delete carries only the base type. Alert keyword, barcode transaction and barcode link
        /// fetches each report on their own event.
        /// </summary>
        public event System.EventHandler<FetchConformanceNotificationCollectionCompletedEventArgs> FetchConformanceNotificationCollectionCompleted;
        
        public event System.EventHandler<FetchConformanceNotificationCompletedEventArgs> FetchConformanceNotificationCompleted;
        
        public event System.EventHandler<SaveConformanceNotificationCompletedEventArgs> SaveConformanceNotificationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteConformanceNotificationCompleted;
        
        public event System.EventHandler<FetchAlertKeywordCollectionCompletedEventArgs> FetchAlertKeywordCollectionCompleted;
        
        public event System.EventHandler<FetchBarcodeTransactionsCompletedEventArgs> FetchBarcodeTransactionsCompleted;
        
        public event System.EventHandler<FetchBarcodeLinksCompletedEventArgs> FetchBarcodeLinksCompleted;
        
        /// <summary>
        /// Job lookups by company and date, by company range and date, and by report range run on
        /// separate events. So do the customer reference fetch and the GUID fetches from a job or a
        /// stage.
        /// </summary>
        public event System.EventHandler<FetchJobsByCompanyAndDateCompletedEventArgs> FetchJobsByCompanyAndDateCompleted;
        
        public event System.EventHandler<FetchJobsByCompanyRangeAndDateCompletedEventArgs> FetchJobsByCompanyRangeAndDateCompleted;
        
        public event System.EventHandler<FetchJobsByReportRangeCompletedEventArgs> FetchJobsByReportRangeCompleted;
        
        public event System.EventHandler<FetchCustomerRefFromViewCompletedEventArgs> FetchCustomerRefFromViewCompleted;
        
        public event System.EventHandler<FetchGUIDFromJobCompletedEventArgs> FetchGUIDFromJobCompleted;
        
        public event System.EventHandler<FetchGUIDFromStageCompletedEventArgs> FetchGUIDFromStageCompleted;
        
        /// <summary>
        /// Stage manifests, job status items, latest status, actions, lookups by job number or
        /// GUID, search criteria results and status history each complete through their own
        /// argument types.
        /// </summary>
        public event System.EventHandler<FetchManifestByStageCompletedEventArgs> FetchManifestByStageCompleted;
        
        public event System.EventHandler<FetchJobStatusItemsByJobIdCompletedEventArgs> FetchJobStatusItemsByJobIdCompleted;
        
        public event System.EventHandler<FetchJobLatestStatusCompletedEventArgs> FetchJobLatestStatusCompleted;
        
        public event System.EventHandler<FetchJobActionsCompletedEventArgs> FetchJobActionsCompleted;
        
        public event System.EventHandler<FetchJobByManpack3JobNumberCompletedEventArgs> FetchJobByManpack3JobNumberCompleted;
        
        public event System.EventHandler<FetchJobByJobGuidCompletedEventArgs> FetchJobByJobGuidCompleted;
        
        public event System.EventHandler<FetchJobsBySearchCriteriaCompletedEventArgs> FetchJobsBySearchCriteriaCompleted;
        
        public event System.EventHandler<FetchJobStatusHistoryCollectionCompletedEventArgs> FetchJobStatusHistoryCollectionCompleted;
        
        /// <summary>
        /// Custom cut-off headers have collection, single, by-page-name and if-exists fetches, a
        /// save with a derived type, and a delete with only the base type. Fields are fetched by
        /// header, and their delete likewise reports only the base members.
        /// </summary>
        public event System.EventHandler<FetchCustomCutOffHeaderCollectionCompletedEventArgs> FetchCustomCutOffHeaderCollectionCompleted;

        public event System.EventHandler<FetchCustomCutOffHeaderCompletedEventArgs> FetchCustomCutOffHeaderCompleted;
        
        public event System.EventHandler<FetchCustomCutOffHeaderByPageNameCompletedEventArgs> FetchCustomCutOffHeaderByPageNameCompleted;
        
        public event System.EventHandler<FetchCustomCutOffHeaderIfExistsCompletedEventArgs> FetchCustomCutOffHeaderIfExistsCompleted;
        
        public event System.EventHandler<SaveCustomCutOffHeaderCompletedEventArgs> SaveCustomCutOffHeaderCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCustomCutOffHeaderCompleted;
        
        public event System.EventHandler<FetchCustomCutOffFieldCollectionByHeaderCompletedEventArgs> FetchCustomCutOffFieldCollectionByHeaderCompleted;
        
        public event System.EventHandler<SaveCustomCutOffFieldCompletedEventArgs> SaveCustomCutOffFieldCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCustomCutOffFieldCompleted;
        
        /// <summary>
        /// Available field names can be fetched in full or by header, and available field values
        /// come through a third event.
        /// </summary>
        public event System.EventHandler<FetchCustomCutOffAvailableFieldNamesCompletedEventArgs> FetchCustomCutOffAvailableFieldNamesCompleted;

        public event System.EventHandler<FetchCustomCutOffAvailableFieldNamesByHeaderCompletedEventArgs> FetchCustomCutOffAvailableFieldNamesByHeaderCompleted;
        
        public event System.EventHandler<FetchCustomCutOffAvailableFieldValuesCompletedEventArgs> FetchCustomCutOffAvailableFieldValuesCompleted;
        
        /// <summary>
        /// Geofence in and out records have separate fetch and delete events, and both deletes
        /// carry only the base type.
        /// </summary>
        public event System.EventHandler<FetchGeofenceInCompletedEventArgs> FetchGeofenceInCompleted;
        
        public event System.EventHandler<FetchGeofenceOutCompletedEventArgs> FetchGeofenceOutCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceInCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceOutCompleted;
        
        /// <summary>
        /// Geofence queries by stage, vehicle registration, load and action ids each have their own
        /// event. The manifest group search by partial load id sits among them.
        /// </summary>
        public event System.EventHandler<FetchGeofencesByStageCompletedEventArgs> FetchGeofencesByStageCompleted;
        
        public event System.EventHandler<FetchGeofencesByVehicleRegCompletedEventArgs> FetchGeofencesByVehicleRegCompleted;
        
        public event System.EventHandler<FetchGeofencesByLoadCompletedEventArgs> FetchGeofencesByLoadCompleted;

        public event System.EventHandler<SearchForManifestGroupByPartialLoadIdCompletedEventArgs> SearchForManifestGroupByPartialLoadIdCompleted;
        
        public event System.EventHandler<FetchGeofencesByActionIdsCompletedEventArgs> FetchGeofencesByActionIdsCompleted;
        
        /// <summary>
        /// Like every event here, this one keeps each handler's target object reachable for as long
        /// as this client is. A handler is detached only with -= and the same delegate instance, so
        /// a handler added as a lambda that was never stored cannot be removed.
        /// </summary>
        public event System.EventHandler<FetchGeofenceTurnaroundTimesCompletedEventArgs> FetchGeofenceTurnaroundTimesCompleted;
    }
}
