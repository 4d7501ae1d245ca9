/*
 * Implements the client channel's asynchronous Begin/End pairs for a set of data service
 * operations, each addressed by a fixed operation-name string. Each Begin method packs its
 * arguments into an object array in parameter order. It then hands that array, the operation name,
 * the callback and the caller's state to ChannelBase.BeginInvoke and returns the resulting
 * IAsyncResult. The matching End method passes that IAsyncResult back to EndInvoke under the same
 * name, with an empty array because no operation here has out or ref parameters. It casts the
 * reply to string, or discards it for the void deletes. The methods share no state of their own
 * beyond the base channel, and a call is only complete once its End method has been given the
 * handle from its own Begin method.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    /// <remarks/>
    public partial class DataServiceClient : global::System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
        private partial class DataServiceClientChannel : ChannelBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchUnallocatedLeedsVehicles(global::System.AsyncCallback callback, object asyncState) {
                // FetchUnallocatedLeedsVehicles takes no inputs, so the argument array has zero
                // slots to match the operation's empty parameter list.
                object[] _args = new object[0];
                // The operation name passed here must be the same string that
                // EndFetchUnallocatedLeedsVehicles passes to EndInvoke, since that name is how the
                // base channel ties the request to its reply.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchUnallocatedLeedsVehicles", _args, callback, asyncState);
                // The returned IAsyncResult is the caller's only handle on the pending call; it
                // must be passed unchanged to EndFetchUnallocatedLeedsVehicles, and asyncState
                // travels with it as its AsyncState.
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchUnallocatedLeedsVehicles(global::System.IAsyncResult result) {
                // The array given to EndInvoke is where out and ref values would be written; this
                // operation has none, so an empty array is enough.
                object[] _args = new object[0];
                // EndInvoke returns the reply as object and raises any error the call produced at
                // this point; the cast then gives null for a null reply and throws
                // InvalidCastException if the reply is not a string.
                string _result = ((string)(base.EndInvoke("FetchUnallocatedLeedsVehicles", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchTrackerBoxCommandTemplateCollection(global::System.AsyncCallback callback, object asyncState) {
                // Parameterless operation: the empty array mirrors the zero parameters of
                // FetchTrackerBoxCommandTemplateCollection.
                object[] _args = new object[0];
                // Nothing is sent but the name, so the service decides the scope of the returned
                // collection; this method adds no filter.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchTrackerBoxCommandTemplateCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchTrackerBoxCommandTemplateCollection(global::System.IAsyncResult result) {
                // No out or ref parameters, so EndInvoke gets an empty array here as in every End
                // method of this class.
                object[] _args = new object[0];
                // The string comes back to the caller unparsed; interpreting its content is left
                // entirely to the code that called EndFetchTrackerBoxCommandTemplateCollection.
                string _result = ((string)(base.EndInvoke("FetchTrackerBoxCommandTemplateCollection", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginSaveTrackerBoxCommandTemplate(Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, global::System.AsyncCallback callback, object asyncState) {
                // One slot for the single template argument; no null check is made, so whatever
                // the caller passes, including null, is what goes into the array.
                object[] _args = new object[1];
                // Index 0 is the operation's only parameter; the template object is stored by
                // reference, not copied.
                _args[0] = trackerBoxCommandTemplate;
                // The name SaveTrackerBoxCommandTemplate must match the one used in
                // EndSaveTrackerBoxCommandTemplate, or the reply cannot be collected under it.
                global::System.IAsyncResult _result = base.BeginInvoke("SaveTrackerBoxCommandTemplate", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndSaveTrackerBoxCommandTemplate(global::System.IAsyncResult result) {
                // Save returns a string reply; the empty array again reflects that there are no
                // out parameters to receive.
                object[] _args = new object[0];
                // Any failure of the save surfaces as an exception from EndInvoke here rather than
                // from BeginSaveTrackerBoxCommandTemplate.
                string _result = ((string)(base.EndInvoke("SaveTrackerBoxCommandTemplate", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginDeleteTracerBoxCommandTemplate(Pelratia.AdvancedServices.TrackerConfiguration.TrackerBoxCommandTemplate trackerBoxCommandTemplate, global::System.AsyncCallback callback, object asyncState) {
                // Same single-argument shape as the save above: the template goes into slot 0 with
                // no validation at this layer.
                object[] _args = new object[1];
                _args[0] = trackerBoxCommandTemplate;
                // The operation name string is spelled DeleteTracerBoxCommandTemplate, and
                // EndDeleteTracerBoxCommandTemplate uses the identical string, so the pair stays
                // matched.
                global::System.IAsyncResult _result = base.BeginInvoke("DeleteTracerBoxCommandTemplate", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndDeleteTracerBoxCommandTemplate(global::System.IAsyncResult result) {
                // This delete has no return value, but EndInvoke still has to be called so the
                // call is completed and any error it raised is seen by the caller.
                object[] _args = new object[0];
                // The object EndInvoke returns is discarded because the method is void.
                base.EndInvoke("DeleteTracerBoxCommandTemplate", _args, result);
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchFavoriteLocationCollection(int companyId, global::System.AsyncCallback callback, object asyncState) {
                // companyId is an int boxed into slot 0; for example companyId 7 is sent as a
                // boxed Int32 with value 7.
                object[] _args = new object[1];
                _args[0] = companyId;
                // Only the company filter travels with this request; the service chooses which
                // favourite locations belong to it.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchFavoriteLocationCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchFavoriteLocationCollection(global::System.IAsyncResult result) {
                // Empty array: FetchFavoriteLocationCollection has no out parameters.
                object[] _args = new object[0];
                // A null reply passes through the cast as null, so callers of
                // EndFetchFavoriteLocationCollection must allow for a null string as well as an
                // empty one.
                string _result = ((string)(base.EndInvoke("FetchFavoriteLocationCollection", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchFavoriteLocation(long id, global::System.AsyncCallback callback, object asyncState) {
                // id is a long, so slot 0 holds a boxed Int64 and the declared 64-bit parameter
                // type is kept; an id of 5000000000 fits without truncation.
                object[] _args = new object[1];
                _args[0] = id;
                // Fetch by single id; the name FetchFavoriteLocation differs from the collection
                // fetch above only by the missing Collection suffix, so the two strings must not
                // be swapped.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchFavoriteLocation", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchFavoriteLocation(global::System.IAsyncResult result) {
                // No out parameters for FetchFavoriteLocation, hence the empty array.
                object[] _args = new object[0];
                // The reply for one favourite location is returned as a string; this method does
                // not check whether the id was found.
                string _result = ((string)(base.EndInvoke("FetchFavoriteLocation", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginSaveFavoriteLocation(Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation, global::System.AsyncCallback callback, object asyncState) {
                // The favourite location object is stored by reference in slot 0; no null check is
                // made before the call.
                object[] _args = new object[1];
                _args[0] = favoriteLocation;
                // Begins SaveFavoriteLocation; completion and any error are observed only through
                // EndSaveFavoriteLocation.
                global::System.IAsyncResult _result = base.BeginInvoke("SaveFavoriteLocation", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndSaveFavoriteLocation(global::System.IAsyncResult result) {
                // Empty array because the save has no out or ref parameters.
                object[] _args = new object[0];
                // The save's string reply is cast and returned unchanged.
                string _result = ((string)(base.EndInvoke("SaveFavoriteLocation", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginDeleteFavoriteLocation(Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation, global::System.AsyncCallback callback, object asyncState) {
                // Delete takes the whole favourite location object, not just its id, placed in
                // slot 0.
                object[] _args = new object[1];
                _args[0] = favoriteLocation;
                // The operation name DeleteFavoriteLocation must match the one in
                // EndDeleteFavoriteLocation.
                global::System.IAsyncResult _result = base.BeginInvoke("DeleteFavoriteLocation", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndDeleteFavoriteLocation(global::System.IAsyncResult result) {
                // Void operation, but EndInvoke must still be called to finish the call and
                // surface errors.
                object[] _args = new object[0];
                // The return value is ignored, as the method is void.
                base.EndInvoke("DeleteFavoriteLocation", _args, result);
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchMT2LookupSavedViewCollection(global::System.AsyncCallback callback, object asyncState) {
                // No inputs: the array is empty and the service alone decides which saved views
                // are returned.
                object[] _args = new object[0];
                // Begins FetchMT2LookupSavedViewCollection with the caller's callback and state
                // passed through untouched.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchMT2LookupSavedViewCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchMT2LookupSavedViewCollection(global::System.IAsyncResult result) {
                // Empty array for the absent out parameters.
                object[] _args = new object[0];
                // Cast to string as for every non-void End method in this class; a non-string
                // reply would throw InvalidCastException here.
                string _result = ((string)(base.EndInvoke("FetchMT2LookupSavedViewCollection", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginSaveMT2LookupSavedView(Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, global::System.AsyncCallback callback, object asyncState) {
                // The saved view object is the only argument and sits in slot 0.
                object[] _args = new object[1];
                _args[0] = leedsMT2LookupSavedView;
                // The name SaveMT2LookupSavedView is shared with EndSaveMT2LookupSavedView to pair
                // request and reply.
                global::System.IAsyncResult _result = base.BeginInvoke("SaveMT2LookupSavedView", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndSaveMT2LookupSavedView(global::System.IAsyncResult result) {
                // No out parameters to receive, so the array stays empty.
                object[] _args = new object[0];
                // The save reply comes back as a string without inspection.
                string _result = ((string)(base.EndInvoke("SaveMT2LookupSavedView", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginDeleteMT2LookupSavedView(Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, global::System.AsyncCallback callback, object asyncState) {
                // The delete sends the whole saved view object in slot 0, like the save.
                object[] _args = new object[1];
                _args[0] = leedsMT2LookupSavedView;
                // Unlike the other deletes in this class, DeleteMT2LookupSavedView is paired with
                // an End method that returns a string.
                global::System.IAsyncResult _result = base.BeginInvoke("DeleteMT2LookupSavedView", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndDeleteMT2LookupSavedView(global::System.IAsyncResult result) {
                // Empty array: no out parameters.
                object[] _args = new object[0];
                // This delete's reply is cast to string and returned, so callers get a value where
                // the favourite location and fleet deletes give none.
                string _result = ((string)(base.EndInvoke("DeleteMT2LookupSavedView", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginManifestsForDay(System.DateTime day, int companyId, long unitId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, global::System.AsyncCallback callback, object asyncState) {
                // Four slots, one per parameter; their order must match the operation's parameter
                // list or values land in the wrong parameters.
                object[] _args = new object[4];
                // Example trace: day 2 March, companyId 12, unitId 3400 fill slots 0, 1 and 2 as a
                // DateTime, a boxed Int32 12 and a boxed Int64 3400.
                _args[0] = day;
                _args[1] = companyId;
                _args[2] = unitId;
                // dateRangeMethod goes last, after the ids; FetchVehiclesForHauliersCustomer puts
                // the same kind of value before its date instead.
                _args[3] = dateRangeMethod;
                // All four values travel in this one request; nothing here checks that unitId
                // belongs to companyId.
                global::System.IAsyncResult _result = base.BeginInvoke("ManifestsForDay", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndManifestsForDay(global::System.IAsyncResult result) {
                // Empty array: ManifestsForDay has no out parameters.
                object[] _args = new object[0];
                // The manifests for the day come back as one string.
                string _result = ((string)(base.EndInvoke("ManifestsForDay", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginManifestsForLoad(int companyId, System.DateTime loadDate, string custRef, global::System.AsyncCallback callback, object asyncState) {
                // Three slots, ordered company, date, customer reference.
                object[] _args = new object[3];
                _args[0] = companyId;
                // loadDate sits at index 1 here, while FetchManifestsByLoadId below puts its date
                // at index 2, so the packing of one must not be copied into the other.
                _args[1] = loadDate;
                // custRef is a string and may be null or empty; no check is made here.
                _args[2] = custRef;
                global::System.IAsyncResult _result = base.BeginInvoke("ManifestsForLoad", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndManifestsForLoad(global::System.IAsyncResult result) {
                // No out or ref parameters, so the array is empty.
                object[] _args = new object[0];
                // The manifests matching the load are returned as a single string.
                string _result = ((string)(base.EndInvoke("ManifestsForLoad", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchManifestsByLoadId(int companyId, string loadId, System.DateTime loadDate, global::System.AsyncCallback callback, object asyncState) {
                // Three slots, ordered company, load id, date.
                object[] _args = new object[3];
                _args[0] = companyId;
                // loadId is a string at index 1, the position ManifestsForLoad gives its date.
                _args[1] = loadId;
                _args[2] = loadDate;
                // Begins FetchManifestsByLoadId; the reply is collected through
                // EndFetchManifestsByLoadId using the same name.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchManifestsByLoadId", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchManifestsByLoadId(global::System.IAsyncResult result) {
                // Empty array for the absent out parameters.
                object[] _args = new object[0];
                // A null reply becomes a null string through the cast.
                string _result = ((string)(base.EndInvoke("FetchManifestsByLoadId", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchManifestsBySearchCriteria(Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters, global::System.AsyncCallback callback, object asyncState) {
                // All search criteria travel as one parameters object in slot 0, stored by
                // reference.
                object[] _args = new object[1];
                _args[0] = parameters;
                // Which criteria are applied, and how, is decided by the service; nothing here
                // validates the object.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchManifestsBySearchCriteria", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchManifestsBySearchCriteria(global::System.IAsyncResult result) {
                // No out parameters, hence the empty array.
                object[] _args = new object[0];
                // The search result is returned as one string.
                string _result = ((string)(base.EndInvoke("FetchManifestsBySearchCriteria", _args, result)));
                return _result;
            }

            /// <remarks/>
            public global::System.IAsyncResult BeginCurrentUnitLocations(int companyId, global::System.AsyncCallback callback, object asyncState) {
                // companyId is the only input, boxed as Int32 in slot 0.
                object[] _args = new object[1];
                _args[0] = companyId;
                // Begins CurrentUnitLocations; the result reflects the service's state when it
                // handles the call, not when this method returns.
                global::System.IAsyncResult _result = base.BeginInvoke("CurrentUnitLocations", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndCurrentUnitLocations(global::System.IAsyncResult result) {
                // Empty array: CurrentUnitLocations has no out parameters.
                object[] _args = new object[0];
                // The current locations come back as a single string.
                string _result = ((string)(base.EndInvoke("CurrentUnitLocations", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginCurrentLocationsForAllUnitsWithAlarms(int companyId, global::System.AsyncCallback callback, object asyncState) {
                // Same single company argument as CurrentUnitLocations, under a different
                // operation name.
                object[] _args = new object[1];
                _args[0] = companyId;
                // The operation name CurrentLocationsForAllUnitsWithAlarms must match the one in
                // its End method.
                global::System.IAsyncResult _result = base.BeginInvoke("CurrentLocationsForAllUnitsWithAlarms", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndCurrentLocationsForAllUnitsWithAlarms(global::System.IAsyncResult result) {
                // Empty array for the absent out parameters.
                object[] _args = new object[0];
                // Returned string is cast and passed through unchanged.
                string _result = ((string)(base.EndInvoke("CurrentLocationsForAllUnitsWithAlarms", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginCurrentLocationsSpecificUnits(System.Collections.ObjectModel.ObservableCollection<long> unitIds, global::System.AsyncCallback callback, object asyncState) {
                // The collection of unit ids is stored by reference in slot 0; an empty or null
                // collection is not rejected at this layer.
                object[] _args = new object[1];
                _args[0] = unitIds;
                // Begins CurrentLocationsSpecificUnits for only the listed ids.
                global::System.IAsyncResult _result = base.BeginInvoke("CurrentLocationsSpecificUnits", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndCurrentLocationsSpecificUnits(global::System.IAsyncResult result) {
                // No out parameters, so the array is empty.
                object[] _args = new object[0];
                // Locations for the listed units come back as one string.
                string _result = ((string)(base.EndInvoke("CurrentLocationsSpecificUnits", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchUnitLocation(long unitId, global::System.AsyncCallback callback, object asyncState) {
                // unitId is a long, boxed as Int64 in slot 0.
                object[] _args = new object[1];
                _args[0] = unitId;
                // Single-unit fetch; the request carries no company id.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchUnitLocation", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchUnitLocation(global::System.IAsyncResult result) {
                // Empty array: FetchUnitLocation has no out parameters.
                object[] _args = new object[0];
                // The unit's location is returned as a string, or null if the reply is null.
                string _result = ((string)(base.EndInvoke("FetchUnitLocation", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchVehicleTrackingMetrics(long unitId, System.DateTime processingDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder order, global::System.AsyncCallback callback, object asyncState) {
                // Three slots ordered unit, date, order.
                object[] _args = new object[3];
                _args[0] = unitId;
                // processingDate is at index 1 here, but at index 2 in
                // FetchVehicleTrackingMetricsByLoadId, where the load id takes index 1.
                _args[1] = processingDate;
                _args[2] = order;
                // Begins FetchVehicleTrackingMetrics under that exact operation name.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTrackingMetrics", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchVehicleTrackingMetrics(global::System.IAsyncResult result) {
                // Empty array for the absent out parameters.
                object[] _args = new object[0];
                // The metrics are returned as a single string.
                string _result = ((string)(base.EndInvoke("FetchVehicleTrackingMetrics", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchVehicleTrackingMetricsByLoadId(long unitId, string loadId, System.DateTime processingDate, global::System.AsyncCallback callback, object asyncState) {
                // Three slots ordered unit, load id, date.
                object[] _args = new object[3];
                _args[0] = unitId;
                // loadId is a string and is passed even if null or empty.
                _args[1] = loadId;
                _args[2] = processingDate;
                // The operation name here carries the ByLoadId suffix, which keeps it distinct
                // from FetchVehicleTrackingMetrics.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTrackingMetricsByLoadId", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchVehicleTrackingMetricsByLoadId(global::System.IAsyncResult result) {
                // No out parameters, so the array stays empty.
                object[] _args = new object[0];
                // Cast to string as for the other fetches.
                string _result = ((string)(base.EndInvoke("FetchVehicleTrackingMetricsByLoadId", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchUnitLocationByRegistration(string unitRegistration, int companyId, global::System.AsyncCallback callback, object asyncState) {
                // Two slots; the registration string comes first and the company id second.
                object[] _args = new object[2];
                _args[0] = unitRegistration;
                // companyId is boxed as Int32 in slot 1.
                _args[1] = companyId;
                global::System.IAsyncResult _result = base.BeginInvoke("FetchUnitLocationByRegistration", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchUnitLocationByRegistration(global::System.IAsyncResult result) {
                // Empty array: no out parameters.
                object[] _args = new object[0];
                // The location found for the registration is returned as a string.
                string _result = ((string)(base.EndInvoke("FetchUnitLocationByRegistration", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchUnitLocationByDateAndTime(long unitId, System.DateTime searchDate, global::System.AsyncCallback callback, object asyncState) {
                // Two slots: unit id as Int64, then the search moment as a DateTime.
                object[] _args = new object[2];
                _args[0] = unitId;
                // searchDate is passed exactly as given; no time zone or kind adjustment is made
                // here.
                _args[1] = searchDate;
                global::System.IAsyncResult _result = base.BeginInvoke("FetchUnitLocationByDateAndTime", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchUnitLocationByDateAndTime(global::System.IAsyncResult result) {
                // No out or ref parameters, hence the empty array.
                object[] _args = new object[0];
                // The reply string is returned without inspection.
                string _result = ((string)(base.EndInvoke("FetchUnitLocationByDateAndTime", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchDailySnapshot(long unitId, System.DateTime fromDay, System.DateTime toDay, global::System.AsyncCallback callback, object asyncState) {
                // Three slots: unit, start day, end day.
                object[] _args = new object[3];
                _args[0] = unitId;
                _args[1] = fromDay;
                // No check is made that fromDay is on or before toDay; the pair is sent in
                // whatever order the caller gives it.
                _args[2] = toDay;
                global::System.IAsyncResult _result = base.BeginInvoke("FetchDailySnapshot", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchDailySnapshot(global::System.IAsyncResult result) {
                // Empty array: FetchDailySnapshot has no out parameters.
                object[] _args = new object[0];
                // The snapshot data comes back as one string.
                string _result = ((string)(base.EndInvoke("FetchDailySnapshot", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchDailySnapShotMaxMin(long unitId, System.DateTime forDay, global::System.AsyncCallback callback, object asyncState) {
                // Two slots: unit and the single day.
                object[] _args = new object[2];
                _args[0] = unitId;
                _args[1] = forDay;
                // The operation name uses the capitalisation FetchDailySnapShotMaxMin, and the End
                // method must use the same string.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchDailySnapShotMaxMin", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchDailySnapShotMaxMin(global::System.IAsyncResult result) {
                // Empty array for the absent out parameters.
                object[] _args = new object[0];
                // Cast to string, with a null reply giving null.
                string _result = ((string)(base.EndInvoke("FetchDailySnapShotMaxMin", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchTimeSpanSnapShot(long unitId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState) {
                // Three slots: unit, range start, range end, with the same order and lack of range
                // check as FetchDailySnapshot.
                object[] _args = new object[3];
                _args[0] = unitId;
                _args[1] = fromDate;
                _args[2] = toDate;
                // Begins FetchTimeSpanSnapShot under that name.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchTimeSpanSnapShot", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchTimeSpanSnapShot(global::System.IAsyncResult result) {
                // No out parameters, so the array is empty.
                object[] _args = new object[0];
                // The time span data is returned as one string.
                string _result = ((string)(base.EndInvoke("FetchTimeSpanSnapShot", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchDailySummary(long unitId, System.DateTime forDay, global::System.AsyncCallback callback, object asyncState) {
                // Two slots: unit as Int64 and the day as DateTime.
                object[] _args = new object[2];
                _args[0] = unitId;
                _args[1] = forDay;
                // Begins FetchDailySummary; the summary is collected with EndFetchDailySummary.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchDailySummary", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchDailySummary(global::System.IAsyncResult result) {
                // Empty array: no out parameters.
                object[] _args = new object[0];
                // The summary is returned as a string.
                string _result = ((string)(base.EndInvoke("FetchDailySummary", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchDailyTimedEvents(long unitId, System.DateTime forDay, global::System.AsyncCallback callback, object asyncState) {
                // Two slots with the same order as FetchDailySummary: unit, then day.
                object[] _args = new object[2];
                _args[0] = unitId;
                _args[1] = forDay;
                // The operation name FetchDailyTimedEvents must match its End method.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchDailyTimedEvents", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchDailyTimedEvents(global::System.IAsyncResult result) {
                // No out or ref parameters, hence the empty array.
                object[] _args = new object[0];
                // The timed events come back as a single string.
                string _result = ((string)(base.EndInvoke("FetchDailyTimedEvents", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchGraphData(long unitId, System.DateTime fordate, global::System.AsyncCallback callback, object asyncState) {
                // Two slots: unit, then the date.
                object[] _args = new object[2];
                _args[0] = unitId;
                _args[1] = fordate;
                // Begins FetchGraphData for the given unit and date.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchGraphData", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchGraphData(global::System.IAsyncResult result) {
                // Empty array for the absent out parameters.
                object[] _args = new object[0];
                // The graph data is returned as one string.
                string _result = ((string)(base.EndInvoke("FetchGraphData", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginSaveGraphToServer(Pelratia.AdvancedServices.Tracking.PrintCanItem item, global::System.AsyncCallback callback, object asyncState) {
                // The item to save is stored by reference in slot 0 with no null check.
                object[] _args = new object[1];
                _args[0] = item;
                // Begins SaveGraphToServer; any failure is raised from EndSaveGraphToServer.
                global::System.IAsyncResult _result = base.BeginInvoke("SaveGraphToServer", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndSaveGraphToServer(global::System.IAsyncResult result) {
                // Empty array: no out parameters.
                object[] _args = new object[0];
                // The save reply is returned as a string.
                string _result = ((string)(base.EndInvoke("SaveGraphToServer", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchPoints(int companyid, System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations, global::System.AsyncCallback callback, object asyncState) {
                // Two slots: company id as Int32, then the registrations collection by reference.
                object[] _args = new object[2];
                _args[0] = companyid;
                // The registrations collection is not checked for null or emptiness here.
                _args[1] = vehicleregistrations;
                global::System.IAsyncResult _result = base.BeginInvoke("FetchPoints", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchPoints(global::System.IAsyncResult result) {
                // No out parameters, so the array is empty.
                object[] _args = new object[0];
                // The points are returned as a single string.
                string _result = ((string)(base.EndInvoke("FetchPoints", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchTrackerReponses(int hours, Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness, global::System.AsyncCallback callback, object asyncState) {
                // Two slots: hours as Int32, then the responsiveness value; for example hours 24
                // is sent as a boxed 24, and no range check rejects zero or negative values.
                object[] _args = new object[2];
                _args[0] = hours;
                _args[1] = repsonsivness;
                // The operation name is spelled FetchTrackerReponses, and the End method uses the
                // identical string.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchTrackerReponses", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchTrackerReponses(global::System.IAsyncResult result) {
                // Empty array: no out parameters.
                object[] _args = new object[0];
                // The responses come back as one string.
                string _result = ((string)(base.EndInvoke("FetchTrackerReponses", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchVehiclesForHauliersCustomer(int companyId, int creatorId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.DateTime day, global::System.AsyncCallback callback, object asyncState) {
                // Four slots ordered company, creator, date range method, day, so the date comes
                // last, unlike ManifestsForDay, which puts its day first.
                object[] _args = new object[4];
                _args[0] = companyId;
                // creatorId is an int boxed into slot 1.
                _args[1] = creatorId;
                _args[2] = dateRangeMethod;
                _args[3] = day;
                // Begins FetchVehiclesForHauliersCustomer with all four values in this order.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchVehiclesForHauliersCustomer", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchVehiclesForHauliersCustomer(global::System.IAsyncResult result) {
                // No out or ref parameters, hence the empty array.
                object[] _args = new object[0];
                // The vehicles are returned as a single string.
                string _result = ((string)(base.EndInvoke("FetchVehiclesForHauliersCustomer", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchCurrentShiftUnitTrail(long unitId, long driverId, global::System.AsyncCallback callback, object asyncState) {
                // Two slots, both long: unit first, driver second, so swapping them would still
                // compile but send the wrong ids.
                object[] _args = new object[2];
                _args[0] = unitId;
                _args[1] = driverId;
                // Begins FetchCurrentShiftUnitTrail under that name.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchCurrentShiftUnitTrail", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchCurrentShiftUnitTrail(global::System.IAsyncResult result) {
                // Empty array for the absent out parameters.
                object[] _args = new object[0];
                // The trail is returned as a string.
                string _result = ((string)(base.EndInvoke("FetchCurrentShiftUnitTrail", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchLocationHistorySensorItemCollection(long unitId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState) {
                // Three slots: unit, range start, range end, with no ordering check between the
                // dates.
                object[] _args = new object[3];
                _args[0] = unitId;
                _args[1] = fromDate;
                _args[2] = toDate;
                // This operation takes the same arguments as
                // FetchLocationHistorySensorItemCollectionForDateRange below; only the operation
                // name separates them.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchLocationHistorySensorItemCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchLocationHistorySensorItemCollection(global::System.IAsyncResult result) {
                // Empty array: no out parameters.
                object[] _args = new object[0];
                // The sensor items come back as one string.
                string _result = ((string)(base.EndInvoke("FetchLocationHistorySensorItemCollection", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchLocationHistorySensorItemCollectionForDateRange(long unitId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState) {
                // Same packing as FetchLocationHistorySensorItemCollection: unit, from date, to
                // date.
                object[] _args = new object[3];
                _args[0] = unitId;
                _args[1] = fromDate;
                _args[2] = toDate;
                // The long operation name must match exactly in the End method.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchLocationHistorySensorItemCollectionForDateRange", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchLocationHistorySensorItemCollectionForDateRange(global::System.IAsyncResult result) {
                // No out parameters, so the array is empty.
                object[] _args = new object[0];
                // Returned string is cast and passed through.
                string _result = ((string)(base.EndInvoke("FetchLocationHistorySensorItemCollectionForDateRange", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(long unitId, long idStart, long idEnd, global::System.AsyncCallback callback, object asyncState) {
                // Three slots, all long: unit, start id, end id; nothing here checks that idStart
                // is not greater than idEnd.
                object[] _args = new object[3];
                _args[0] = unitId;
                _args[1] = idStart;
                _args[2] = idEnd;
                // Begins FetchLocationHistorySensorItemCollectionBetweenIdsByUnit with the ids in
                // that order.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchLocationHistorySensorItemCollectionBetweenIdsByUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchLocationHistorySensorItemCollectionBetweenIdsByUnit(global::System.IAsyncResult result) {
                // Empty array for the absent out parameters.
                object[] _args = new object[0];
                // The items between the ids come back as one string.
                string _result = ((string)(base.EndInvoke("FetchLocationHistorySensorItemCollectionBetweenIdsByUnit", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchLocationHistoryById(long locationHistoryId, int userId, global::System.AsyncCallback callback, object asyncState) {
                // Two slots: the history id as Int64, then the user id as Int32.
                object[] _args = new object[2];
                _args[0] = locationHistoryId;
                _args[1] = userId;
                // Begins FetchLocationHistoryById for that record and user.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchLocationHistoryById", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchLocationHistoryById(global::System.IAsyncResult result) {
                // No out or ref parameters, hence the empty array.
                object[] _args = new object[0];
                // The record is returned as a string, or null for a null reply.
                string _result = ((string)(base.EndInvoke("FetchLocationHistoryById", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchLocationHistoryFuelLevelCollection(long unitId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState) {
                // Three slots: unit, from date, to date, in the same order as the other history
                // range fetches.
                object[] _args = new object[3];
                _args[0] = unitId;
                _args[1] = fromDate;
                _args[2] = toDate;
                // Begins FetchLocationHistoryFuelLevelCollection under that name.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchLocationHistoryFuelLevelCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchLocationHistoryFuelLevelCollection(global::System.IAsyncResult result) {
                // Empty array: no out parameters.
                object[] _args = new object[0];
                // The fuel levels are returned as a single string.
                string _result = ((string)(base.EndInvoke("FetchLocationHistoryFuelLevelCollection", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchLocationHistorySnailTrail(string vehicleReg, int companyId, System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState) {
                // Four slots: registration string, company id, from date, to date; this fetch
                // identifies the vehicle by registration, not by unit id.
                object[] _args = new object[4];
                _args[0] = vehicleReg;
                _args[1] = companyId;
                _args[2] = fromDate;
                // toDate at index 3 closes the range; the pair is not validated here.
                _args[3] = toDate;
                global::System.IAsyncResult _result = base.BeginInvoke("FetchLocationHistorySnailTrail", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchLocationHistorySnailTrail(global::System.IAsyncResult result) {
                // No out parameters, so the array is empty.
                object[] _args = new object[0];
                // The snail trail comes back as one string.
                string _result = ((string)(base.EndInvoke("FetchLocationHistorySnailTrail", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchRoutePositionById(long routePositionId, global::System.AsyncCallback callback, object asyncState) {
                // The route position id is a long, boxed as Int64 in slot 0.
                object[] _args = new object[1];
                _args[0] = routePositionId;
                // Begins FetchRoutePositionById for the single id.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchRoutePositionById", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchRoutePositionById(global::System.IAsyncResult result) {
                // Empty array for the absent out parameters.
                object[] _args = new object[0];
                // The route position is returned as a string.
                string _result = ((string)(base.EndInvoke("FetchRoutePositionById", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchRoutePositionSnailTrail(long vehicleID, System.DateTime fromDateTime, System.DateTime toDateTime, global::System.AsyncCallback callback, object asyncState) {
                // Three slots: vehicle id as Int64, then the start and end DateTimes.
                object[] _args = new object[3];
                _args[0] = vehicleID;
                _args[1] = fromDateTime;
                _args[2] = toDateTime;
                // Unlike FetchLocationHistorySnailTrail, this trail takes a numeric vehicle id and
                // no company id.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchRoutePositionSnailTrail", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchRoutePositionSnailTrail(global::System.IAsyncResult result) {
                // Empty array: no out parameters.
                object[] _args = new object[0];
                // The route trail comes back as one string.
                string _result = ((string)(base.EndInvoke("FetchRoutePositionSnailTrail", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginSaveLocationHistory(Pelratia.AdvancedServices.Tracking.LocationHistory locationHistory, global::System.AsyncCallback callback, object asyncState) {
                // The history record is stored by reference in slot 0 with no null check.
                object[] _args = new object[1];
                _args[0] = locationHistory;
                // Begins SaveLocationHistory; completion is observed through
                // EndSaveLocationHistory.
                global::System.IAsyncResult _result = base.BeginInvoke("SaveLocationHistory", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndSaveLocationHistory(global::System.IAsyncResult result) {
                // No out or ref parameters, hence the empty array.
                object[] _args = new object[0];
                // The save reply is returned as a string.
                string _result = ((string)(base.EndInvoke("SaveLocationHistory", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginSaveFleet(Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup, global::System.AsyncCallback callback, object asyncState) {
                // The fleet group object is the only argument and goes into slot 0.
                object[] _args = new object[1];
                _args[0] = fleetgroup;
                // Begins SaveFleet, which is paired by name with EndSaveFleet.
                global::System.IAsyncResult _result = base.BeginInvoke("SaveFleet", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndSaveFleet(global::System.IAsyncResult result) {
                // Empty array: no out parameters.
                object[] _args = new object[0];
                // The save's string reply is returned unchanged.
                string _result = ((string)(base.EndInvoke("SaveFleet", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginDeleteFleet(Pelratia.AdvancedServices.Vehicles.FleetGroup fleetgroup, global::System.AsyncCallback callback, object asyncState) {
                // Delete takes the whole fleet group object in slot 0, matching the save's shape.
                object[] _args = new object[1];
                _args[0] = fleetgroup;
                // Begins DeleteFleet; its End method returns nothing.
                global::System.IAsyncResult _result = base.BeginInvoke("DeleteFleet", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndDeleteFleet(global::System.IAsyncResult result) {
                // Void operation, but EndInvoke still has to run to complete the call and raise
                // any error.
                object[] _args = new object[0];
                // The reply object is discarded, as the method is void.
                base.EndInvoke("DeleteFleet", _args, result);
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchFleet(long id, global::System.AsyncCallback callback, object asyncState) {
                // The fleet id is a long boxed into slot 0.
                object[] _args = new object[1];
                _args[0] = id;
                // Begins FetchFleet for one fleet by id.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchFleet", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchFleet(global::System.IAsyncResult result) {
                // No out parameters, so the array is empty.
                object[] _args = new object[0];
                // The fleet is returned as a string.
                string _result = ((string)(base.EndInvoke("FetchFleet", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchFleets(int companyid, global::System.AsyncCallback callback, object asyncState) {
                // companyid is an int boxed into slot 0.
                object[] _args = new object[1];
                _args[0] = companyid;
                // Begins FetchFleets; the service picks the fleets for that company.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchFleets", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchFleets(global::System.IAsyncResult result) {
                // Empty array for the absent out parameters.
                object[] _args = new object[0];
                // The fleets come back as one string.
                string _result = ((string)(base.EndInvoke("FetchFleets", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchTrackerBoxMakes(global::System.AsyncCallback callback, object asyncState) {
                // No inputs, so the array is empty.
                object[] _args = new object[0];
                // Begins FetchTrackerBoxMakes with only the name, callback and state.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchTrackerBoxMakes", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchTrackerBoxMakes(global::System.IAsyncResult result) {
                // Empty array: no out parameters.
                object[] _args = new object[0];
                // The makes are returned as a single string.
                string _result = ((string)(base.EndInvoke("FetchTrackerBoxMakes", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchConformanceNotificationCollection(int creatorId, global::System.AsyncCallback callback, object asyncState) {
                // creatorId is the only filter, boxed as Int32 in slot 0.
                object[] _args = new object[1];
                _args[0] = creatorId;
                // Begins FetchConformanceNotificationCollection under that name.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchConformanceNotificationCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchConformanceNotificationCollection(global::System.IAsyncResult result) {
                // No out or ref parameters, hence the empty array.
                object[] _args = new object[0];
                // The notifications come back as one string.
                string _result = ((string)(base.EndInvoke("FetchConformanceNotificationCollection", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchConformanceNotification(long id, global::System.AsyncCallback callback, object asyncState) {
                // The notification id is a long boxed into slot 0.
                object[] _args = new object[1];
                _args[0] = id;
                // Begins FetchConformanceNotification for the single id.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchConformanceNotification", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchConformanceNotification(global::System.IAsyncResult result) {
                // Empty array for the absent out parameters.
                object[] _args = new object[0];
                // The notification is returned as a string.
                string _result = ((string)(base.EndInvoke("FetchConformanceNotification", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginSaveConformanceNotification(Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification, global::System.AsyncCallback callback, object asyncState) {
                // The notification object is stored by reference in slot 0 with no null check.
                object[] _args = new object[1];
                _args[0] = conformanceNotification;
                // Begins SaveConformanceNotification, paired by name with its End method.
                global::System.IAsyncResult _result = base.BeginInvoke("SaveConformanceNotification", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndSaveConformanceNotification(global::System.IAsyncResult result) {
                // No out parameters, so the array is empty.
                object[] _args = new object[0];
                // The save reply is returned as a string.
                string _result = ((string)(base.EndInvoke("SaveConformanceNotification", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginDeleteConformanceNotification(Pelratia.AdvancedServices.Jobs.ConformanceNotification conformanceNotification, global::System.AsyncCallback callback, object asyncState) {
                // Delete takes the whole notification object in slot 0.
                object[] _args = new object[1];
                _args[0] = conformanceNotification;
                // Begins DeleteConformanceNotification; its End method is void.
                global::System.IAsyncResult _result = base.BeginInvoke("DeleteConformanceNotification", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndDeleteConformanceNotification(global::System.IAsyncResult result) {
                // Void operation, but EndInvoke is still needed to finish the call and surface any
                // error.
                object[] _args = new object[0];
                // The returned object is ignored.
                base.EndInvoke("DeleteConformanceNotification", _args, result);
            }
            
            /// <remarks/>
            public global::System.IAsyncResult BeginFetchAlertKeywordCollection(int companyId, Pelratia.AdvancedServices.Settings.KeywordType type, global::System.AsyncCallback callback, object asyncState) {
                // Two slots: company id as Int32 first, then the keyword type.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = type;
                // Begins FetchAlertKeywordCollection; the handle returned below is what its End
                // call must be given.
                global::System.IAsyncResult _result = base.BeginInvoke("FetchAlertKeywordCollection", _args, callback, asyncState);
                return _result;
            }
            
        }
    }
}
