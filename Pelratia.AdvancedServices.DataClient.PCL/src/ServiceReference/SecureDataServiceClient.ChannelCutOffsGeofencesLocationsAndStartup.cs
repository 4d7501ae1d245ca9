/*
 * Sends asynchronous requests to the secure data service for job status history, custom cut-off
 * headers and fields, geofences and their turnaround times and creation errors, location
 * categories and categorisations, locations, and several kinds of startup information. Each Begin
 * method boxes its arguments into an object array, in the contract's parameter order, and passes
 * it with an operation name, the caller's callback and state to ChannelBase.BeginInvoke. The
 * caller must hand the returned IAsyncResult to the End method of the same pair, which calls
 * EndInvoke with the same operation name. End then either casts the reply to string or, for
 * deletes and bulk or notification saves, returns nothing. The methods share no fields; only the
 * operation-name strings and argument order tie each pair to ISecureDataService.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {
            /// <summary>
            /// Returns as soon as the request is under way; the callback runs when the call
            /// completes, and asyncState comes back to the caller through the AsyncState property
            /// of the returned IAsyncResult.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStatusHistoryCollection(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the number of contract parameters, because
                // BeginInvoke maps the elements to them by position; with a shorter array the
                // following assignments throw IndexOutOfRangeException.
                object[] _args = new object[2];
                _args[0] = companyId;
                // jobId is a string and is stored by reference; a null jobId is placed in the slot
                // as null and reaches the call as a null argument.
                _args[1] = jobId;
                // The operation name is looked up in the contract description, so it must match
                // the ISecureDataService operation name exactly, or the call fails before any
                // request is made.
                return base.BeginInvoke("FetchJobStatusHistoryCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Pass the same IAsyncResult that BeginFetchJobStatusHistoryCollection returned,
            /// usually from inside its callback. If the call has not completed yet, End waits for
            /// it, and any fault or communication error from the call is raised here rather than in
            /// Begin.
            /// </summary>
            public string EndFetchJobStatusHistoryCollection(System.IAsyncResult result) {
                // EndInvoke writes out and ref values into this array; the operation has none, so
                // an empty array is enough, and the same holds for every End method below.
                object[] _args = new object[0];
                // The reply is cast to string directly: a null reply comes back as null, while a
                // reply of any other type would throw InvalidCastException.
                return ((string)(base.EndInvoke("FetchJobStatusHistoryCollection", _args, result)));
            }
            
            /// <summary>
            /// Only the company scope is sent, so the one-element array carries nothing but
            /// companyId in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffHeaderCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchCustomCutOffHeaderCollection", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply string is handed back unchanged; nothing here checks or interprets its
            /// contents.
            /// </summary>
            public string EndFetchCustomCutOffHeaderCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomCutOffHeaderCollection", _args, result)));
            }
            
            /// <summary>
            /// id is a long, so slot 1 holds a boxed Int64; keep this parameter's type in step with
            /// the contract operation when either one changes.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffHeader(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchCustomCutOffHeader", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Pairs only with BeginFetchCustomCutOffHeader; passing an IAsyncResult from another
            /// Begin method mixes up operations that use the same invoke helpers.
            /// </summary>
            public string EndFetchCustomCutOffHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomCutOffHeader", _args, result)));
            }
            
            /// <summary>
            /// The slot order is companyId, creatorId, pageName. Because creatorId and companyId
            /// are both int, swapping them would compile and send without error but would query the
            /// wrong scope.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffHeaderByPageName(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = pageName;
                return base.BeginInvoke("FetchCustomCutOffHeaderByPageName", _args, callback, asyncState);
            }
            
            public string EndFetchCustomCutOffHeaderByPageName(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomCutOffHeaderByPageName", _args, result)));
            }
            
            /// <summary>
            /// Takes exactly the same arguments as BeginFetchCustomCutOffHeaderByPageName; only the
            /// operation string differs, so any copy of one body made to create another must also
            /// change that string.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffHeaderIfExists(int companyId, int creatorId, string pageName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = pageName;
                return base.BeginInvoke("FetchCustomCutOffHeaderIfExists", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is returned exactly as the service sends it; this method adds no special
            /// handling for the case where no header exists.
            /// </summary>
            public string EndFetchCustomCutOffHeaderIfExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomCutOffHeaderIfExists", _args, result)));
            }
            
            /// <summary>
            /// The whole CustomCutOffHeader object goes in slot 1, not just an id, so the request
            /// carries the instance's data.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomCutOffHeader(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveCustomCutOffHeader", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unlike the matching delete, a save returns a string from End, so callers must read
            /// it from here.
            /// </summary>
            public string EndSaveCustomCutOffHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveCustomCutOffHeader", _args, result)));
            }
            
            /// <summary>
            /// Deletes take the full CustomCutOffHeader instance, just as the save does, rather
            /// than the long id used by the fetch.
            /// </summary>
            public System.IAsyncResult BeginDeleteCustomCutOffHeader(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffHeader instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteCustomCutOffHeader", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns void, but it must still be called: it completes the call and is the only
            /// place where a failed delete shows up as an exception.
            /// </summary>
            public void EndDeleteCustomCutOffHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The value from EndInvoke is discarded because the operation has no return value.
                base.EndInvoke("DeleteCustomCutOffHeader", _args, result);
            }
            
            /// <summary>
            /// headerId is the same kind of long key that BeginFetchCustomCutOffHeader takes as id,
            /// so a header's key can be passed here to fetch its fields.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffFieldCollectionByHeader(int companyId, long headerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = headerId;
                return base.BeginInvoke("FetchCustomCutOffFieldCollectionByHeader", _args, callback, asyncState);
            }
            
            public string EndFetchCustomCutOffFieldCollectionByHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomCutOffFieldCollectionByHeader", _args, result)));
            }
            
            /// <summary>
            /// Sends a single CustomCutOffField instance along with companyId; saving several
            /// fields takes one call per field.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomCutOffField(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffField instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveCustomCutOffField", _args, callback, asyncState);
            }
            
            public string EndSaveCustomCutOffField(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveCustomCutOffField", _args, result)));
            }
            
            /// <summary>
            /// As with headers, the field delete sends the instance itself, and its End method
            /// gives back no result.
            /// </summary>
            public System.IAsyncResult BeginDeleteCustomCutOffField(int companyId, Pelratia.AdvancedServices.Jobs.CustomCutOffField instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteCustomCutOffField", _args, callback, asyncState);
            }
            
            public void EndDeleteCustomCutOffField(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCustomCutOffField", _args, result);
            }
            
            /// <summary>
            /// Company-wide variant: only companyId is sent. The ByHeader form below adds a long
            /// headerId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffAvailableFieldNames(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchCustomCutOffAvailableFieldNames", _args, callback, asyncState);
            }
            
            public string EndFetchCustomCutOffAvailableFieldNames(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomCutOffAvailableFieldNames", _args, result)));
            }
            
            /// <summary>
            /// Same reply type as the company-wide call, but scoped by headerId; both are read
            /// through string End methods.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffAvailableFieldNamesByHeader(int companyId, long headerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = headerId;
                return base.BeginInvoke("FetchCustomCutOffAvailableFieldNamesByHeader", _args, callback, asyncState);
            }
            
            public string EndFetchCustomCutOffAvailableFieldNamesByHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomCutOffAvailableFieldNamesByHeader", _args, result)));
            }
            
            /// <summary>
            /// Only companyId is sent, so the call takes no filter.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomCutOffAvailableFieldValues(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchCustomCutOffAvailableFieldValues", _args, callback, asyncState);
            }
            
            public string EndFetchCustomCutOffAvailableFieldValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomCutOffAvailableFieldValues", _args, result)));
            }
            
            /// <summary>
            /// The In and Out fetches take the same companyId and long fenceId and differ only in
            /// the operation name passed to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceIn(int companyId, long fenceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = fenceId;
                return base.BeginInvoke("FetchGeofenceIn", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Give this method only the IAsyncResult from BeginFetchGeofenceIn; the Out pair uses
            /// a different operation name and its own End method.
            /// </summary>
            public string EndFetchGeofenceIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceIn", _args, result)));
            }
            
            /// <summary>
            /// Mirrors BeginFetchGeofenceIn argument for argument, with fenceId boxed as Int64 in
            /// slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceOut(int companyId, long fenceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = fenceId;
                return base.BeginInvoke("FetchGeofenceOut", _args, callback, asyncState);
            }
            
            public string EndFetchGeofenceOut(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceOut", _args, result)));
            }
            
            /// <summary>
            /// The delete sends a Geofencing.Geofence instance rather than the long fenceId used by
            /// the fetch, so callers need the object they fetched.
            /// </summary>
            public System.IAsyncResult BeginDeleteGeofenceIn(int companyId, Pelratia.AdvancedServices.Geofencing.Geofence instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteGeofenceIn", _args, callback, asyncState);
            }
            
            /// <summary>
            /// void: completing the call is all that End does here, apart from raising any fault
            /// from the delete.
            /// </summary>
            public void EndDeleteGeofenceIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGeofenceIn", _args, result);
            }
            
            /// <summary>
            /// Same argument shape as BeginDeleteGeofenceIn; only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginDeleteGeofenceOut(int companyId, Pelratia.AdvancedServices.Geofencing.Geofence instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteGeofenceOut", _args, callback, asyncState);
            }
            
            public void EndDeleteGeofenceOut(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGeofenceOut", _args, result);
            }
            
            /// <summary>
            /// stageId is a string, unlike the long keys used elsewhere in this class, so it is
            /// stored by reference and may be null.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofencesByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = stageId;
                return base.BeginInvoke("FetchGeofencesByStage", _args, callback, asyncState);
            }
            
            public string EndFetchGeofencesByStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofencesByStage", _args, result)));
            }
            
            /// <summary>
            /// vehicleReg is sent as given; this method does no trimming or case conversion before
            /// boxing it.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofencesByVehicleReg(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = vehicleReg;
                return base.BeginInvoke("FetchGeofencesByVehicleReg", _args, callback, asyncState);
            }
            
            public string EndFetchGeofencesByVehicleReg(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofencesByVehicleReg", _args, result)));
            }
            
            /// <summary>
            /// loadDate is a DateTime value, so slot 2 holds a boxed copy taken at this point;
            /// changing the caller's variable afterwards does not change the request.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofencesByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = loadId;
                _args[2] = loadDate;
                return base.BeginInvoke("FetchGeofencesByLoad", _args, callback, asyncState);
            }
            
            public string EndFetchGeofencesByLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofencesByLoad", _args, result)));
            }
            
            /// <summary>
            /// Same three-slot shape as BeginFetchGeofencesByLoad, with the partial id in place of
            /// the full one; the date still goes in slot 2.
            /// </summary>
            public System.IAsyncResult BeginSearchForManifestGroupByPartialLoadId(int companyId, string partialLoadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = partialLoadId;
                _args[2] = loadDate;
                return base.BeginInvoke("SearchForManifestGroupByPartialLoadId", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply string is returned as received; nothing here matches or filters on the
            /// partial id.
            /// </summary>
            public string EndSearchForManifestGroupByPartialLoadId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SearchForManifestGroupByPartialLoadId", _args, result)));
            }
            
            /// <summary>
            /// actionIds is one string, not a collection, so any list of ids must already be packed
            /// into that string before this call.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofencesByActionIds(int companyId, string actionIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = actionIds;
                return base.BeginInvoke("FetchGeofencesByActionIds", _args, callback, asyncState);
            }
            
            public string EndFetchGeofencesByActionIds(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofencesByActionIds", _args, result)));
            }
            
            /// <summary>
            /// The parameter is named Id, with a capital I, but only its position in the array
            /// reaches the service, not its name.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceTurnaroundTimes(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = Id;
                return base.BeginInvoke("FetchGeofenceTurnaroundTimes", _args, callback, asyncState);
            }
            
            public string EndFetchGeofenceTurnaroundTimes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceTurnaroundTimes", _args, result)));
            }
            
            /// <summary>
            /// Four slots in the order companyId, fenceId, ruleType, direction. ruleType is a
            /// string and direction an int, so keep them in this order to match the contract.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceTurnaroundTimesByFence(int companyId, long fenceId, string ruleType, int direction, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = fenceId;
                _args[2] = ruleType;
                _args[3] = direction;
                return base.BeginInvoke("FetchGeofenceTurnaroundTimesByFence", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply for the fence-scoped query comes back as a string, the same way as the
            /// Id-based and stage-based turnaround fetches.
            /// </summary>
            public string EndFetchGeofenceTurnaroundTimesByFence(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceTurnaroundTimesByFence", _args, result)));
            }
            
            /// <summary>
            /// The stage-scoped turnaround query takes the string stageId in slot 1, unlike the
            /// long id used by BeginFetchGeofenceTurnaroundTimes.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceTurnaroundTimesByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = stageId;
                return base.BeginInvoke("FetchGeofenceTurnaroundTimesByStage", _args, callback, asyncState);
            }
            
            public string EndFetchGeofenceTurnaroundTimesByStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceTurnaroundTimesByStage", _args, result)));
            }
            
            /// <summary>
            /// Fetches one creation error by its long Id; the ByStage and ByLoad variants below
            /// select by stage or by load and date instead.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceCreationError(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = Id;
                return base.BeginInvoke("FetchGeofenceCreationError", _args, callback, asyncState);
            }
            
            public string EndFetchGeofenceCreationError(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceCreationError", _args, result)));
            }
            
            /// <summary>
            /// The same string stageId key used by BeginFetchGeofencesByStage, here applied to
            /// creation errors.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceCreationErrorsByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = stageId;
                return base.BeginInvoke("FetchGeofenceCreationErrorsByStage", _args, callback, asyncState);
            }
            
            public string EndFetchGeofenceCreationErrorsByStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceCreationErrorsByStage", _args, result)));
            }
            
            /// <summary>
            /// Uses the same loadId and loadDate pair as BeginFetchGeofencesByLoad, so one load can
            /// be checked for geofences and creation errors with the same values.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceCreationErrorsByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = loadId;
                _args[2] = loadDate;
                return base.BeginInvoke("FetchGeofenceCreationErrorsByLoad", _args, callback, asyncState);
            }
            
            public string EndFetchGeofenceCreationErrorsByLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceCreationErrorsByLoad", _args, result)));
            }
            
            /// <summary>
            /// Fetch by long Id: slot 0 is the company and slot 1 the category key.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationCategory(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = Id;
                return base.BeginInvoke("FetchLocationCategory", _args, callback, asyncState);
            }
            
            public string EndFetchLocationCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLocationCategory", _args, result)));
            }
            
            /// <summary>
            /// Unfiltered apart from the company: the one-element array carries only companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationCategories(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchLocationCategories", _args, callback, asyncState);
            }
            
            public string EndFetchLocationCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLocationCategories", _args, result)));
            }
            
            /// <summary>
            /// Sends the LocationCategory instance; its End method returns a string, just as the
            /// other save methods in this class do.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationCategory(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategory instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveLocationCategory", _args, callback, asyncState);
            }
            
            public string EndSaveLocationCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveLocationCategory", _args, result)));
            }
            
            /// <summary>
            /// Deleting a category sends the full instance, and its End method is void.
            /// </summary>
            public System.IAsyncResult BeginDeleteLocationCategory(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategory instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteLocationCategory", _args, callback, asyncState);
            }
            
            public void EndDeleteLocationCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteLocationCategory", _args, result);
            }
            
            /// <summary>
            /// Fetches one categorisation by its own long Id, whereas
            /// BeginFetchLocationCategorisations below selects by the long locationId of a
            /// location.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationCategorisation(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = Id;
                return base.BeginInvoke("FetchLocationCategorisation", _args, callback, asyncState);
            }
            
            public string EndFetchLocationCategorisation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLocationCategorisation", _args, result)));
            }
            
            /// <summary>
            /// locationId is a long, boxed into slot 1, and is the same kind of key as the Id taken
            /// by BeginFetchLocation.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationCategorisations(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = locationId;
                return base.BeginInvoke("FetchLocationCategorisations", _args, callback, asyncState);
            }
            
            public string EndFetchLocationCategorisations(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLocationCategorisations", _args, result)));
            }
            
            /// <summary>
            /// Company-wide form of the categorisation fetch; only companyId is sent.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationCategorisationsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchLocationCategorisationsForCompany", _args, callback, asyncState);
            }
            
            public string EndFetchLocationCategorisationsForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLocationCategorisationsForCompany", _args, result)));
            }
            
            /// <summary>
            /// Sends one LocationCategorisation instance; save, fetch and delete all scope by
            /// companyId in slot 0.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationCategorisation(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveLocationCategorisation", _args, callback, asyncState);
            }
            
            public string EndSaveLocationCategorisation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveLocationCategorisation", _args, result)));
            }
            
            /// <summary>
            /// void End, like every delete in this class; call it anyway so that a failure is
            /// raised.
            /// </summary>
            public System.IAsyncResult BeginDeleteLocationCategorisation(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteLocationCategorisation", _args, callback, asyncState);
            }
            
            public void EndDeleteLocationCategorisation(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteLocationCategorisation", _args, result);
            }
            
            /// <summary>
            /// Single-location fetch by long Id; the reply is read as a string by EndFetchLocation.
            /// </summary>
            public System.IAsyncResult BeginFetchLocation(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = Id;
                return base.BeginInvoke("FetchLocation", _args, callback, asyncState);
            }
            
            public string EndFetchLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLocation", _args, result)));
            }
            
            /// <summary>
            /// Alternative lookup by the string Mp3Code instead of the numeric Id; the value is
            /// sent unchanged.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationByMp3Code(int companyId, string Mp3Code, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = Mp3Code;
                return base.BeginInvoke("FetchLocationByMp3Code", _args, callback, asyncState);
            }
            
            public string EndFetchLocationByMp3Code(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLocationByMp3Code", _args, result)));
            }
            
            /// <summary>
            /// type is a GeofenceType enum value, boxed in slot 1 as its enum type rather than as
            /// an int.
            /// </summary>
            public System.IAsyncResult BeginFetchLocations(int companyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = type;
                return base.BeginInvoke("FetchLocations", _args, callback, asyncState);
            }
            
            public string EndFetchLocations(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLocations", _args, result)));
            }
            
            /// <summary>
            /// Same arguments as BeginFetchLocations; only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationsWithBoundaries(int companyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = type;
                return base.BeginInvoke("FetchLocationsWithBoundaries", _args, callback, asyncState);
            }
            
            public string EndFetchLocationsWithBoundaries(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLocationsWithBoundaries", _args, result)));
            }
            
            /// <summary>
            /// Saves one Location and returns a string from End; BeginSaveLocations below takes a
            /// whole collection and its End returns nothing.
            /// </summary>
            public System.IAsyncResult BeginSaveLocation(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveLocation", _args, callback, asyncState);
            }
            
            public string EndSaveLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveLocation", _args, result)));
            }
            
            /// <summary>
            /// The ObservableCollection is placed in slot 1 by reference, so the whole list goes
            /// out in a single request instead of one request per location.
            /// </summary>
            public System.IAsyncResult BeginSaveLocations(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = locations;
                return base.BeginInvoke("SaveLocations", _args, callback, asyncState);
            }
            
            /// <summary>
            /// void: a bulk save gives the caller no per-location result, only completion or an
            /// exception.
            /// </summary>
            public void EndSaveLocations(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveLocations", _args, result);
            }
            
            /// <summary>
            /// Takes the same Location argument as BeginSaveLocation, but its End method returns
            /// void rather than a string.
            /// </summary>
            public System.IAsyncResult BeginSaveLocationNotificationsAndCategories(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveLocationNotificationsAndCategories", _args, callback, asyncState);
            }
            
            public void EndSaveLocationNotificationsAndCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveLocationNotificationsAndCategories", _args, result);
            }
            
            /// <summary>
            /// Location delete, again taking the whole instance; see EndDeleteLocation for
            /// completion and errors.
            /// </summary>
            public System.IAsyncResult BeginDeleteLocation(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteLocation", _args, callback, asyncState);
            }
            
            public void EndDeleteLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteLocation", _args, result);
            }
            
            /// <summary>
            /// Seven slots, the most in this class: three ints or strings for company, creator,
            /// user and name, then three enums. userId is an int here, while
            /// BeginFetchStartupInformation takes it as a long.
            /// </summary>
            public System.IAsyncResult BeginFetchViaStartupInformation(int companyId, int creatorId, int userId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface, System.AsyncCallback callback, object asyncState) {
                // Must stay at seven to match the seven assignments below; adding a contract
                // parameter means growing the array and adding a slot.
                object[] _args = new object[7];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = userId;
                _args[3] = userName;
                _args[4] = userRole;
                _args[5] = viaProductIdentifier;
                _args[6] = applicationInterface;
                return base.BeginInvoke("FetchViaStartupInformation", _args, callback, asyncState);
            }
            
            public string EndFetchViaStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchViaStartupInformation", _args, result)));
            }
            
            /// <summary>
            /// userId is a long here, unlike the int userId of the other startup calls, so slot 1
            /// holds a boxed Int64.
            /// </summary>
            public System.IAsyncResult BeginFetchStartupInformation(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                return base.BeginInvoke("FetchStartupInformation", _args, callback, asyncState);
            }
            
            public string EndFetchStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStartupInformation", _args, result)));
            }
            
            /// <summary>
            /// Most of the startup fetches below share this (companyId, int userId, string
            /// regionCode) shape and differ only in the operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchManifestsStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = regionCode;
                return base.BeginInvoke("FetchManifestsStartupInformation", _args, callback, asyncState);
            }
            
            public string EndFetchManifestsStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchManifestsStartupInformation", _args, result)));
            }
            
            /// <summary>
            /// Takes the same arguments as BeginFetchManifestsStartupInformation, and its End
            /// method still returns a plain string; nothing here transforms the reply.
            /// </summary>
            public System.IAsyncResult BeginFetchManifestsStartupInformationCompressed(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = regionCode;
                return base.BeginInvoke("FetchManifestsStartupInformationCompressed", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the reply as received, with no decompression or decoding done in this
            /// method.
            /// </summary>
            public string EndFetchManifestsStartupInformationCompressed(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchManifestsStartupInformationCompressed", _args, result)));
            }
            
            public System.IAsyncResult BeginFetchHumanResourcesStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = regionCode;
                return base.BeginInvoke("FetchHumanResourcesStartupInformation", _args, callback, asyncState);
            }
            
            public string EndFetchHumanResourcesStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchHumanResourcesStartupInformation", _args, result)));
            }
            
            /// <summary>
            /// Same three-slot startup shape as the manifests call, sent under its own operation
            /// name.
            /// </summary>
            public System.IAsyncResult BeginFetchNavigationStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = regionCode;
                return base.BeginInvoke("FetchNavigationStartupInformation", _args, callback, asyncState);
            }
            
            public string EndFetchNavigationStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchNavigationStartupInformation", _args, result)));
            }
            
            /// <summary>
            /// The operation string and method name must stay identical, including the
            /// capitalisation in MtSmart, for the lookup to succeed.
            /// </summary>
            public System.IAsyncResult BeginFetchMtSmartStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = regionCode;
                return base.BeginInvoke("FetchMtSmartStartupInformation", _args, callback, asyncState);
            }
            
            public string EndFetchMtSmartStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMtSmartStartupInformation", _args, result)));
            }
            
            /// <summary>
            /// Follows the shared startup layout: companyId in slot 0, userId in slot 1, regionCode
            /// in slot 2.
            /// </summary>
            public System.IAsyncResult BeginFetchBehaviourHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = regionCode;
                return base.BeginInvoke("FetchBehaviourHubStartupInformation", _args, callback, asyncState);
            }
            
            public string EndFetchBehaviourHubStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchBehaviourHubStartupInformation", _args, result)));
            }
            
            /// <summary>
            /// regionCode is a string reference and may be null when placed in slot 2.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverTrainingHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = regionCode;
                return base.BeginInvoke("FetchDriverTrainingHubStartupInformation", _args, callback, asyncState);
            }
            
            public string EndFetchDriverTrainingHubStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDriverTrainingHubStartupInformation", _args, result)));
            }
            
            /// <summary>
            /// The End method below is the only way to read this reply, as a string.
            /// </summary>
            public System.IAsyncResult BeginFetchSubcontractorHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = regionCode;
                return base.BeginInvoke("FetchSubcontractorHubStartupInformation", _args, callback, asyncState);
            }
            
            public string EndFetchSubcontractorHubStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchSubcontractorHubStartupInformation", _args, result)));
            }
            
            /// <summary>
            /// Unlike the other hub startup calls, this one has four slots: creatorId comes in slot
            /// 1, so userId moves to slot 2 and regionCode to slot 3.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerServicesHubStartupInformation(int companyId, int creatorId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = userId;
                _args[3] = regionCode;
                return base.BeginInvoke("FetchCustomerServicesHubStartupInformation", _args, callback, asyncState);
            }
            
            public string EndFetchCustomerServicesHubStartupInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerServicesHubStartupInformation", _args, result)));
            }
            
            /// <summary>
            /// Uses the shared three-slot startup layout and returns the IAsyncResult that the
            /// caller needs in order to collect the reply.
            /// </summary>
            public System.IAsyncResult BeginFetchApplicationHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = regionCode;
                return base.BeginInvoke("FetchApplicationHubStartupInformation", _args, callback, asyncState);
            }
        }
    }
}
