#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial interface IDataService {
        
        /// <summary>
        /// Each operation is declared as a Begin/End pair under the asynchronous pattern
        /// (AsyncPattern=true). WCF joins BeginX and EndX by name into one service operation X.
        /// Both methods must be renamed together, and the Action string carries the name the
        /// service actually matches. The callback and asyncState parameters must stay last, after
        /// the request parameters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchProductionRuns", ReplyAction="http://tempuri.org/IDataService/FetchProductionRunsResponse")]
        System.IAsyncResult BeginFetchProductionRuns(System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Call each End method once, with the IAsyncResult returned by the matching Begin. If the
        /// call has not finished, End blocks until it does. Any fault or communication error from
        /// the call is raised here, not in Begin. The reply is a single string whose format is set
        /// by the service, not by this contract, so callers must parse it themselves.
        /// </summary>
        string EndFetchProductionRuns(System.IAsyncResult result);
        
        /// <summary>
        /// asyncState comes back unchanged through IAsyncResult.AsyncState. When
        /// IAsyncResult.CompletedSynchronously is true, the callback may run on the calling thread;
        /// otherwise it runs on another thread. Code that touches UI state from the callback must
        /// marshal back itself.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitTestsForUnit", ReplyAction="http://tempuri.org/IDataService/FetchUnitTestsForUnitResponse")]
        System.IAsyncResult BeginFetchUnitTestsForUnit(long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitTestsForUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitCommandSetCollection", ReplyAction="http://tempuri.org/IDataService/FetchUnitCommandSetCollectionResponse")]
        System.IAsyncResult BeginFetchUnitCommandSetCollection(int status, System.DateTime createdAfterDate, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitCommandSetCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitCommandSetCollectionForImei", ReplyAction="http://tempuri.org/IDataService/FetchUnitCommandSetCollectionForImeiResponse")]
        System.IAsyncResult BeginFetchUnitCommandSetCollectionForImei(long imei, int status, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitCommandSetCollectionForImei(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/UnitCommandSetCancel", ReplyAction="http://tempuri.org/IDataService/UnitCommandSetCancelResponse")]
        System.IAsyncResult BeginUnitCommandSetCancel(long id, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// This End returns nothing. Calling it is still the only way to learn whether the cancel
        /// failed, because errors surface when End is called.
        /// </summary>
        void EndUnitCommandSetCancel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitCommandCollection", ReplyAction="http://tempuri.org/IDataService/FetchUnitCommandCollectionResponse")]
        System.IAsyncResult BeginFetchUnitCommandCollection(long unitCommandSetId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitCommandCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMT2TrackerBoxCollection", ReplyAction="http://tempuri.org/IDataService/FetchMT2TrackerBoxCollectionResponse")]
        System.IAsyncResult BeginFetchMT2TrackerBoxCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMT2TrackerBoxCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMT2TrackerBox", ReplyAction="http://tempuri.org/IDataService/FetchMT2TrackerBoxResponse")]
        System.IAsyncResult BeginFetchMT2TrackerBox(string imei, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply is the string the service returns for this box. Callers must handle whatever
        /// the service sends back when no box matches the imei.
        /// </summary>
        string EndFetchMT2TrackerBox(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPeripheralCollection", ReplyAction="http://tempuri.org/IDataService/FetchPeripheralCollectionResponse")]
        System.IAsyncResult BeginFetchPeripheralCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchPeripheralCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitConfigCollection", ReplyAction="http://tempuri.org/IDataService/FetchUnitConfigCollectionResponse")]
        System.IAsyncResult BeginFetchUnitConfigCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitConfigCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnallocatedLeedsVehicles", ReplyAction="http://tempuri.org/IDataService/FetchUnallocatedLeedsVehiclesResponse")]
        System.IAsyncResult BeginFetchUnallocatedLeedsVehicles(System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnallocatedLeedsVehicles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackerBoxCommandTemplateCollection", ReplyAction="http://tempuri.org/IDataService/FetchTrackerBoxCommandTemplateCollectionResponse")]
        System.IAsyncResult BeginFetchTrackerBoxCommandTemplateCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackerBoxCommandTemplateCollection(System.IAsyncResult result);
        
        /// <summary>
        /// global:: anchors the type at the root namespace. Without it, "Pelratia" written inside
        /// Pelratia.AdvancedServices.DataClient.ServiceReference is first looked up relative to the
        /// enclosing namespaces. A nested namespace with that name could then capture the
        /// reference.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTrackerBoxCommandTemplate", ReplyAction="http://tempuri.org/IDataService/SaveTrackerBoxCommandTemplateResponse")]
        System.IAsyncResult BeginSaveTrackerBoxCommandTemplate(global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTrackerBoxCommandTemplate(System.IAsyncResult result);
        
        /// <summary>
        /// The operation name is the text after Begin/End, and it appears again inside Action and
        /// ReplyAction. All four must keep this exact spelling, "DeleteTracerBoxCommandTemplate".
        /// Changing the method names without the Action strings, or the reverse, breaks the pairing
        /// with the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTracerBoxCommandTemplate", ReplyAction="http://tempuri.org/IDataService/DeleteTracerBoxCommandTemplateResponse")]
        System.IAsyncResult BeginDeleteTracerBoxCommandTemplate(global::Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTracerBoxCommandTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchFavoriteLocationCollection", ReplyAction="http://tempuri.org/IDataService/FetchFavoriteLocationCollectionResponse")]
        System.IAsyncResult BeginFetchFavoriteLocationCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The result of each collection fetch is one string, not a typed list. Callers parse it
        /// and handle the empty case themselves.
        /// </summary>
        string EndFetchFavoriteLocationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchFavoriteLocation", ReplyAction="http://tempuri.org/IDataService/FetchFavoriteLocationResponse")]
        System.IAsyncResult BeginFetchFavoriteLocation(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFavoriteLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveFavoriteLocation", ReplyAction="http://tempuri.org/IDataService/SaveFavoriteLocationResponse")]
        System.IAsyncResult BeginSaveFavoriteLocation(Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFavoriteLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteFavoriteLocation", ReplyAction="http://tempuri.org/IDataService/DeleteFavoriteLocationResponse")]
        System.IAsyncResult BeginDeleteFavoriteLocation(Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Delete operations with void End give no count or status; they either return normally or
        /// throw from End.
        /// </summary>
        void EndDeleteFavoriteLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMT2LookupSavedViewCollection", ReplyAction="http://tempuri.org/IDataService/FetchMT2LookupSavedViewCollectionResponse")]
        System.IAsyncResult BeginFetchMT2LookupSavedViewCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchMT2LookupSavedViewCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveMT2LookupSavedView", ReplyAction="http://tempuri.org/IDataService/SaveMT2LookupSavedViewResponse")]
        System.IAsyncResult BeginSaveMT2LookupSavedView(Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, System.AsyncCallback callback, object asyncState);
        
        string EndSaveMT2LookupSavedView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteMT2LookupSavedView", ReplyAction="http://tempuri.org/IDataService/DeleteMT2LookupSavedViewResponse")]
        System.IAsyncResult BeginDeleteMT2LookupSavedView(Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// This delete returns a string reply, unlike most delete operations here, which return
        /// void. Callers read its result the same way as a fetch result.
        /// </summary>
        string EndDeleteMT2LookupSavedView(System.IAsyncResult result);
        
        /// <summary>
        /// DateTime values are written with their Kind: Utc is marked as UTC, Local with its
        /// offset, and Unspecified with neither. The same clock time can therefore reach the
        /// service as different instants, depending on how "day" was built. dateRangeMethod is
        /// serialized by enum member name. A value outside the declared members of
        /// ManifestDateOrder cannot be serialized, and the call fails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ManifestsForDay", ReplyAction="http://tempuri.org/IDataService/ManifestsForDayResponse")]
        System.IAsyncResult BeginManifestsForDay(System.DateTime day, int companyId, long unitId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.AsyncCallback callback, object asyncState);
        
        string EndManifestsForDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ManifestsForLoad", ReplyAction="http://tempuri.org/IDataService/ManifestsForLoadResponse")]
        System.IAsyncResult BeginManifestsForLoad(int companyId, System.DateTime loadDate, string custRef, System.AsyncCallback callback, object asyncState);
        
        string EndManifestsForLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchManifestsByLoadId", ReplyAction="http://tempuri.org/IDataService/FetchManifestsByLoadIdResponse")]
        System.IAsyncResult BeginFetchManifestsByLoadId(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsByLoadId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchManifestsBySearchCriteria", ReplyAction="http://tempuri.org/IDataService/FetchManifestsBySearchCriteriaResponse")]
        System.IAsyncResult BeginFetchManifestsBySearchCriteria(Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestsBySearchCriteria(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CurrentUnitLocations", ReplyAction="http://tempuri.org/IDataService/CurrentUnitLocationsResponse")]
        System.IAsyncResult BeginCurrentUnitLocations(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndCurrentUnitLocations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CurrentLocationsForAllUnitsWithAlarms", ReplyAction="http://tempuri.org/IDataService/CurrentLocationsForAllUnitsWithAlarmsResponse")]
        System.IAsyncResult BeginCurrentLocationsForAllUnitsWithAlarms(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndCurrentLocationsForAllUnitsWithAlarms(System.IAsyncResult result);
        
        /// <summary>
        /// The collection is sent as a list in the request body. An empty collection and null reach
        /// the service differently: an empty element versus nil. A caller passing null should not
        /// expect the same result as passing no ids.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CurrentLocationsSpecificUnits", ReplyAction="http://tempuri.org/IDataService/CurrentLocationsSpecificUnitsResponse")]
        System.IAsyncResult BeginCurrentLocationsSpecificUnits(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState);
        
        string EndCurrentLocationsSpecificUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitLocation", ReplyAction="http://tempuri.org/IDataService/FetchUnitLocationResponse")]
        System.IAsyncResult BeginFetchUnitLocation(long unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitLocation(System.IAsyncResult result);
        
        /// <summary>
        /// order is an enum and is sent by member name. Adding a member to ManifestDateOrder on one
        /// side only makes that value unsendable or unreadable on the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleTrackingMetrics", ReplyAction="http://tempuri.org/IDataService/FetchVehicleTrackingMetricsResponse")]
        System.IAsyncResult BeginFetchVehicleTrackingMetrics(long unitId, System.DateTime processingDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder order, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTrackingMetrics(System.IAsyncResult result);
        
        /// <summary>
        /// loadId is text and processingDate is a DateTime; both follow the serialization rules
        /// above. unitId is sent first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleTrackingMetricsByLoadId", ReplyAction="http://tempuri.org/IDataService/FetchVehicleTrackingMetricsByLoadIdResponse")]
        System.IAsyncResult BeginFetchVehicleTrackingMetricsByLoadId(long unitId, string loadId, System.DateTime processingDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTrackingMetricsByLoadId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitLocationByRegistration", ReplyAction="http://tempuri.org/IDataService/FetchUnitLocationByRegistrationResponse")]
        System.IAsyncResult BeginFetchUnitLocationByRegistration(string unitRegistration, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitLocationByRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnitLocationByDateAndTime", ReplyAction="http://tempuri.org/IDataService/FetchUnitLocationByDateAndTimeResponse")]
        System.IAsyncResult BeginFetchUnitLocationByDateAndTime(long unitId, System.DateTime searchDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitLocationByDateAndTime(System.IAsyncResult result);
        
        /// <summary>
        /// The contract does not require fromDay to be earlier than toDay. Any ordering check
        /// happens, if at all, on the service. Both values follow the DateTime Kind rule described
        /// for ManifestsForDay.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailySnapshot", ReplyAction="http://tempuri.org/IDataService/FetchDailySnapshotResponse")]
        System.IAsyncResult BeginFetchDailySnapshot(long unitId, System.DateTime fromDay, System.DateTime toDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailySnapshot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailySnapShotMaxMin", ReplyAction="http://tempuri.org/IDataService/FetchDailySnapShotMaxMinResponse")]
        System.IAsyncResult BeginFetchDailySnapShotMaxMin(long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailySnapShotMaxMin(System.IAsyncResult result);
        
        /// <summary>
        /// fromDate and toDate are sent exactly as passed. Their Kinds should match, or the service
        /// receives two instants built on different bases.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimeSpanSnapShot", ReplyAction="http://tempuri.org/IDataService/FetchTimeSpanSnapShotResponse")]
        System.IAsyncResult BeginFetchTimeSpanSnapShot(long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimeSpanSnapShot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailySummary", ReplyAction="http://tempuri.org/IDataService/FetchDailySummaryResponse")]
        System.IAsyncResult BeginFetchDailySummary(long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailySummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailyTimedEvents", ReplyAction="http://tempuri.org/IDataService/FetchDailyTimedEventsResponse")]
        System.IAsyncResult BeginFetchDailyTimedEvents(long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyTimedEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGraphData", ReplyAction="http://tempuri.org/IDataService/FetchGraphDataResponse")]
        System.IAsyncResult BeginFetchGraphData(long unitId, System.DateTime fordate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGraphData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveGraphToServer", ReplyAction="http://tempuri.org/IDataService/SaveGraphToServerResponse")]
        System.IAsyncResult BeginSaveGraphToServer(Pelratia.AdvancedServices.Tracking.PrintCanItem item, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGraphToServer(System.IAsyncResult result);
        
        /// <summary>
        /// vehicleregistrations is sent as a list of strings. Null and empty are distinct on the
        /// wire, and duplicate registrations are sent as they are.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPoints", ReplyAction="http://tempuri.org/IDataService/FetchPointsResponse")]
        System.IAsyncResult BeginFetchPoints(int companyid, System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPoints(System.IAsyncResult result);
        
        /// <summary>
        /// Parameter names are not only C# names. Under the default WCF message formatter, each
        /// parameter name becomes the element name in the request body. "hours" and "repsonsivness"
        /// must therefore stay spelled as they stand. Renaming either one on the client alone sends
        /// an element the service does not read, and that parameter arrives at its default value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackerReponses", ReplyAction="http://tempuri.org/IDataService/FetchTrackerReponsesResponse")]
        System.IAsyncResult BeginFetchTrackerReponses(int hours, Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackerReponses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehiclesForHauliersCustomer", ReplyAction="http://tempuri.org/IDataService/FetchVehiclesForHauliersCustomerResponse")]
        System.IAsyncResult BeginFetchVehiclesForHauliersCustomer(int companyId, int creatorId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.DateTime day, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehiclesForHauliersCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCurrentShiftUnitTrail", ReplyAction="http://tempuri.org/IDataService/FetchCurrentShiftUnitTrailResponse")]
        System.IAsyncResult BeginFetchCurrentShiftUnitTrail(long unitId, long driverId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCurrentShiftUnitTrail(System.IAsyncResult result);
        
        /// <summary>
        /// global::System pins AsyncCallback to the framework's System namespace, even if a
        /// namespace or type named System is declared nearer in scope. The plain
        /// System.AsyncCallback used elsewhere refers to the same type only while no such shadowing
        /// exists.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationHistorySensorItemCollection", ReplyAction="http://tempuri.org/IDataService/FetchLocationHistorySensorItemCollectionResponse")]
        System.IAsyncResult BeginFetchLocationHistorySensorItemCollection(long unitId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistorySensorItemCollection(global::System.IAsyncResult result);
        
        /// <summary>
        /// The Action and ReplyAction here are each two string literals joined with +. The compiler
        /// folds each pair into one constant, and the joined text must equal the service's action
        /// exactly: "...ForDateR" + "ange" becomes "...ForDateRange". When re-wrapping, keep every
        /// character and add no space at the join. Otherwise the request goes out under an action
        /// the service does not recognise, and nothing fails at compile time.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationHistorySensorItemCollectionForDateR" +
            "ange", ReplyAction="http://tempuri.org/IDataService/FetchLocationHistorySensorItemCollectionForDateR" +
            "angeResponse")]
        System.IAsyncResult BeginFetchLocationHistorySensorItemCollectionForDateRange(long unitId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistorySensorItemCollectionForDateRange(global::System.IAsyncResult result);
        
        /// <summary>
        /// The same folded-literal rule applies: "BetweenI" + "dsByUnit" must join to
        /// "BetweenIdsByUnit", and the reply to "BetweenIdsByUnitResponse". A stray character at
        /// either join breaks only this operation, and it only shows at run time.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationHistorySensorItemCollectionBetweenI" +
            "dsByUnit", ReplyAction="http://tempuri.org/IDataService/FetchLocationHistorySensorItemCollectionBetweenI" +
            "dsByUnitResponse")]
        System.IAsyncResult BeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(long unitId, long idStart, long idEnd, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(global::System.IAsyncResult result);
        
        /// <summary>
        /// userId is sent beside locationHistoryId as its own element, so both must be supplied on
        /// every call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationHistoryById", ReplyAction="http://tempuri.org/IDataService/FetchLocationHistoryByIdResponse")]
        System.IAsyncResult BeginFetchLocationHistoryById(long locationHistoryId, int userId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistoryById(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationHistoryFuelLevelCollection", ReplyAction="http://tempuri.org/IDataService/FetchLocationHistoryFuelLevelCollectionResponse")]
        System.IAsyncResult BeginFetchLocationHistoryFuelLevelCollection(long unitId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistoryFuelLevelCollection(global::System.IAsyncResult result);
        
        /// <summary>
        /// vehicleReg is plain text, sent together with companyId and the date range. Spacing or
        /// case in the registration is not normalised here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationHistorySnailTrail", ReplyAction="http://tempuri.org/IDataService/FetchLocationHistorySnailTrailResponse")]
        System.IAsyncResult BeginFetchLocationHistorySnailTrail(string vehicleReg, int companyId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationHistorySnailTrail(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRoutePositionById", ReplyAction="http://tempuri.org/IDataService/FetchRoutePositionByIdResponse")]
        System.IAsyncResult BeginFetchRoutePositionById(long routePositionId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchRoutePositionById(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRoutePositionSnailTrail", ReplyAction="http://tempuri.org/IDataService/FetchRoutePositionSnailTrailResponse")]
        System.IAsyncResult BeginFetchRoutePositionSnailTrail(long vehicleID, System.DateTime fromDateTime, System.DateTime toDateTime, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchRoutePositionSnailTrail(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLocationHistory", ReplyAction="http://tempuri.org/IDataService/SaveLocationHistoryResponse")]
        System.IAsyncResult BeginSaveLocationHistory(Pelratia.AdvancedServices.Tracking.LocationHistory locationHistory, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveFleet", ReplyAction="http://tempuri.org/IDataService/SaveFleetResponse")]
        System.IAsyncResult BeginSaveFleet(Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFleet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteFleet", ReplyAction="http://tempuri.org/IDataService/DeleteFleetResponse")]
        System.IAsyncResult BeginDeleteFleet(Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFleet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchFleet", ReplyAction="http://tempuri.org/IDataService/FetchFleetResponse")]
        System.IAsyncResult BeginFetchFleet(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFleet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchFleets", ReplyAction="http://tempuri.org/IDataService/FetchFleetsResponse")]
        System.IAsyncResult BeginFetchFleets(int companyid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchFleets(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrackerBoxMakes", ReplyAction="http://tempuri.org/IDataService/FetchTrackerBoxMakesResponse")]
        System.IAsyncResult BeginFetchTrackerBoxMakes(System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackerBoxMakes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchConformanceNotificationCollection", ReplyAction="http://tempuri.org/IDataService/FetchConformanceNotificationCollectionResponse")]
        System.IAsyncResult BeginFetchConformanceNotificationCollection(int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceNotificationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchConformanceNotification", ReplyAction="http://tempuri.org/IDataService/FetchConformanceNotificationResponse")]
        System.IAsyncResult BeginFetchConformanceNotification(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveConformanceNotification", ReplyAction="http://tempuri.org/IDataService/SaveConformanceNotificationResponse")]
        System.IAsyncResult BeginSaveConformanceNotification(Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification, System.AsyncCallback callback, object asyncState);
        
        string EndSaveConformanceNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteConformanceNotification", ReplyAction="http://tempuri.org/IDataService/DeleteConformanceNotificationResponse")]
        System.IAsyncResult BeginDeleteConformanceNotification(Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteConformanceNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAlertKeywordCollection", ReplyAction="http://tempuri.org/IDataService/FetchAlertKeywordCollectionResponse")]
        System.IAsyncResult BeginFetchAlertKeywordCollection(int companyId, Pelratia.AdvancedServices.Settings.KeywordType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAlertKeywordCollection(System.IAsyncResult result);
        
        /// <summary>
        /// stageGuid is a string rather than System.Guid, so its format is not checked before
        /// sending. Case, braces and dashes reach the service exactly as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchBarcodeTransactions", ReplyAction="http://tempuri.org/IDataService/FetchBarcodeTransactionsResponse")]
        System.IAsyncResult BeginFetchBarcodeTransactions(string stageGuid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchBarcodeTransactions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchBarcodeLinks", ReplyAction="http://tempuri.org/IDataService/FetchBarcodeLinksResponse")]
        System.IAsyncResult BeginFetchBarcodeLinks(string linkGuid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchBarcodeLinks(System.IAsyncResult result);
        
        /// <summary>
        /// type is a plain int. Nothing client-side limits it to the values the service accepts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobsByCompanyAndDate", ReplyAction="http://tempuri.org/IDataService/FetchJobsByCompanyAndDateResponse")]
        System.IAsyncResult BeginFetchJobsByCompanyAndDate(int companyId, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobsByCompanyAndDate(System.IAsyncResult result);
        
        /// <summary>
        /// companyIds is a single string carrying several ids. The separator and accepted format
        /// are set by the service; nothing here splits or checks it. An empty string or null is
        /// passed through as is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobsByCompanyRangeAndDate", ReplyAction="http://tempuri.org/IDataService/FetchJobsByCompanyRangeAndDateResponse")]
        System.IAsyncResult BeginFetchJobsByCompanyRangeAndDate(string companyIds, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobsByCompanyRangeAndDate(System.IAsyncResult result);
        
        /// <summary>
        /// additionalValue is free text sent alongside the range. A null value is sent as nil.
        /// fromDate and toDate are not checked for order here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobsByReportRange", ReplyAction="http://tempuri.org/IDataService/FetchJobsByReportRangeResponse")]
        System.IAsyncResult BeginFetchJobsByReportRange(int companyId, int creatorId, System.DateTime fromDate, System.DateTime toDate, int type, string additionalValue, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobsByReportRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerRefFromView", ReplyAction="http://tempuri.org/IDataService/FetchCustomerRefFromViewResponse")]
        System.IAsyncResult BeginFetchCustomerRefFromView(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerRefFromView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGUIDFromJob", ReplyAction="http://tempuri.org/IDataService/FetchGUIDFromJobResponse")]
        System.IAsyncResult BeginFetchGUIDFromJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGUIDFromJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGUIDFromStage", ReplyAction="http://tempuri.org/IDataService/FetchGUIDFromStageResponse")]
        System.IAsyncResult BeginFetchGUIDFromStage(string jobId, int stage, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGUIDFromStage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchManifestByStage", ReplyAction="http://tempuri.org/IDataService/FetchManifestByStageResponse")]
        System.IAsyncResult BeginFetchManifestByStage(string stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchManifestByStage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobStatusItemsByJobId", ReplyAction="http://tempuri.org/IDataService/FetchJobStatusItemsByJobIdResponse")]
        System.IAsyncResult BeginFetchJobStatusItemsByJobId(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatusItemsByJobId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobLatestStatus", ReplyAction="http://tempuri.org/IDataService/FetchJobLatestStatusResponse")]
        System.IAsyncResult BeginFetchJobLatestStatus(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobLatestStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobActions", ReplyAction="http://tempuri.org/IDataService/FetchJobActionsResponse")]
        System.IAsyncResult BeginFetchJobActions(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobActions(System.IAsyncResult result);
        
        /// <summary>
        /// haulierId and manpack3JobNumber are both required elements. The job number is plain text
        /// and is passed through unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobByManpack3JobNumber", ReplyAction="http://tempuri.org/IDataService/FetchJobByManpack3JobNumberResponse")]
        System.IAsyncResult BeginFetchJobByManpack3JobNumber(int haulierId, string manpack3JobNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobByManpack3JobNumber(System.IAsyncResult result);
        
        /// <summary>
        /// jobGuid is passed as plain text. Any format check happens on the service, not in this
        /// proxy.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobByJobGuid", ReplyAction="http://tempuri.org/IDataService/FetchJobByJobGuidResponse")]
        System.IAsyncResult BeginFetchJobByJobGuid(string jobGuid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobByJobGuid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobsBySearchCriteria", ReplyAction="http://tempuri.org/IDataService/FetchJobsBySearchCriteriaResponse")]
        System.IAsyncResult BeginFetchJobsBySearchCriteria(Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobsBySearchCriteria(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobStatusHistoryCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobStatusHistoryCollectionResponse")]
        System.IAsyncResult BeginFetchJobStatusHistoryCollection(string jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatusHistoryCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomCutOffHeaderCollection", ReplyAction="http://tempuri.org/IDataService/FetchCustomCutOffHeaderCollectionResponse")]
        System.IAsyncResult BeginFetchCustomCutOffHeaderCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffHeaderCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomCutOffHeader", ReplyAction="http://tempuri.org/IDataService/FetchCustomCutOffHeaderResponse")]
        System.IAsyncResult BeginFetchCustomCutOffHeader(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomCutOffHeaderByPageName", ReplyAction="http://tempuri.org/IDataService/FetchCustomCutOffHeaderByPageNameResponse")]
        System.IAsyncResult BeginFetchCustomCutOffHeaderByPageName(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffHeaderByPageName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomCutOffHeaderIfExists", ReplyAction="http://tempuri.org/IDataService/FetchCustomCutOffHeaderIfExistsResponse")]
        System.IAsyncResult BeginFetchCustomCutOffHeaderIfExists(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffHeaderIfExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCustomCutOffHeader", ReplyAction="http://tempuri.org/IDataService/SaveCustomCutOffHeaderResponse")]
        System.IAsyncResult BeginSaveCustomCutOffHeader(Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomCutOffHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCustomCutOffHeader", ReplyAction="http://tempuri.org/IDataService/DeleteCustomCutOffHeaderResponse")]
        System.IAsyncResult BeginDeleteCustomCutOffHeader(Pelratia.AdvancedServices.Jobs.CustomCutOffHeader header, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCustomCutOffHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomCutOffFieldCollectionByHeader", ReplyAction="http://tempuri.org/IDataService/FetchCustomCutOffFieldCollectionByHeaderResponse")]
        System.IAsyncResult BeginFetchCustomCutOffFieldCollectionByHeader(long headerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffFieldCollectionByHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCustomCutOffField", ReplyAction="http://tempuri.org/IDataService/SaveCustomCutOffFieldResponse")]
        System.IAsyncResult BeginSaveCustomCutOffField(Pelratia.AdvancedServices.Jobs.CustomCutOffField field, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomCutOffField(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCustomCutOffField", ReplyAction="http://tempuri.org/IDataService/DeleteCustomCutOffFieldResponse")]
        System.IAsyncResult BeginDeleteCustomCutOffField(Pelratia.AdvancedServices.Jobs.CustomCutOffField field, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCustomCutOffField(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomCutOffAvailableFieldNames", ReplyAction="http://tempuri.org/IDataService/FetchCustomCutOffAvailableFieldNamesResponse")]
        System.IAsyncResult BeginFetchCustomCutOffAvailableFieldNames(System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffAvailableFieldNames(System.IAsyncResult result);
        
        /// <summary>
        /// Only ReplyAction is split here. "...ByHeaderResp" + "onse" must fold back to
        /// "...ByHeaderResponse". Action stays on one line and must still match the service
        /// unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomCutOffAvailableFieldNamesByHeader", ReplyAction="http://tempuri.org/IDataService/FetchCustomCutOffAvailableFieldNamesByHeaderResp" +
            "onse")]
        System.IAsyncResult BeginFetchCustomCutOffAvailableFieldNamesByHeader(long headerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffAvailableFieldNamesByHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomCutOffAvailableFieldValues", ReplyAction="http://tempuri.org/IDataService/FetchCustomCutOffAvailableFieldValuesResponse")]
        System.IAsyncResult BeginFetchCustomCutOffAvailableFieldValues(System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomCutOffAvailableFieldValues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceIn", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceInResponse")]
        System.IAsyncResult BeginFetchGeofenceIn(long fenceId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceOut", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceOutResponse")]
        System.IAsyncResult BeginFetchGeofenceOut(long fenceId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteGeofenceIn", ReplyAction="http://tempuri.org/IDataService/DeleteGeofenceInResponse")]
        System.IAsyncResult BeginDeleteGeofenceIn(Pelratia.AdvancedServices.Geofencing.Geofence geofence, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteGeofenceOut", ReplyAction="http://tempuri.org/IDataService/DeleteGeofenceOutResponse")]
        System.IAsyncResult BeginDeleteGeofenceOut(Pelratia.AdvancedServices.Geofencing.Geofence geofence, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofencesByStage", ReplyAction="http://tempuri.org/IDataService/FetchGeofencesByStageResponse")]
        System.IAsyncResult BeginFetchGeofencesByStage(string stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofencesByStage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofencesByVehicleReg", ReplyAction="http://tempuri.org/IDataService/FetchGeofencesByVehicleRegResponse")]
        System.IAsyncResult BeginFetchGeofencesByVehicleReg(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofencesByVehicleReg(System.IAsyncResult result);
        
        /// <summary>
        /// loadDate follows the DateTime Kind rule, so the same load id with differently built
        /// dates can be read as different days by the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofencesByLoad", ReplyAction="http://tempuri.org/IDataService/FetchGeofencesByLoadResponse")]
        System.IAsyncResult BeginFetchGeofencesByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofencesByLoad(System.IAsyncResult result);
        
        /// <summary>
        /// partialLoadId is sent as written. How partial matching is done, and what an empty string
        /// matches, is decided by the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SearchForManifestGroupByPartialLoadId", ReplyAction="http://tempuri.org/IDataService/SearchForManifestGroupByPartialLoadIdResponse")]
        System.IAsyncResult BeginSearchForManifestGroupByPartialLoadId(int companyId, string partialLoadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndSearchForManifestGroupByPartialLoadId(System.IAsyncResult result);
        
        /// <summary>
        /// actionIds is one string rather than a collection, so the list format is an agreement
        /// with the service. This contract neither validates the ids nor removes duplicates.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofencesByActionIds", ReplyAction="http://tempuri.org/IDataService/FetchGeofencesByActionIdsResponse")]
        System.IAsyncResult BeginFetchGeofencesByActionIds(string actionIds, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofencesByActionIds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceTurnaroundTimes", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceTurnaroundTimesResponse")]
        System.IAsyncResult BeginFetchGeofenceTurnaroundTimes(long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceTurnaroundTimes(System.IAsyncResult result);
        
        /// <summary>
        /// ruleType is free text and direction is an int. Neither is checked here, so an
        /// unrecognised value is only rejected, if at all, by the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceTurnaroundTimesByFence", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceTurnaroundTimesByFenceResponse")]
        System.IAsyncResult BeginFetchGeofenceTurnaroundTimesByFence(long fenceId, string ruleType, int direction, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceTurnaroundTimesByFence(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceTurnaroundTimesByStage", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceTurnaroundTimesByStageResponse")]
        System.IAsyncResult BeginFetchGeofenceTurnaroundTimesByStage(string stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceTurnaroundTimesByStage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceCreationError", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceCreationErrorResponse")]
        System.IAsyncResult BeginFetchGeofenceCreationError(long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceCreationError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceCreationErrorsByStage", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceCreationErrorsByStageResponse")]
        System.IAsyncResult BeginFetchGeofenceCreationErrorsByStage(string stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceCreationErrorsByStage(System.IAsyncResult result);
        
        /// <summary>
        /// These are the same three parameters as FetchGeofencesByLoad, in the same order. Keep
        /// them aligned if either signature changes, because each is matched by name and position.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceCreationErrorsByLoad", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceCreationErrorsByLoadResponse")]
        System.IAsyncResult BeginFetchGeofenceCreationErrorsByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceCreationErrorsByLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationCategory", ReplyAction="http://tempuri.org/IDataService/FetchLocationCategoryResponse")]
        System.IAsyncResult BeginFetchLocationCategory(long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationCategories", ReplyAction="http://tempuri.org/IDataService/FetchLocationCategoriesResponse")]
        System.IAsyncResult BeginFetchLocationCategories(int CompanyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationCategories(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLocationCategory", ReplyAction="http://tempuri.org/IDataService/SaveLocationCategoryResponse")]
        System.IAsyncResult BeginSaveLocationCategory(Pelratia.AdvancedServices.Geofencing.LocationCategory category, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteLocationCategory", ReplyAction="http://tempuri.org/IDataService/DeleteLocationCategoryResponse")]
        System.IAsyncResult BeginDeleteLocationCategory(Pelratia.AdvancedServices.Geofencing.LocationCategory category, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLocationCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationCategorisation", ReplyAction="http://tempuri.org/IDataService/FetchLocationCategorisationResponse")]
        System.IAsyncResult BeginFetchLocationCategorisation(long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationCategorisation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationCategorisations", ReplyAction="http://tempuri.org/IDataService/FetchLocationCategorisationsResponse")]
        System.IAsyncResult BeginFetchLocationCategorisations(int CompanyId, long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationCategorisations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationCategorisationsForCompany", ReplyAction="http://tempuri.org/IDataService/FetchLocationCategorisationsForCompanyResponse")]
        System.IAsyncResult BeginFetchLocationCategorisationsForCompany(int CompanyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationCategorisationsForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLocationCategorisation", ReplyAction="http://tempuri.org/IDataService/SaveLocationCategorisationResponse")]
        System.IAsyncResult BeginSaveLocationCategorisation(Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationCategorisation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteLocationCategorisation", ReplyAction="http://tempuri.org/IDataService/DeleteLocationCategorisationResponse")]
        System.IAsyncResult BeginDeleteLocationCategorisation(Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLocationCategorisation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocation", ReplyAction="http://tempuri.org/IDataService/FetchLocationResponse")]
        System.IAsyncResult BeginFetchLocation(long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocation(System.IAsyncResult result);
        
        /// <summary>
        /// Mp3Code is plain text scoped by CompanyId. The same code under a different CompanyId is
        /// a different request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationByMp3Code", ReplyAction="http://tempuri.org/IDataService/FetchLocationByMp3CodeResponse")]
        System.IAsyncResult BeginFetchLocationByMp3Code(int CompanyId, string Mp3Code, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationByMp3Code(System.IAsyncResult result);
        
        /// <summary>
        /// type is an enum from the core assembly. Only its declared members can be serialized for
        /// this call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocations", ReplyAction="http://tempuri.org/IDataService/FetchLocationsResponse")]
        System.IAsyncResult BeginFetchLocations(int CompanyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationsWithBoundaries", ReplyAction="http://tempuri.org/IDataService/FetchLocationsWithBoundariesResponse")]
        System.IAsyncResult BeginFetchLocationsWithBoundaries(int CompanyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationsWithBoundaries(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLocation", ReplyAction="http://tempuri.org/IDataService/SaveLocationResponse")]
        System.IAsyncResult BeginSaveLocation(Pelratia.AdvancedServices.Geofencing.Location location, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocation(System.IAsyncResult result);
        
        /// <summary>
        /// The whole collection is sent in one request, and EndSaveLocations returns nothing. A
        /// failure surfaces from End for the request as a whole; no per-location result comes back
        /// through this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLocations", ReplyAction="http://tempuri.org/IDataService/SaveLocationsResponse")]
        System.IAsyncResult BeginSaveLocations(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Once End returns without throwing, the request as a whole was accepted. Nothing here
        /// reports which locations were saved.
        /// </summary>
        void EndSaveLocations(System.IAsyncResult result);
        
        /// <summary>
        /// companyId is sent as its own parameter beside the location, so the value passed here is
        /// what the service receives for it, independent of anything set on the location object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLocationNotificationsAndCategories", ReplyAction="http://tempuri.org/IDataService/SaveLocationNotificationsAndCategoriesResponse")]
        System.IAsyncResult BeginSaveLocationNotificationsAndCategories(Pelratia.AdvancedServices.Geofencing.Location location, int companyId, System.AsyncCallback callback, object asyncState);
        
        void EndSaveLocationNotificationsAndCategories(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteLocation", ReplyAction="http://tempuri.org/IDataService/DeleteLocationResponse")]
        System.IAsyncResult BeginDeleteLocation(Pelratia.AdvancedServices.Geofencing.Location location, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLocation(System.IAsyncResult result);
        
        /// <summary>
        /// As with SaveLocations, the full list goes in one call. The void End reports failure only
        /// as an exception for the whole request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteLocations", ReplyAction="http://tempuri.org/IDataService/DeleteLocationsResponse")]
        System.IAsyncResult BeginDeleteLocations(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLocations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SetLocationDeletionFlag", ReplyAction="http://tempuri.org/IDataService/SetLocationDeletionFlagResponse")]
        System.IAsyncResult BeginSetLocationDeletionFlag(Pelratia.AdvancedServices.Geofencing.Location location, System.AsyncCallback callback, object asyncState);
        
        void EndSetLocationDeletionFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationIndexCollection", ReplyAction="http://tempuri.org/IDataService/FetchLocationIndexCollectionResponse")]
        System.IAsyncResult BeginFetchLocationIndexCollection(int companyId, int type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationIndexCollection(System.IAsyncResult result);
        
        /// <summary>
        /// The two bool flags and "type" are positional and named request elements. Swapping
        /// fetchOnlyFavorites and excludeGlobalFences in a call compiles silently and sends the
        /// opposite filters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationIndexCollectionForCompany", ReplyAction="http://tempuri.org/IDataService/FetchLocationIndexCollectionForCompanyResponse")]
        System.IAsyncResult BeginFetchLocationIndexCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationIndexCollectionForCompany(System.IAsyncResult result);
        
        /// <summary>
        /// Both strings are folded from "...ViewItemCollectionFor" + "Company" and "...For" +
        /// "CompanyResponse". The joined text is what is compared against the service, not the
        /// source layout.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationWithBoundariesViewItemCollectionFor" +
            "Company", ReplyAction="http://tempuri.org/IDataService/FetchLocationWithBoundariesViewItemCollectionFor" +
            "CompanyResponse")]
        System.IAsyncResult BeginFetchLocationWithBoundariesViewItemCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationWithBoundariesViewItemCollectionForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationGeofenceBoundary", ReplyAction="http://tempuri.org/IDataService/FetchLocationGeofenceBoundaryResponse")]
        System.IAsyncResult BeginFetchLocationGeofenceBoundary(long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationGeofenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationGeofenceBoundaries", ReplyAction="http://tempuri.org/IDataService/FetchLocationGeofenceBoundariesResponse")]
        System.IAsyncResult BeginFetchLocationGeofenceBoundaries(int companyId, long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationGeofenceBoundaries(System.IAsyncResult result);
        
        /// <summary>
        /// Only ReplyAction is split: "...ByLocationRespons" + "e" folds to
        /// "...ByLocationResponse". Keep the join exact when editing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationGeofenceBoundariesByLocation", ReplyAction="http://tempuri.org/IDataService/FetchLocationGeofenceBoundariesByLocationRespons" +
            "e")]
        System.IAsyncResult BeginFetchLocationGeofenceBoundariesByLocation(long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationGeofenceBoundariesByLocation(System.IAsyncResult result);
        
        /// <summary>
        /// The ReplyAction folds from "...ByLocationRangeRe" + "sponse". Splitting it in the middle
        /// of a word is harmless as long as the joined constant stays unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationGeofenceBoundariesByLocationRange", ReplyAction="http://tempuri.org/IDataService/FetchLocationGeofenceBoundariesByLocationRangeRe" +
            "sponse")]
        System.IAsyncResult BeginFetchLocationGeofenceBoundariesByLocationRange(System.Collections.ObjectModel.ObservableCollection<long> locationIds, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationGeofenceBoundariesByLocationRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLocationGeofenceBoundary", ReplyAction="http://tempuri.org/IDataService/SaveLocationGeofenceBoundaryResponse")]
        System.IAsyncResult BeginSaveLocationGeofenceBoundary(Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationGeofenceBoundary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteLocationGeofenceBoundary", ReplyAction="http://tempuri.org/IDataService/DeleteLocationGeofenceBoundaryResponse")]
        System.IAsyncResult BeginDeleteLocationGeofenceBoundary(Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLocationGeofenceBoundary(System.IAsyncResult result);
        
        /// <summary>
        /// Both strings are folded from two literals ("...BoundariesW" + "ithinRadius"). The joined
        /// result must spell the operation exactly as the service does.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationFavouritesForCompanyWithBoundariesW" +
            "ithinRadius", ReplyAction="http://tempuri.org/IDataService/FetchLocationFavouritesForCompanyWithBoundariesW" +
            "ithinRadiusResponse")]
        System.IAsyncResult BeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(int companyId, double latitude, double longitude, int radius, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceBreachNotification", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceBreachNotificationResponse")]
        System.IAsyncResult BeginFetchGeofenceBreachNotification(long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceBreachNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceBreachNotifications", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceBreachNotificationsResponse")]
        System.IAsyncResult BeginFetchGeofenceBreachNotifications(int companyId, long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceBreachNotifications(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGeofenceBreachNotificationsByEvent", ReplyAction="http://tempuri.org/IDataService/FetchGeofenceBreachNotificationsByEventResponse")]
        System.IAsyncResult BeginFetchGeofenceBreachNotificationsByEvent(int companyId, long eventId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceBreachNotificationsByEvent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveGeofenceBreachNotification", ReplyAction="http://tempuri.org/IDataService/SaveGeofenceBreachNotificationResponse")]
        System.IAsyncResult BeginSaveGeofenceBreachNotification(Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGeofenceBreachNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteGeofenceBreachNotification", ReplyAction="http://tempuri.org/IDataService/DeleteGeofenceBreachNotificationResponse")]
        System.IAsyncResult BeginDeleteGeofenceBreachNotification(Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceBreachNotification(System.IAsyncResult result);
        
        /// <summary>
        /// radius is an int, so a fractional radius cannot be expressed; a double from the caller
        /// must be rounded or truncated first. centrePoint is serialized as a data contract, and
        /// null is sent as nil.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/GetCircularPolygon", ReplyAction="http://tempuri.org/IDataService/GetCircularPolygonResponse")]
        System.IAsyncResult BeginGetCircularPolygon(int radius, Pelratia.Base.Spatial.GeoPoint centrePoint, System.AsyncCallback callback, object asyncState);
        
        string EndGetCircularPolygon(System.IAsyncResult result);
        
        /// <summary>
        /// direction is a string in this operation, while FetchGeofenceTurnaroundTimesByFence takes
        /// an int direction. Callers must pass the text form that this operation's service expects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ActivateGeofencesManuallyForStage", ReplyAction="http://tempuri.org/IDataService/ActivateGeofencesManuallyForStageResponse")]
        System.IAsyncResult BeginActivateGeofencesManuallyForStage(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType, string direction, string stageGuid, System.AsyncCallback callback, object asyncState);
        
        string EndActivateGeofencesManuallyForStage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLocationAudit", ReplyAction="http://tempuri.org/IDataService/SaveLocationAuditResponse")]
        System.IAsyncResult BeginSaveLocationAudit(Pelratia.AdvancedServices.Geofencing.LocationAudit audit, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationAudit(System.IAsyncResult result);
        
        /// <summary>
        /// locationId is declared double here, while the other location ids in this contract are
        /// long. A long id converts to double exactly only up to 2^53 (9007199254740992). Above
        /// that, neighbouring ids can round to the same value before they are sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationAuditCollection", ReplyAction="http://tempuri.org/IDataService/FetchLocationAuditCollectionResponse")]
        System.IAsyncResult BeginFetchLocationAuditCollection(int companyId, double locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationAuditCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationETAContact", ReplyAction="http://tempuri.org/IDataService/FetchLocationETAContactResponse")]
        System.IAsyncResult BeginFetchLocationETAContact(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAContact(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLocationETAContacts", ReplyAction="http://tempuri.org/IDataService/FetchLocationETAContactsResponse")]
        System.IAsyncResult BeginFetchLocationETAContacts(int companyId, int customerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAContacts(System.IAsyncResult result);
        
        /// <summary>
        /// Parameter order is part of the request body. The request elements are written in this
        /// order, so reordering parameters here, or inserting a new one in the middle, changes the
        /// message the service receives. The three enum parameters follow the enum rule: only
        /// declared members can be sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchViaStartupInformation", ReplyAction="http://tempuri.org/IDataService/FetchViaStartupInformationResponse")]
        System.IAsyncResult BeginFetchViaStartupInformation(int companyId, int creatorId, int userId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface, System.AsyncCallback callback, object asyncState);
        
        string EndFetchViaStartupInformation(System.IAsyncResult result);
        
        /// <summary>
        /// userId is a long here, while FetchViaStartupInformation takes it as an int. A caller
        /// holding a long must check that it fits in the int range (up to 2147483647) before
        /// calling that operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStartupInformation", ReplyAction="http://tempuri.org/IDataService/FetchStartupInformationResponse")]
        System.IAsyncResult BeginFetchStartupInformation(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStartupInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDatabaseDetailsCollection", ReplyAction="http://tempuri.org/IDataService/FetchDatabaseDetailsCollectionResponse")]
        System.IAsyncResult BeginFetchDatabaseDetailsCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchDatabaseDetailsCollection(System.IAsyncResult result);
        
        /// <summary>
        /// sessionid is plain text. A null value is sent as nil, not as an empty string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchSession", ReplyAction="http://tempuri.org/IDataService/FetchSessionResponse")]
        System.IAsyncResult BeginFetchSession(string sessionid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveSession", ReplyAction="http://tempuri.org/IDataService/SaveSessionResponse")]
        System.IAsyncResult BeginSaveSession(Pelratia.AdvancedServices.Core.AspBridge.Session session, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// No reply payload is returned. Calling End is the only signal that the save completed
        /// without a fault.
        /// </summary>
        void EndSaveSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompany", ReplyAction="http://tempuri.org/IDataService/FetchCompanyResponse")]
        System.IAsyncResult BeginFetchCompany(int id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanyByCode", ReplyAction="http://tempuri.org/IDataService/FetchCompanyByCodeResponse")]
        System.IAsyncResult BeginFetchCompanyByCode(string companyCode, int creatorId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanyByCode(System.IAsyncResult result);
        
        /// <summary>
        /// saveUserDefinedFields travels as a separate request element beside the company. The
        /// service, not this contract, decides what a false value leaves unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCompany", ReplyAction="http://tempuri.org/IDataService/SaveCompanyResponse")]
        System.IAsyncResult BeginSaveCompany(Pelratia.AdvancedServices.Settings.Company company, bool saveUserDefinedFields, System.AsyncCallback callback, object asyncState);
        
        void EndSaveCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompanies", ReplyAction="http://tempuri.org/IDataService/FetchCompaniesResponse")]
        System.IAsyncResult BeginFetchCompanies(System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanies(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCompaniesByOwner", ReplyAction="http://tempuri.org/IDataService/FetchCompaniesByOwnerResponse")]
        System.IAsyncResult BeginFetchCompaniesByOwner(int id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompaniesByOwner(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMyCustomers", ReplyAction="http://tempuri.org/IDataService/FetchMyCustomersResponse")]
        System.IAsyncResult BeginFetchMyCustomers(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMyCustomers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMyCustomersAlphabetic", ReplyAction="http://tempuri.org/IDataService/FetchMyCustomersAlphabeticResponse")]
        System.IAsyncResult BeginFetchMyCustomersAlphabetic(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMyCustomersAlphabetic(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchIsTemperatureCompany", ReplyAction="http://tempuri.org/IDataService/FetchIsTemperatureCompanyResponse")]
        System.IAsyncResult BeginFetchIsTemperatureCompany(int id, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// This is the one End in this interface that returns bool rather than string or void. The
        /// value is read directly from the reply and needs no parsing. A failure still throws from
        /// End rather than returning false.
        /// </summary>
        bool EndFetchIsTemperatureCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAvailableColumnsCollection", ReplyAction="http://tempuri.org/IDataService/FetchAvailableColumnsCollectionResponse")]
        System.IAsyncResult BeginFetchAvailableColumnsCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchAvailableColumnsCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAvailableColumnsById", ReplyAction="http://tempuri.org/IDataService/FetchAvailableColumnsByIdResponse")]
        System.IAsyncResult BeginFetchAvailableColumnsById(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAvailableColumnsById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAvailableColumns", ReplyAction="http://tempuri.org/IDataService/FetchAvailableColumnsResponse")]
        System.IAsyncResult BeginFetchAvailableColumns(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAvailableColumns(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAvailableColumnsToEdit", ReplyAction="http://tempuri.org/IDataService/FetchAvailableColumnsToEditResponse")]
        System.IAsyncResult BeginFetchAvailableColumnsToEdit(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAvailableColumnsToEdit(System.IAsyncResult result);
        
    }
}
