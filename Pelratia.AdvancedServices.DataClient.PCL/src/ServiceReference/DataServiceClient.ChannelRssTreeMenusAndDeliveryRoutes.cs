/*
 * Sends requests for RSS feeds, unit tracking history, dashboards, tree menus, job status,
 * delivery routes, target sites, zipping and postcode delivery slots over a WCF channel, using
 * only the asynchronous Begin/End pattern. Each Begin method boxes its parameters into an object
 * array in the order the service operation declares them. It passes that array, the operation
 * name, the callback and the state to ChannelBase.BeginInvoke, then returns the IAsyncResult
 * unchanged. Each End method gives that IAsyncResult back to EndInvoke under the same operation
 * name, then casts the reply to string or bool, or drops it for void operations. The shown methods
 * keep no fields, so a Begin call and its End call are linked only through the IAsyncResult the
 * caller carries between them.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;

    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.ChannelBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
            /// <summary>
            /// Starts the FetchRSSFeedsWithShortLoad operation. The int companyId is boxed into the
            /// array, and BeginInvoke returns without waiting for the reply. The callback runs when
            /// the call completes, and asyncState reaches it through the IAsyncResult's AsyncState
            /// property.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedsWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's parameter count. Here the count is
                // one, so companyId at index 0 lines up with the contract's only argument.
                object[] _args = new object[1];
                _args[0] = companyId;
                // The operation name is a plain string that must match a contract operation
                // exactly. A name that matches none fails only at run time, because the compiler
                // cannot check it.
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedsWithShortLoad", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call started by BeginFetchRSSFeedsWithShortLoad, and result must be
            /// the IAsyncResult that method returned. EndInvoke waits for the reply if it has not
            /// arrived, rethrows any fault from the service, and returns the reply as an object.
            /// </summary>
            public string EndFetchRSSFeedsWithShortLoad(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters. If it had
                // any, EndInvoke would fill this array with their values.
                object[] _args = new object[0];
                // The reference cast requires the reply to be a string, or null, which passes
                // through as null. The string goes back to the caller unchanged, with no parsing
                // on this side.
                string _result = ((string)(base.EndInvoke("FetchRSSFeedsWithShortLoad", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same shape as BeginFetchRSSFeedsWithShortLoad and takes the same single int
            /// argument. Only the operation name differs, so the name string alone decides which
            /// service operation runs.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedInfosWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedInfosWithShortLoad", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pass the same operation name here as in BeginFetchRSSFeedInfosWithShortLoad, so that
            /// EndInvoke completes the matching call.
            /// </summary>
            public string EndFetchRSSFeedInfosWithShortLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRSSFeedInfosWithShortLoad", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This call takes only the callback and the state, so it sends an empty argument
            /// array, which matches an operation that declares no parameters.
            /// </summary>
            public System.IAsyncResult BeginFetchAllRSSFeedItems(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchAllRSSFeedItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the FetchAllRSSFeedItems reply as a string. A null reply comes back as null,
            /// because a reference cast of null succeeds.
            /// </summary>
            public string EndFetchAllRSSFeedItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAllRSSFeedItems", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The whole ObservableCollection&lt;long&gt; goes into slot 0 as one argument rather
            /// than one slot per id. This method does not check for null or an empty collection, so
            /// either is placed in the slot as given.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedItems(System.Collections.ObjectModel.ObservableCollection<long> feedIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = feedIds;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchRSSFeedItems and returns the string reply without changing it.
            /// </summary>
            public string EndFetchRSSFeedItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRSSFeedItems", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Single-feed counterpart of BeginFetchRSSFeedItems: one boxed long goes in slot 0
            /// instead of a collection. Fetching one feed therefore uses its own operation rather
            /// than the list operation with a one-item list.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedItemsForFeed(long feedId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = feedId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedItemsForFeed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchRSSFeedItemsForFeed with the IAsyncResult from the matching Begin call.
            /// </summary>
            public string EndFetchRSSFeedItemsForFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRSSFeedItemsForFeed", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the url string as the only argument. This side neither validates nor encodes
            /// it.
            /// </summary>
            public System.IAsyncResult BeginTestRSSFeed(string url, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = url;
                System.IAsyncResult _result = base.BeginInvoke("TestRSSFeed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of TestRSSFeed as is. Any failure reported as a service
            /// fault is rethrown by EndInvoke instead.
            /// </summary>
            public string EndTestRSSFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("TestRSSFeed", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no arguments, like BeginFetchAllRSSFeedItems, so it also sends an empty array.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedErrors(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedErrors", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchRSSFeedErrors and returns its string reply.
            /// </summary>
            public string EndFetchRSSFeedErrors(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRSSFeedErrors", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The parameter type fixes the box type: an int passed in here is widened to long
            /// before boxing. Slot 0 therefore holds an Int64, the type this signature declares.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeedError(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeedError", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchRSSFeedError under the same operation name used in the Begin call.
            /// </summary>
            public string EndFetchRSSFeedError(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRSSFeedError", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The RSSFeedError object itself goes in slot 0 and is serialized into the request.
            /// Nothing here copies or checks it first.
            /// </summary>
            public System.IAsyncResult BeginDeleteRSSFeedError(Pelratia.AdvancedServices.Settings.RSSFeedError error, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = error;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRSSFeedError", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation returns nothing, but EndInvoke must still be called to finish the call
            /// and to rethrow any fault from the service.
            /// </summary>
            public void EndDeleteRSSFeedError(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The object EndInvoke returns is discarded, because the operation has no result.
                base.EndInvoke("DeleteRSSFeedError", _args, result);
            }
            
            /// <summary>
            /// Takes three arguments in a fixed order: unitId at 0, fromDate at 1, toDate at 2.
            /// Swapping the two DateTime slots would still compile and send, so the order must be
            /// kept by hand to match the contract.
            /// </summary>
            public System.IAsyncResult BeginFetchEventHistoryForUnit(long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                // The array has three slots, one for each contract parameter.
                object[] _args = new object[3];
                _args[0] = unitId;
                _args[1] = fromDate;
                _args[2] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchEventHistoryForUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchEventHistoryForUnit and returns the string reply.
            /// </summary>
            public string EndFetchEventHistoryForUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchEventHistoryForUnit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The long unitId goes in slot 0 and the status number collection in slot 1. The boxed
            /// type in each slot must agree with the contract parameter at that position.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackingStatusDurationCollectionforUnit(long unitId, System.Collections.ObjectModel.ObservableCollection<int> statusNumbers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = unitId;
                _args[1] = statusNumbers;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackingStatusDurationCollectionforUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchTrackingStatusDurationCollectionforUnit. The operation name keeps its
            /// lowercase "for", and the name passed in the Begin call must match it character for
            /// character.
            /// </summary>
            public string EndFetchTrackingStatusDurationCollectionforUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrackingStatusDurationCollectionforUnit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Puts the int companyId, the driver id collection and beginsOnDate into slots 0 to 2
            /// in that order. The collection is not copied before being placed in the slot.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackingStatusDurationStillInProgress(int companyId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = driverIds;
                _args[2] = beginsOnDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackingStatusDurationStillInProgress", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchTrackingStatusDurationStillInProgress and returns its string reply.
            /// </summary>
            public string EndFetchTrackingStatusDurationStillInProgress(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrackingStatusDurationStillInProgress", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same argument layout as BeginFetchEventHistoryForUnit: the long unit id,
            /// then the from date and the to date, each in its own slot.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationHistoryMaxMinsForUnit(long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = unitId;
                _args[1] = fromDate;
                _args[2] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationHistoryMaxMinsForUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchLocationHistoryMaxMinsForUnit and returns the string reply.
            /// </summary>
            public string EndFetchLocationHistoryMaxMinsForUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationHistoryMaxMinsForUnit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes four arguments: the int company id and the long unit id first, then the date
            /// range. For example, companyId 5 and unitId 5 go into slots 0 and 1 boxed as Int32
            /// and Int64, two distinct runtime types.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleStopsForUnit(int companyId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                // The array has four slots, indices 0 to 3, matching the four contract parameters.
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = unitId;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleStopsForUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchVehicleStopsForUnit and returns the string reply.
            /// </summary>
            public string EndFetchVehicleStopsForUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleStopsForUnit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Here userId is a long, while the menu favourites calls below take an int userId.
            /// Each Begin method boxes the type its own signature declares.
            /// </summary>
            public System.IAsyncResult BeginFetchDashboardOptions(long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDashboardOptions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchDashboardOptions and returns the string reply.
            /// </summary>
            public string EndFetchDashboardOptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDashboardOptions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the DashboardOptions object as the single argument. The save reply comes back
            /// as a string from EndSaveDashboardOptions.
            /// </summary>
            public System.IAsyncResult BeginSaveDashboardOptions(Pelratia.AdvancedServices.Settings.DashboardOptions dashboardOptions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = dashboardOptions;
                System.IAsyncResult _result = base.BeginInvoke("SaveDashboardOptions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A save operation still returns a string here, unlike the void delete operations, so
            /// the reply is cast and returned.
            /// </summary>
            public string EndSaveDashboardOptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDashboardOptions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Boxes the company id as the only argument for FetchDeepAnalysisCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchDeepAnalysisCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDeepAnalysisCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchDeepAnalysisCollection and returns the string reply.
            /// </summary>
            public string EndFetchDeepAnalysisCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDeepAnalysisCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Boxes the company id as the only argument for FetchTreeMenuCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchTreeMenuCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTreeMenuCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchTreeMenuCollection and returns the string reply.
            /// </summary>
            public string EndFetchTreeMenuCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTreeMenuCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes four arguments in the order userName, userRole, companyId, applicationType.
            /// The two enum values are boxed as their own enum types, not as ints, and keep that
            /// type in the array.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersTreeMenuToEdit(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
                // The array has four slots, indices 0 to 3, in the order listed on the method.
                object[] _args = new object[4];
                _args[0] = userName;
                _args[1] = userRole;
                _args[2] = companyId;
                _args[3] = applicationType;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersTreeMenuToEdit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchUsersTreeMenuToEdit and returns the string reply.
            /// </summary>
            public string EndFetchUsersTreeMenuToEdit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsersTreeMenuToEdit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same inputs as BeginFetchUsersTreeMenuToEdit without userRole, so only
            /// three slots: userName, companyId, applicationType.
            /// </summary>
            public System.IAsyncResult BeginCheckIfUserTreeMenuExists(string userName, int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userName;
                _args[1] = companyId;
                _args[2] = applicationType;
                System.IAsyncResult _result = base.BeginInvoke("CheckIfUserTreeMenuExists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike the string-returning End methods, this unboxes the reply as bool. The
            /// unboxing cast works only when EndInvoke returns a boxed bool; a null or any other
            /// type makes the cast throw.
            /// </summary>
            public bool EndCheckIfUserTreeMenuExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckIfUserTreeMenuExists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the editing company id first, then the role and the application type, in slots
            /// 0 to 2.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersMasterTreeMenu(int editingCompanyId, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = editingCompanyId;
                _args[1] = userRole;
                _args[2] = applicationType;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersMasterTreeMenu", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchUsersMasterTreeMenu and returns the string reply.
            /// </summary>
            public string EndFetchUsersMasterTreeMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsersMasterTreeMenu", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Passes the TreeMenu object as the only argument; EndSaveTreeMenu returns the string
            /// reply.
            /// </summary>
            public System.IAsyncResult BeginSaveTreeMenu(Pelratia.AdvancedServices.Settings.TreeMenu treeMenu, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = treeMenu;
                System.IAsyncResult _result = base.BeginInvoke("SaveTreeMenu", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends SaveTreeMenu and returns its string reply.
            /// </summary>
            public string EndSaveTreeMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTreeMenu", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same TreeMenu argument shape as BeginSaveTreeMenu, but the operation
            /// returns no value.
            /// </summary>
            public System.IAsyncResult BeginDeleteTreeMenu(Pelratia.AdvancedServices.Settings.TreeMenu treeMenu, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = treeMenu;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTreeMenu", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Call this even though nothing is returned: it completes the DeleteTreeMenu call and
            /// rethrows any service fault.
            /// </summary>
            public void EndDeleteTreeMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTreeMenu", _args, result);
            }
            
            /// <summary>
            /// Takes five arguments: userName, userRole, companyId, creatorId and applicationType,
            /// in that order. companyId and creatorId are both int, so swapping them compiles and
            /// sends without complaint.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersTreeMenu(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, int creatorId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
                // The array has five slots, indices 0 to 4.
                object[] _args = new object[5];
                _args[0] = userName;
                _args[1] = userRole;
                _args[2] = companyId;
                _args[3] = creatorId;
                _args[4] = applicationType;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersTreeMenu", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchUsersTreeMenu and returns the string reply.
            /// </summary>
            public string EndFetchUsersTreeMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsersTreeMenu", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same first four arguments as BeginFetchUsersTreeMenu but no
            /// applicationType, so the array has four slots instead of five.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersTreeMenuCollection(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userName;
                _args[1] = userRole;
                _args[2] = companyId;
                _args[3] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersTreeMenuCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchUsersTreeMenuCollection and returns the string reply.
            /// </summary>
            public string EndFetchUsersTreeMenuCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsersTreeMenuCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Here userId is an int, unlike the long userId of BeginFetchDashboardOptions.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersMenuFavorites(int userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersMenuFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchUsersMenuFavorites and returns the string reply.
            /// </summary>
            public string EndFetchUsersMenuFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsersMenuFavorites", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The favourites string goes in slot 1 after the int user id. This method sends it
            /// exactly as given and does no compression or decompression itself.
            /// </summary>
            public System.IAsyncResult BeginSaveUsersMenuFavourites(int userId, string compressedFavourites, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = compressedFavourites;
                System.IAsyncResult _result = base.BeginInvoke("SaveUsersMenuFavourites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveUsersMenuFavourites, which returns no value. A service fault still
            /// surfaces here.
            /// </summary>
            public void EndSaveUsersMenuFavourites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveUsersMenuFavourites", _args, result);
            }
            
            /// <summary>
            /// Passes the QuickSearchCriteria object as the single argument.
            /// </summary>
            public System.IAsyncResult BeginSaveJobQuickSearchCriteria(Pelratia.AdvancedServices.Jobs.QuickSearchCriteria quickSearchCriteria, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = quickSearchCriteria;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobQuickSearchCriteria", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends SaveJobQuickSearchCriteria and returns the string reply.
            /// </summary>
            public string EndSaveJobQuickSearchCriteria(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobQuickSearchCriteria", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes six arguments in the order companyId, unitIds, fromDate, toDate,
            /// variancePercentage, varianceOption. unitIds is one string rather than a collection,
            /// so several units must already be combined into that single string by the caller.
            /// </summary>
            public System.IAsyncResult BeginFetchFuelDropItemCollection(int companyId, string unitIds, System.DateTime fromDate, System.DateTime toDate, int variancePercentage, Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption, System.AsyncCallback callback, object asyncState) {
                // The array has six slots, indices 0 to 5.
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
            /// Ends FetchFuelDropItemCollection and returns the string reply.
            /// </summary>
            public string EndFetchFuelDropItemCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchFuelDropItemCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Boxes the long unit id and the event time range into slots 0 to 2.
            /// </summary>
            public System.IAsyncResult BeginFetchFuelDropTrackingEvents(long unitId, System.DateTime fromEventTime, System.DateTime toEventTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = unitId;
                _args[1] = fromEventTime;
                _args[2] = toEventTime;
                System.IAsyncResult _result = base.BeginInvoke("FetchFuelDropTrackingEvents", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchFuelDropTrackingEvents and returns the string reply.
            /// </summary>
            public string EndFetchFuelDropTrackingEvents(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchFuelDropTrackingEvents", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Puts the sessionId string, the ManifestDateOrder enum and the from and to dates into
            /// four slots, in that order.
            /// </summary>
            public System.IAsyncResult BeginFetchLoadJobDailyCounts(string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = sessionId;
                _args[1] = dateOrder;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchLoadJobDailyCounts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchLoadJobDailyCounts and returns the string reply.
            /// </summary>
            public string EndFetchLoadJobDailyCounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLoadJobDailyCounts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Like BeginFetchLoadJobDailyCounts, but a single forDay date replaces the date range,
            /// so there are three slots instead of four.
            /// </summary>
            public System.IAsyncResult BeginFetchDailyJobStatistics(string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = sessionId;
                _args[1] = dateOrder;
                _args[2] = forDay;
                System.IAsyncResult _result = base.BeginInvoke("FetchDailyJobStatistics", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchDailyJobStatistics and returns the string reply.
            /// </summary>
            public string EndFetchDailyJobStatistics(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDailyJobStatistics", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes seven arguments, the most of any call here: companyId, loadReference,
            /// loadDate, newStatus, podDetail, statusDateTime and statusChangedBy. loadDate and
            /// statusDateTime are both DateTime, so slots 2 and 5 could be swapped without any
            /// compile error.
            /// </summary>
            public System.IAsyncResult BeginStatusChangeLoad(int companyId, string loadReference, System.DateTime loadDate, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState) {
                // The array has seven slots, indices 0 to 6.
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
            /// Unboxes the reply as bool, like EndCheckIfUserTreeMenuExists, so the reply must be a
            /// boxed bool for the cast to succeed.
            /// </summary>
            public bool EndStatusChangeLoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("StatusChangeLoad", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The jobIdsAsCsv string carries every job id in slot 0. The other four slots hold the
            /// same argument kinds, in the same order, as the last four of BeginStatusChangeLoad.
            /// </summary>
            public System.IAsyncResult BeginStatusChangeMultipleJobs(string jobIdsAsCsv, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = jobIdsAsCsv;
                _args[1] = newStatus;
                _args[2] = podDetail;
                _args[3] = statusDateTime;
                _args[4] = statusChangedBy;
                System.IAsyncResult _result = base.BeginInvoke("StatusChangeMultipleJobs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends StatusChangeMultipleJobs and returns the unboxed bool reply.
            /// </summary>
            public bool EndStatusChangeMultipleJobs(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("StatusChangeMultipleJobs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Here jobId is a string, not a number, and it is sent unchanged.
            /// </summary>
            public System.IAsyncResult BeginFetchMessageInCollectionForJob(string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMessageInCollectionForJob", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchMessageInCollectionForJob and returns the string reply.
            /// </summary>
            public string EndFetchMessageInCollectionForJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMessageInCollectionForJob", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Boxes the company id as the only argument for FetchDeliveryRouteCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchDeliveryRouteCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDeliveryRouteCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchDeliveryRouteCollection and returns the string reply.
            /// </summary>
            public string EndFetchDeliveryRouteCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDeliveryRouteCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Passes the DeliveryRoute object as the single argument.
            /// </summary>
            public System.IAsyncResult BeginSaveDeliveryRoute(Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deliveryRoute;
                System.IAsyncResult _result = base.BeginInvoke("SaveDeliveryRoute", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends SaveDeliveryRoute and returns the string reply.
            /// </summary>
            public string EndSaveDeliveryRoute(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDeliveryRoute", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same DeliveryRoute argument as BeginSaveDeliveryRoute, but the operation
            /// has no return value.
            /// </summary>
            public System.IAsyncResult BeginDeleteDeliveryRoute(Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deliveryRoute;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDeliveryRoute", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteDeliveryRoute; a service fault is rethrown even though there is no
            /// result.
            /// </summary>
            public void EndDeleteDeliveryRoute(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDeliveryRoute", _args, result);
            }
            
            /// <summary>
            /// Looks up job stages by the jobId string. The ByJobNumber variant below takes a
            /// company id and a job number instead.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStageCollectionByJobGuid(string jobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStageCollectionByJobGuid", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchJobStageCollectionByJobGuid and returns the string reply.
            /// </summary>
            public string EndFetchJobStageCollectionByJobGuid(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStageCollectionByJobGuid", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Puts the int company id in slot 0 and the jobNumber string in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStageCollectionByJobNumber(int companyId, string jobNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStageCollectionByJobNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchJobStageCollectionByJobNumber and returns the string reply.
            /// </summary>
            public string EndFetchJobStageCollectionByJobNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStageCollectionByJobNumber", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes haulierCompanyId, while BeginFetchTargetSite takes companyId; each sends a
            /// single boxed int.
            /// </summary>
            public System.IAsyncResult BeginFetchTargetSiteCollection(int haulierCompanyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = haulierCompanyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTargetSiteCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchTargetSiteCollection and returns the string reply.
            /// </summary>
            public string EndFetchTargetSiteCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTargetSiteCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Boxes the company id as the only argument for FetchTargetSite.
            /// </summary>
            public System.IAsyncResult BeginFetchTargetSite(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTargetSite", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchTargetSite and returns the string reply.
            /// </summary>
            public string EndFetchTargetSite(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTargetSite", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Passes the TargetSite object as the single argument.
            /// </summary>
            public System.IAsyncResult BeginSaveTargetSite(Pelratia.AdvancedServices.Settings.TargetSite targetSite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = targetSite;
                System.IAsyncResult _result = base.BeginInvoke("SaveTargetSite", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends SaveTargetSite and returns the string reply.
            /// </summary>
            public string EndSaveTargetSite(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTargetSite", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same TargetSite argument as BeginSaveTargetSite, for an operation with no
            /// return value.
            /// </summary>
            public System.IAsyncResult BeginDeleteTargetSite(Pelratia.AdvancedServices.Settings.TargetSite targetSite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = targetSite;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTargetSite", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteTargetSite and rethrows any service fault; no value is returned.
            /// </summary>
            public void EndDeleteTargetSite(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTargetSite", _args, result);
            }
            
            /// <summary>
            /// Uses the same four-slot layout as BeginFetchVehicleStopsForUnit: the int company id,
            /// the long unit id, then the date range.
            /// </summary>
            public System.IAsyncResult BeginFetchJourneyInformationCollection(int companyId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = unitId;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchJourneyInformationCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchJourneyInformationCollection and returns the string reply.
            /// </summary>
            public string EndFetchJourneyInformationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJourneyInformationCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// folder and zipfileName are both strings, so only their slot order tells the service
            /// which is which; swapping them still compiles.
            /// </summary>
            public System.IAsyncResult BeginZipFolder(string folder, string zipfileName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = folder;
                _args[1] = zipfileName;
                System.IAsyncResult _result = base.BeginInvoke("ZipFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends ZipFolder and returns the string reply.
            /// </summary>
            public string EndZipFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ZipFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Puts folder, zipFileName and the filename collection into slots 0 to 2. The
            /// collection is sent as one argument.
            /// </summary>
            public System.IAsyncResult BeginZipFileCollection(string folder, string zipFileName, System.Collections.ObjectModel.ObservableCollection<string> filenameCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = folder;
                _args[1] = zipFileName;
                _args[2] = filenameCollection;
                System.IAsyncResult _result = base.BeginInvoke("ZipFileCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends ZipFileCollection and returns the string reply.
            /// </summary>
            public string EndZipFileCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ZipFileCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Boxes the company id as the only argument for FetchPostcodeDeliverySlotCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchPostcodeDeliverySlotCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPostcodeDeliverySlotCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchPostcodeDeliverySlotCollection and returns the string reply.
            /// </summary>
            public string EndFetchPostcodeDeliverySlotCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPostcodeDeliverySlotCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The single-slot fetch takes a long id, while the collection fetch above takes an int
            /// company id.
            /// </summary>
            public System.IAsyncResult BeginFetchPostcodeDeliverySlot(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPostcodeDeliverySlot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends FetchPostcodeDeliverySlot and returns the string reply.
            /// </summary>
            public string EndFetchPostcodeDeliverySlot(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPostcodeDeliverySlot", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Passes the PostcodeDeliverySlot object as the single argument.
            /// </summary>
            public System.IAsyncResult BeginSavePostcodeDeliverySlot(Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = postcodeDeliverySlot;
                System.IAsyncResult _result = base.BeginInvoke("SavePostcodeDeliverySlot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends SavePostcodeDeliverySlot and returns the string reply.
            /// </summary>
            public string EndSavePostcodeDeliverySlot(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePostcodeDeliverySlot", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same PostcodeDeliverySlot argument as BeginSavePostcodeDeliverySlot, for
            /// an operation with no return value.
            /// </summary>
            public System.IAsyncResult BeginDeletePostcodeDeliverySlot(Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = postcodeDeliverySlot;
                System.IAsyncResult _result = base.BeginInvoke("DeletePostcodeDeliverySlot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeletePostcodeDeliverySlot. The reply is discarded, but a service fault
            /// still surfaces here.
            /// </summary>
            public void EndDeletePostcodeDeliverySlot(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePostcodeDeliverySlot", _args, result);
            }
        }
    }
}
