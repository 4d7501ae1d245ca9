#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {
            
            /// <summary>
            /// Completes a collection fetch begun under the same operation name. EndInvoke waits if
            /// the reply has not arrived, rethrows any fault or communication error, and returns
            /// the reply as object. The string cast is the only conversion done here, so a null
            /// reply comes back as null and any parsing is left to the caller.
            /// </summary>
            public string EndFetchGeofenceAlertNotificationCollection(System.IAsyncResult result) {
                // EndInvoke fills this array with out or ref values, so it is empty because the
                // operation declares none; a non-empty array would not match the contract.
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceAlertNotificationCollection", _args, result)));
            }
            
            /// <summary>
            /// Unlike most calls here, no company id goes first, so the array has one slot holding
            /// the id boxed as a long. The callback runs when the reply arrives, and asyncState
            /// comes back to the caller as the result's AsyncState.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceAlertNotification(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                // BeginInvoke returns without waiting for the reply; the returned IAsyncResult
                // must be kept and passed to EndFetchGeofenceAlertNotification.
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceAlertNotification", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs only with the IAsyncResult from BeginFetchGeofenceAlertNotification. The
            /// operation name and the result together identify the pending call whose string reply
            /// is returned.
            /// </summary>
            public string EndFetchGeofenceAlertNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceAlertNotification", _args, result)));
            }
            
            /// <summary>
            /// The company id goes at index 0 and the AlertNotification at index 1. Positions, not
            /// names, bind each value to the operation's parameters, so swapping these assignments
            /// would send the id where the instance is expected. The array holds a reference to the
            /// caller's instance, not a copy.
            /// </summary>
            public System.IAsyncResult BeginSaveGeofenceAlertNotification(int companyId, Pelratia.AdvancedServices.Geofencing.AlertNotification instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveGeofenceAlertNotification", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the service's string reply to the save; no check is made here on its
            /// content, so an empty or null string passes straight to the caller.
            /// </summary>
            public string EndSaveGeofenceAlertNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveGeofenceAlertNotification", _args, result)));
            }
            
            /// <summary>
            /// Uses the same two-slot layout as the save call, company id first and instance
            /// second. Only the operation name differs, and it must match the contract's operation
            /// name exactly.
            /// </summary>
            public System.IAsyncResult BeginDeleteGeofenceAlertNotification(int companyId, Pelratia.AdvancedServices.Geofencing.AlertNotification instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGeofenceAlertNotification", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing, but must still be called. EndInvoke is where a failed delete
            /// surfaces as an exception; skipping this call leaves a fault unobserved.
            /// </summary>
            public void EndDeleteGeofenceAlertNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGeofenceAlertNotification", _args, result);
            }
            
            /// <summary>
            /// A one-element array holding just the company id; the reply is collected by
            /// EndFetchGeofenceErrorNotificationDepots with the returned IAsyncResult.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceErrorNotificationDepots(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceErrorNotificationDepots", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the collection reply to string; the caller turns it into depot objects, since
            /// nothing is done with it here.
            /// </summary>
            public string EndFetchGeofenceErrorNotificationDepots(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceErrorNotificationDepots", _args, result)));
            }
            
            /// <summary>
            /// Example: companyId 7 and id 1001 produce the array {7, 1001L}, boxed as int and
            /// long. BeginInvoke sends it under FetchGeofenceErrorNotificationDepot.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceErrorNotificationDepot(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceErrorNotificationDepot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single-depot reply from the matching Begin call; errors raised by the
            /// service appear here, not in the Begin method.
            /// </summary>
            public string EndFetchGeofenceErrorNotificationDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceErrorNotificationDepot", _args, result)));
            }
            
            /// <summary>
            /// The ErrorNotificationDepot is stored by reference in slot 1 after the company id.
            /// Changing the object before the channel serializes the request can change what is
            /// sent.
            /// </summary>
            public System.IAsyncResult BeginSaveGeofenceErrorNotificationDepot(int companyId, Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveGeofenceErrorNotificationDepot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The string returned by the save is passed through unchanged; any id or status it
            /// carries is read by the caller.
            /// </summary>
            public string EndSaveGeofenceErrorNotificationDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveGeofenceErrorNotificationDepot", _args, result)));
            }
            
            /// <summary>
            /// Deletes take the whole ErrorNotificationDepot instance, not just an id, in slot 1
            /// after the company id.
            /// </summary>
            public System.IAsyncResult BeginDeleteGeofenceErrorNotificationDepot(int companyId, Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGeofenceErrorNotificationDepot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the delete; a service fault is rethrown from EndInvoke here even though no
            /// value is returned.
            /// </summary>
            public void EndDeleteGeofenceErrorNotificationDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGeofenceErrorNotificationDepot", _args, result);
            }
            
            /// <summary>
            /// Saves an RSSFeed for a company; the company id goes at index 0 and the feed instance
            /// at index 1, matching every other save in this class.
            /// </summary>
            public System.IAsyncResult BeginSaveRSSFeed(int companyId, Pelratia.AdvancedServices.Settings.RSSFeed instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveRSSFeed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the save reply to string; a reply of another type would throw
            /// InvalidCastException here rather than in the caller.
            /// </summary>
            public string EndSaveRSSFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveRSSFeed", _args, result)));
            }
            
            /// <summary>
            /// Same array shape as BeginSaveRSSFeed. Only the operation name decides whether the
            /// service saves or deletes the feed.
            /// </summary>
            public System.IAsyncResult BeginDeleteRSSFeed(int companyId, Pelratia.AdvancedServices.Settings.RSSFeed instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRSSFeed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the feed delete; calling it is the only way to learn whether the delete
            /// failed.
            /// </summary>
            public void EndDeleteRSSFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteRSSFeed", _args, result);
            }
            
            /// <summary>
            /// Example: companyId 3 and id 55 give {3, 55L}. The long stays a long when boxed, so
            /// the value keeps its 64-bit type on the way to the service.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeed(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single feed reply as string; a null reply yields null, with no further
            /// checks.
            /// </summary>
            public string EndFetchRSSFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchRSSFeed", _args, result)));
            }
            
            /// <summary>
            /// Fetches every feed for one company; the single argument is the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeeds(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeeds", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the full-feed reply begun by BeginFetchRSSFeeds.
            /// </summary>
            public string EndFetchRSSFeeds(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchRSSFeeds", _args, result)));
            }
            
            /// <summary>
            /// Has the same one-argument shape as BeginFetchRSSFeeds; only the operation name
            /// selects the other server query.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedsWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedsWithShortLoad", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply from FetchRSSFeedsWithShortLoad to string.
            /// </summary>
            public string EndFetchRSSFeedsWithShortLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchRSSFeedsWithShortLoad", _args, result)));
            }
            
            /// <summary>
            /// Another company-only fetch. The operation name FetchRSSFeedInfosWithShortLoad is the
            /// only thing that sets it apart from the two calls above.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedInfosWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedInfosWithShortLoad", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the FetchRSSFeedInfosWithShortLoad call and returns its string reply.
            /// </summary>
            public string EndFetchRSSFeedInfosWithShortLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchRSSFeedInfosWithShortLoad", _args, result)));
            }
            
            /// <summary>
            /// Requests feed items across the company with only the company id, so there is no way
            /// to limit the result to chosen feeds; BeginFetchRSSFeedItems does that.
            /// </summary>
            public System.IAsyncResult BeginFetchAllRSSFeedItems(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchAllRSSFeedItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply from FetchAllRSSFeedItems.
            /// </summary>
            public string EndFetchAllRSSFeedItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchAllRSSFeedItems", _args, result)));
            }
            
            /// <summary>
            /// The ObservableCollection of feed ids is placed in slot 1 by reference, not copied. A
            /// null collection is passed on as null, and an empty one is sent as empty; nothing
            /// here rejects either.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedItems(int companyId, System.Collections.ObjectModel.ObservableCollection<long> feedIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = feedIds;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the item reply for the feed ids sent in BeginFetchRSSFeedItems.
            /// </summary>
            public string EndFetchRSSFeedItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchRSSFeedItems", _args, result)));
            }
            
            /// <summary>
            /// Takes a single feed id as a long instead of a collection. Example: companyId 3 and
            /// feedId 55 give {3, 55L}.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedItemsForFeed(int companyId, long feedId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = feedId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedItemsForFeed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the items for the one feed named in the Begin call.
            /// </summary>
            public string EndFetchRSSFeedItemsForFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchRSSFeedItemsForFeed", _args, result)));
            }
            
            /// <summary>
            /// The url string is sent as given in slot 1. It is not parsed, trimmed or validated
            /// here, so a malformed or empty url reaches the service unchanged.
            /// </summary>
            public System.IAsyncResult BeginTestRSSFeed(int companyId, string url, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = url;
                System.IAsyncResult _result = base.BeginInvoke("TestRSSFeed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the service's string reply for the url test; any failure of the remote call
            /// itself is rethrown by EndInvoke instead.
            /// </summary>
            public string EndTestRSSFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("TestRSSFeed", _args, result)));
            }
            
            /// <summary>
            /// Fetches the feed error list for a company with only the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedErrors(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedErrors", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the error-list reply to string.
            /// </summary>
            public string EndFetchRSSFeedErrors(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchRSSFeedErrors", _args, result)));
            }
            
            /// <summary>
            /// Takes a company id at index 0 and an error id, as a long, at index 1.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedError(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedError", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply for the single feed error.
            /// </summary>
            public string EndFetchRSSFeedError(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchRSSFeedError", _args, result)));
            }
            
            /// <summary>
            /// The RSSFeedError instance itself, not an id, goes in slot 1 after the company id.
            /// </summary>
            public System.IAsyncResult BeginDeleteRSSFeedError(int companyId, Pelratia.AdvancedServices.Settings.RSSFeedError instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRSSFeedError", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the error delete; failures surface only here.
            /// </summary>
            public void EndDeleteRSSFeedError(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteRSSFeedError", _args, result);
            }
            
            /// <summary>
            /// Five slots in fixed order: company, user, unit, from and to. The DateTime values are
            /// boxed copies, so later changes to the caller's variables have no effect. No range
            /// check is made, so a fromDate later than toDate is sent unchanged.
            /// </summary>
            public System.IAsyncResult BeginFetchEventHistoryForUnit(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = fromDate;
                _args[4] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchEventHistoryForUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the event-history reply for the unit and range sent in the Begin call.
            /// </summary>
            public string EndFetchEventHistoryForUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchEventHistoryForUnit", _args, result)));
            }
            
            /// <summary>
            /// The status numbers go as an ObservableCollection of int in slot 3, by reference.
            /// Unlike the history calls, this call carries no date range.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackingStatusDurationCollectionforUnit(int companyId, int userId, long unitId, System.Collections.ObjectModel.ObservableCollection<int> statusNumbers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = statusNumbers;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackingStatusDurationCollectionforUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the status-duration reply to string.
            /// </summary>
            public string EndFetchTrackingStatusDurationCollectionforUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTrackingStatusDurationCollectionforUnit", _args, result)));
            }
            
            /// <summary>
            /// Slot 2 holds the driver id collection and slot 3 the bckeginsOnDate value. Unlike
            /// the per-unit calls, there is no unit id, so the array has four slots, not five.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackingStatusDurationStillInProgress(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime bckeginsOnDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = driverIds;
                _args[3] = bckeginsOnDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackingStatusDurationStillInProgress", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the in-progress duration reply begun by
            /// BeginFetchTrackingStatusDurationStillInProgress.
            /// </summary>
            public string EndFetchTrackingStatusDurationStillInProgress(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTrackingStatusDurationStillInProgress", _args, result)));
            }
            
            /// <summary>
            /// Has the same five-slot layout as BeginFetchEventHistoryForUnit. Only the operation
            /// name selects the max/min location query.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationHistoryMaxMinsForUnit(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = fromDate;
                _args[4] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationHistoryMaxMinsForUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the location max/min reply as string.
            /// </summary>
            public string EndFetchLocationHistoryMaxMinsForUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLocationHistoryMaxMinsForUnit", _args, result)));
            }
            
            /// <summary>
            /// Has the same five-slot layout again: company, user, unit, then the from and to
            /// dates, sent under FetchVehicleStopsForUnit.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleStopsForUnit(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = fromDate;
                _args[4] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleStopsForUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the vehicle-stop reply for the unit and range.
            /// </summary>
            public string EndFetchVehicleStopsForUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchVehicleStopsForUnit", _args, result)));
            }
            
            /// <summary>
            /// Here userId is declared long and boxed as long, while the other calls in this class
            /// take an int user id. The type that is boxed follows this signature.
            /// </summary>
            public System.IAsyncResult BeginFetchDashboardOptions(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDashboardOptions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the dashboard options reply as string.
            /// </summary>
            public string EndFetchDashboardOptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDashboardOptions", _args, result)));
            }
            
            /// <summary>
            /// Saves a DashboardOptions instance, placed by reference at index 1 after the company
            /// id.
            /// </summary>
            public System.IAsyncResult BeginSaveDashboardOptions(int companyId, Pelratia.AdvancedServices.Settings.DashboardOptions instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveDashboardOptions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save reply; faults from the service are rethrown here.
            /// </summary>
            public string EndSaveDashboardOptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveDashboardOptions", _args, result)));
            }
            
            /// <summary>
            /// A company-only fetch sent under FetchDeepAnalysisCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchDeepAnalysisCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDeepAnalysisCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the deep-analysis reply to string.
            /// </summary>
            public string EndFetchDeepAnalysisCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDeepAnalysisCollection", _args, result)));
            }
            
            /// <summary>
            /// Fetches the company's tree menu collection with only the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchTreeMenuCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTreeMenuCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the tree menu collection reply.
            /// </summary>
            public string EndFetchTreeMenuCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTreeMenuCollection", _args, result)));
            }
            
            /// <summary>
            /// Five slots: company, customer, userName, userRole, then applicationType. The two
            /// enums are boxed with their underlying values. A null userName is placed in the array
            /// as null.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersTreeMenuToEdit(int companyId, int customerId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = customerId;
                _args[2] = userName;
                _args[3] = userRole;
                _args[4] = applicationType;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersTreeMenuToEdit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the editable tree menu reply as string.
            /// </summary>
            public string EndFetchUsersTreeMenuToEdit(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUsersTreeMenuToEdit", _args, result)));
            }
            
            /// <summary>
            /// Four slots in the same order as BeginFetchUsersTreeMenuToEdit but without userRole,
            /// so applicationType moves from index 4 to index 3.
            /// </summary>
            public System.IAsyncResult BeginCheckIfUserTreeMenuExists(int companyId, int customerId, string userName, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = customerId;
                _args[2] = userName;
                _args[3] = applicationType;
                System.IAsyncResult _result = base.BeginInvoke("CheckIfUserTreeMenuExists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool. A null reply would raise NullReferenceException rather
            /// than yield false, and a reply of another type raises InvalidCastException.
            /// </summary>
            public bool EndCheckIfUserTreeMenuExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("CheckIfUserTreeMenuExists", _args, result)));
            }
            
            /// <summary>
            /// Three slots, starting with editingcompanyId instead of companyId and followed by the
            /// role and application enums.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersMasterTreeMenu(int editingcompanyId, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = editingcompanyId;
                _args[1] = userRole;
                _args[2] = applicationType;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersMasterTreeMenu", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the master tree menu reply.
            /// </summary>
            public string EndFetchUsersMasterTreeMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUsersMasterTreeMenu", _args, result)));
            }
            
            /// <summary>
            /// Saves a TreeMenu instance, stored by reference at index 1.
            /// </summary>
            public System.IAsyncResult BeginSaveTreeMenu(int companyId, Pelratia.AdvancedServices.Settings.TreeMenu instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveTreeMenu", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the tree menu save reply as string.
            /// </summary>
            public string EndSaveTreeMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveTreeMenu", _args, result)));
            }
            
            /// <summary>
            /// Same layout as the save; only the operation name picks delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteTreeMenu(int companyId, Pelratia.AdvancedServices.Settings.TreeMenu instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTreeMenu", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the tree menu delete; no result, but faults surface here.
            /// </summary>
            public void EndDeleteTreeMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTreeMenu", _args, result);
            }
            
            /// <summary>
            /// The order differs from BeginFetchUsersTreeMenuToEdit: userName is at index 1 and
            /// creatorId at index 3, after userRole. Each index must line up with this operation's
            /// own parameter list.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersTreeMenu(int companyId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int creatorId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userName;
                _args[2] = userRole;
                _args[3] = creatorId;
                _args[4] = applicationType;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersTreeMenu", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the user's tree menu reply.
            /// </summary>
            public string EndFetchUsersTreeMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUsersTreeMenu", _args, result)));
            }
            
            /// <summary>
            /// Has the same first four slots as BeginFetchUsersTreeMenu but no applicationType, so
            /// the array has four slots.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersTreeMenuCollection(int companyId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userName;
                _args[2] = userRole;
                _args[3] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersTreeMenuCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the tree menu collection reply for the user.
            /// </summary>
            public string EndFetchUsersTreeMenuCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUsersTreeMenuCollection", _args, result)));
            }
            
            /// <summary>
            /// Two int slots, company then user.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersMenuFavorites(int companyId, int userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersMenuFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the favourites reply as string.
            /// </summary>
            public string EndFetchUsersMenuFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchUsersMenuFavorites", _args, result)));
            }
            
            /// <summary>
            /// compressedFavourites is sent as the caller supplied it in slot 2. No compression or
            /// decompression happens in this method.
            /// </summary>
            public System.IAsyncResult BeginSaveUsersMenuFavourites(int companyId, int userId, string compressedFavourites, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = compressedFavourites;
                System.IAsyncResult _result = base.BeginInvoke("SaveUsersMenuFavourites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the favourites save; it returns nothing, but a failed save is rethrown
            /// here.
            /// </summary>
            public void EndSaveUsersMenuFavourites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveUsersMenuFavourites", _args, result);
            }
            
            /// <summary>
            /// Saves a QuickSearchCriteria instance at index 1 after the company id.
            /// </summary>
            public System.IAsyncResult BeginSaveJobQuickSearchCriteria(int companyId, Pelratia.AdvancedServices.Jobs.QuickSearchCriteria instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobQuickSearchCriteria", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the criteria save reply.
            /// </summary>
            public string EndSaveJobQuickSearchCriteria(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveJobQuickSearchCriteria", _args, result)));
            }
            
            /// <summary>
            /// Six slots. unitIds is a single string, not a collection, so any list format it uses
            /// is for the caller and service to agree on. variancePercentage is sent without a
            /// range check, and varianceOption is boxed as its enum value.
            /// </summary>
            public System.IAsyncResult BeginFetchFuelDropItemCollection(int companyId, string unitIds, System.DateTime fromDate, System.DateTime toDate, int variancePercentage, Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = unitIds;
                _args[2] = fromDate;
                _args[3] = toDate;
                _args[4] = variancePercentage;
                _args[5] = varianceOption;
                System.IAsyncResult _result = base.BeginInvoke("FetchFuelDropItemCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the fuel-drop collection reply as string.
            /// </summary>
            public string EndFetchFuelDropItemCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchFuelDropItemCollection", _args, result)));
            }
            
            /// <summary>
            /// Four slots: company, a long unit id, then the from and to event times. Unlike the
            /// fuel-drop collection call, only one unit is named.
            /// </summary>
            public System.IAsyncResult BeginFetchFuelDropTrackingEvents(int companyId, long unitId, System.DateTime fromEventTime, System.DateTime toEventTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = unitId;
                _args[2] = fromEventTime;
                _args[3] = toEventTime;
                System.IAsyncResult _result = base.BeginInvoke("FetchFuelDropTrackingEvents", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the fuel-drop tracking events reply.
            /// </summary>
            public string EndFetchFuelDropTrackingEvents(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchFuelDropTrackingEvents", _args, result)));
            }
            
            /// <summary>
            /// Five slots: company, sessionId, the ManifestDateOrder enum, then fromDate and
            /// toDate.
            /// </summary>
            public System.IAsyncResult BeginFetchLoadJobDailyCounts(int companyId, string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = sessionId;
                _args[2] = dateOrder;
                _args[3] = fromDate;
                _args[4] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchLoadJobDailyCounts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the daily counts reply as string.
            /// </summary>
            public string EndFetchLoadJobDailyCounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchLoadJobDailyCounts", _args, result)));
            }
            
            /// <summary>
            /// Uses the same leading three slots as BeginFetchLoadJobDailyCounts, but a single
            /// forDay in place of a date range, so there are four slots.
            /// </summary>
            public System.IAsyncResult BeginFetchDailyJobStatistics(int companyId, string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = sessionId;
                _args[2] = dateOrder;
                _args[3] = forDay;
                System.IAsyncResult _result = base.BeginInvoke("FetchDailyJobStatistics", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the daily statistics reply.
            /// </summary>
            public string EndFetchDailyJobStatistics(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDailyJobStatistics", _args, result)));
            }
            
            /// <summary>
            /// This is the largest array here, with seven slots: 0 company, 1 loadReference, 2
            /// loadDate, 3 newStatus, 4 podDetail, 5 statusDateTime, 6 statusChangedBy. The two
            /// DateTimes sit at different indexes, so swapping them would go unnoticed by the
            /// compiler.
            /// </summary>
            public System.IAsyncResult BeginStatusChangeLoad(int companyId, string loadReference, System.DateTime loadDate, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = companyId;
                _args[1] = loadReference;
                _args[2] = loadDate;
                _args[3] = newStatus;
                _args[4] = podDetail;
                _args[5] = statusDateTime;
                _args[6] = statusChangedBy;
                System.IAsyncResult _result = base.BeginInvoke("StatusChangeLoad", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool; as with the other bool replies, a null reply throws
            /// instead of reading as false.
            /// </summary>
            public bool EndStatusChangeLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("StatusChangeLoad", _args, result)));
            }
            
            /// <summary>
            /// jobIdsAsCsv is one string sent whole, so "a,b,c" travels as a single value and any
            /// splitting is done by the service. The remaining slots follow the layout of
            /// BeginStatusChangeLoad without the load reference and date.
            /// </summary>
            public System.IAsyncResult BeginStatusChangeMultipleJobs(int companyId, string jobIdsAsCsv, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = jobIdsAsCsv;
                _args[2] = newStatus;
                _args[3] = podDetail;
                _args[4] = statusDateTime;
                _args[5] = statusChangedBy;
                System.IAsyncResult _result = base.BeginInvoke("StatusChangeMultipleJobs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the bool outcome of the multi-job status change.
            /// </summary>
            public bool EndStatusChangeMultipleJobs(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("StatusChangeMultipleJobs", _args, result)));
            }
            
            /// <summary>
            /// The job id is a string at index 1, after the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchMessageInCollectionForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageInCollectionForJob", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the message collection reply for the job.
            /// </summary>
            public string EndFetchMessageInCollectionForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMessageInCollectionForJob", _args, result)));
            }
            
            /// <summary>
            /// A company-only fetch of delivery routes.
            /// </summary>
            public System.IAsyncResult BeginFetchDeliveryRouteCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDeliveryRouteCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the delivery route collection reply.
            /// </summary>
            public string EndFetchDeliveryRouteCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDeliveryRouteCollection", _args, result)));
            }
            
            /// <summary>
            /// Saves a DeliveryRoute instance, stored by reference at index 1.
            /// </summary>
            public System.IAsyncResult BeginSaveDeliveryRoute(int companyId, Pelratia.AdvancedServices.Jobs.DeliveryRoute instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveDeliveryRoute", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the route save reply as string.
            /// </summary>
            public string EndSaveDeliveryRoute(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveDeliveryRoute", _args, result)));
            }
            
            /// <summary>
            /// Same layout as the route save, sent under DeleteDeliveryRoute.
            /// </summary>
            public System.IAsyncResult BeginDeleteDeliveryRoute(int companyId, Pelratia.AdvancedServices.Jobs.DeliveryRoute instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDeliveryRoute", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the route delete; faults surface only here.
            /// </summary>
            public void EndDeleteDeliveryRoute(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDeliveryRoute", _args, result);
            }
            
            /// <summary>
            /// The only call in this class whose array has no company id. The job id string is the
            /// sole argument.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStageCollectionByJobGuid(string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStageCollectionByJobGuid", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the job stage reply found by job id.
            /// </summary>
            public string EndFetchJobStageCollectionByJobGuid(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobStageCollectionByJobGuid", _args, result)));
            }
            
            /// <summary>
            /// Looks up stages by job number string, scoped by the company id at index 0.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStageCollectionByJobNumber(int companyId, string jobNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStageCollectionByJobNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the job stage reply found by job number.
            /// </summary>
            public string EndFetchJobStageCollectionByJobNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobStageCollectionByJobNumber", _args, result)));
            }
            
            /// <summary>
            /// The single argument is hauliercompanyId, placed at index 0.
            /// </summary>
            public System.IAsyncResult BeginFetchTargetSiteCollection(int hauliercompanyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = hauliercompanyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTargetSiteCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the target site collection reply as string.
            /// </summary>
            public string EndFetchTargetSiteCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTargetSiteCollection", _args, result)));
            }
            
            /// <summary>
            /// Takes only a company id, with no separate site id, so each call sends a one-slot
            /// array.
            /// </summary>
            public System.IAsyncResult BeginFetchTargetSite(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTargetSite", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the target site reply from the matching Begin call.
            /// </summary>
            public string EndFetchTargetSite(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTargetSite", _args, result)));
            }
        }
    }
}

#pragma warning restore 1591
