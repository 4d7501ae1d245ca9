/*
 * Sends calls to a remote ISecureDataService through a WCF client channel using the Begin/End
 * asynchronous pattern. The calls cover target sites, postcode delivery slots, jargon, tracking,
 * peer groups, company themes, customer and traffic areas, performance matrices, news and timed
 * reports. Each Begin method copies its arguments, in parameter order, into an object array and
 * hands it with the operation name to ChannelBase.BeginInvoke. The matching End method passes the
 * same name and the IAsyncResult to EndInvoke, then unboxes or casts the reply to the contract's
 * return type. The channel holds no state of its own, so each call depends only on its arguments.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {
            
            /// <summary>
            /// Starts the SaveTargetSite call. The two-slot array holds the company id first and
            /// the TargetSite second, which is the order of the contract operation's parameters.
            /// The base channel binds array entries to parameters by position, so swapping them
            /// would send the wrong values.
            /// </summary>
            public System.IAsyncResult BeginSaveTargetSite(int companyId, Pelratia.AdvancedServices.Settings.TargetSite instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                // The callback and asyncState go to the base channel unchanged. When the call
                // completes, the callback runs with an IAsyncResult whose AsyncState is the object
                // given here.
                System.IAsyncResult _result = base.BeginInvoke("SaveTargetSite", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveTargetSite. Call it with the IAsyncResult returned by
            /// BeginSaveTargetSite. Any fault from the service is raised here, not in the Begin
            /// call.
            /// </summary>
            public string EndSaveTargetSite(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The empty array means the operation has no out or ref parameters for EndInvoke
                // to fill. The cast is a reference cast, so a null reply comes back as a null
                // string rather than an exception.
                string _result = ((string)(base.EndInvoke("SaveTargetSite", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteTargetSite with the same positional layout as the save call: the
            /// company id in slot 0 and the whole TargetSite in slot 1, not just its id.
            /// </summary>
            public System.IAsyncResult BeginDeleteTargetSite(int companyId, Pelratia.AdvancedServices.Settings.TargetSite instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTargetSite", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// DeleteTargetSite returns nothing, but this End method must still be called.
            /// EndInvoke is what finishes the call and raises any fault the service sent back.
            /// </summary>
            public void EndDeleteTargetSite(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The operation name must be the same string used in BeginDeleteTargetSite,
                // because EndInvoke resolves the operation by this name.
                base.EndInvoke("DeleteTargetSite", _args, result);
            }
            
            /// <summary>
            /// Starts FetchJourneyInformationCollection for one unit over a date range. Calling it
            /// with companyId 3, userId 7, unitId 1001 and two dates gives the array {3, 7, 1001L,
            /// fromDate, toDate}. The unit id stays a long, while the company and user ids are
            /// ints.
            /// </summary>
            public System.IAsyncResult BeginFetchJourneyInformationCollection(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = fromDate;
                _args[4] = toDate;
                // Boxed value types such as the int ids and the two DateTime values go to the base
                // channel inside the object array. That channel serializes them for the request.
                System.IAsyncResult _result = base.BeginInvoke("FetchJourneyInformationCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends the journey fetch. The reply reaches the caller as a string, and whatever
            /// structure it carries is left for the caller to read.
            /// </summary>
            public string EndFetchJourneyInformationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJourneyInformationCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ZipFolder with two strings: the folder in slot 0 and the zip file name in
            /// slot 1. Both are passed on unchanged, including null or empty values, because no
            /// checks are made here.
            /// </summary>
            public System.IAsyncResult BeginZipFolder(string folder, string zipfileName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = folder;
                _args[1] = zipfileName;
                System.IAsyncResult _result = base.BeginInvoke("ZipFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ZipFolder and returns the service's string reply, cast from the object
            /// that EndInvoke produced.
            /// </summary>
            public string EndZipFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ZipFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ZipFileCollection. The ObservableCollection of file names takes a single
            /// slot, index 2, as one object, so the array always has three entries whatever the
            /// number of names.
            /// </summary>
            public System.IAsyncResult BeginZipFileCollection(string folder, string zipFileName, System.Collections.ObjectModel.ObservableCollection<string> filenameCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = folder;
                _args[1] = zipFileName;
                // The collection is stored by reference. Changing it on the caller's side before
                // the base channel serializes the request could change what is sent.
                _args[2] = filenameCollection;
                System.IAsyncResult _result = base.BeginInvoke("ZipFileCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ZipFileCollection. Like the other End methods, it must get the
            /// IAsyncResult from the matching Begin call.
            /// </summary>
            public string EndZipFileCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ZipFileCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchPostcodeDeliverySlotCollection with only the company id, so the array
            /// has exactly one slot.
            /// </summary>
            public System.IAsyncResult BeginFetchPostcodeDeliverySlotCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPostcodeDeliverySlotCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the postcode delivery slot collection as the string the service replied
            /// with.
            /// </summary>
            public string EndFetchPostcodeDeliverySlotCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPostcodeDeliverySlotCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a fetch of a single postcode delivery slot. Slot 0 holds the int company id
            /// and slot 1 holds the long record id, matching the contract's parameter order.
            /// </summary>
            public System.IAsyncResult BeginFetchPostcodeDeliverySlot(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPostcodeDeliverySlot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the single-slot fetch. A fault such as a failed lookup on the service side
            /// is raised from this call.
            /// </summary>
            public string EndFetchPostcodeDeliverySlot(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPostcodeDeliverySlot", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SavePostcodeDeliverySlot, sending the full PostcodeDeliverySlot object after
            /// the company id.
            /// </summary>
            public System.IAsyncResult BeginSavePostcodeDeliverySlot(int companyId, Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SavePostcodeDeliverySlot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the save and returns the service's string reply for it.
            /// </summary>
            public string EndSavePostcodeDeliverySlot(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePostcodeDeliverySlot", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeletePostcodeDeliverySlot. The whole PostcodeDeliverySlot is sent, not only
            /// its id.
            /// </summary>
            public System.IAsyncResult BeginDeletePostcodeDeliverySlot(int companyId, Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePostcodeDeliverySlot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// No value is returned, but calling this End method is still required so that the call
            /// completes and any service fault is raised.
            /// </summary>
            public void EndDeletePostcodeDeliverySlot(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePostcodeDeliverySlot", _args, result);
            }
            
            /// <summary>
            /// Starts FetchServerVersion. Its only argument is the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchServerVersion(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchServerVersion", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the server version exactly as the service's string reply. No parsing or
            /// comparison is done here.
            /// </summary>
            public string EndFetchServerVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchServerVersion", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchJargonCollection for a company and packs only the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchJargonCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJargonCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the jargon collection fetch and returns the reply string.
            /// </summary>
            public string EndFetchJargonCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJargonCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a fetch of one jargon record by its long id within the company.
            /// </summary>
            public System.IAsyncResult BeginFetchJargon(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJargon", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the single jargon fetch. The reference cast lets a null reply through as
            /// null.
            /// </summary>
            public string EndFetchJargon(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJargon", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts JargonExists. Slot 0 holds the company id and slot 1 holds the region code
            /// string.
            /// </summary>
            public System.IAsyncResult BeginJargonExists(int companyId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = regionCode;
                System.IAsyncResult _result = base.BeginInvoke("JargonExists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a bool rather than a string. The reply object is unboxed, so it must be a
            /// boxed bool; any other type causes an InvalidCastException here.
            /// </summary>
            public bool EndJargonExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing needs an exact type match. A reply of another type, or null, would
                // throw instead of giving false.
                bool _result = ((bool)(base.EndInvoke("JargonExists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SaveJargon, passing the Jargon instance in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveJargon(int companyId, Pelratia.AdvancedServices.Settings.Jargon instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveJargon", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveJargon and returns the service's string reply.
            /// </summary>
            public string EndSaveJargon(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJargon", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteJargon, again sending the whole Jargon object.
            /// </summary>
            public System.IAsyncResult BeginDeleteJargon(int companyId, Pelratia.AdvancedServices.Settings.Jargon instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJargon", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends DeleteJargon with no result. It is still needed to finish the call and to raise
            /// any fault.
            /// </summary>
            public void EndDeleteJargon(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJargon", _args, result);
            }
            
            /// <summary>
            /// Starts FetchJargonForUser. It takes the same two arguments as JargonExists, company
            /// id and region code, but it is a separate operation whose reply is a string.
            /// </summary>
            public System.IAsyncResult BeginFetchJargonForUser(int companyId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = regionCode;
                System.IAsyncResult _result = base.BeginInvoke("FetchJargonForUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchJargonForUser and returns the reply string.
            /// </summary>
            public string EndFetchJargonForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJargonForUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchJargonKeyCollection, keyed only by the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchJargonKeyCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJargonKeyCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the jargon key collection as the string reply from the service.
            /// </summary>
            public string EndFetchJargonKeyCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJargonKeyCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchTrackingSession. The session id is a string, unlike the numeric ids used
            /// elsewhere, and sits in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackingSession(int companyId, string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackingSession", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the tracking session fetch and returns the reply string.
            /// </summary>
            public string EndFetchTrackingSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrackingSession", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchTrackedUnit with five arguments. The dateOrder int goes last in slot 4,
            /// after the date, so the array follows the parameter list exactly.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackedUnit(int companyId, int userId, long unitId, System.DateTime date, int dateOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = date;
                // The int dateOrder is sent as given. How the service reads it is not decided
                // here.
                _args[4] = dateOrder;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackedUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchTrackedUnit and returns the service's string reply.
            /// </summary>
            public string EndFetchTrackedUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrackedUnit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchTrackedUnitAtSpecifiedTime. It matches FetchTrackedUnit without the
            /// order argument, so its array has four slots instead of five.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackedUnitAtSpecifiedTime(int companyId, int userId, long unitId, System.DateTime date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitId;
                _args[3] = date;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackedUnitAtSpecifiedTime", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the point-in-time unit fetch. The operation name here must match the Begin
            /// call exactly.
            /// </summary>
            public string EndFetchTrackedUnitAtSpecifiedTime(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrackedUnitAtSpecifiedTime", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SaveUserFavouriteTrafficFeed. Slots 0 to 2 hold the int company id, the int
            /// user id and the long feed id.
            /// </summary>
            public System.IAsyncResult BeginSaveUserFavouriteTrafficFeed(int companyId, int userId, long feedId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = feedId;
                System.IAsyncResult _result = base.BeginInvoke("SaveUserFavouriteTrafficFeed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The favourite-feed save returns nothing. This End call only finishes the operation
            /// and raises faults.
            /// </summary>
            public void EndSaveUserFavouriteTrafficFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveUserFavouriteTrafficFeed", _args, result);
            }
            
            /// <summary>
            /// Starts FetchManifestsForVehicleCollection. Given companyId 3, userId 7, a collection
            /// of unit ids, a search date and a ManifestDateOrder value, the array is {3, 7,
            /// collection, searchDate, dateOrder}. The collection fills a single slot.
            /// </summary>
            public System.IAsyncResult BeginFetchManifestsForVehicleCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = unitIdCollection;
                _args[3] = searchDate;
                // The enum value is boxed as ManifestDateOrder, not as an int, so the base channel
                // sends it with its enum type.
                _args[4] = dateOrder;
                System.IAsyncResult _result = base.BeginInvoke("FetchManifestsForVehicleCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the manifest fetch and returns the reply string.
            /// </summary>
            public string EndFetchManifestsForVehicleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchManifestsForVehicleCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchPeerGroupCollection for a company, using a one-slot array.
            /// </summary>
            public System.IAsyncResult BeginFetchPeerGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPeerGroupCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the peer group collection string from the service.
            /// </summary>
            public string EndFetchPeerGroupCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPeerGroupCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a single peer group fetch by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchPeerGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPeerGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the peer group fetch. Faults from the service are raised here.
            /// </summary>
            public string EndFetchPeerGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPeerGroup", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SavePeerGroup with a PeerGroup instance from the behaviour settings types.
            /// </summary>
            public System.IAsyncResult BeginSavePeerGroup(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SavePeerGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SavePeerGroup and returns the service's string reply.
            /// </summary>
            public string EndSavePeerGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePeerGroup", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeletePeerGroup, sending the whole PeerGroup object in slot 1.
            /// </summary>
            public System.IAsyncResult BeginDeletePeerGroup(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePeerGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends DeletePeerGroup. There is no result, but the call is needed to complete the
            /// operation.
            /// </summary>
            public void EndDeletePeerGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePeerGroup", _args, result);
            }
            
            /// <summary>
            /// Starts the peer group lookup for one driver. The operation name string must stay
            /// spelled as it is, because the base channel matches it against the contract's
            /// operation names.
            /// </summary>
            public System.IAsyncResult BeginFetchDrivrPeerGroupForDriver(int companyId, long driverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = driverId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDrivrPeerGroupForDriver", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the driver peer group lookup using the same operation name string as the
            /// Begin call.
            /// </summary>
            public string EndFetchDrivrPeerGroupForDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDrivrPeerGroupForDriver", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchCompanyThemeCollection, keyed only by company.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyThemeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyThemeCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the company theme collection as a string.
            /// </summary>
            public string EndFetchCompanyThemeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyThemeCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the desktop variant of the theme collection fetch. It adds an int creatorId
            /// in slot 1 after the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyThemeCollectionForDesktop(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyThemeCollectionForDesktop", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the desktop theme collection fetch and returns the reply string.
            /// </summary>
            public string EndFetchCompanyThemeCollectionForDesktop(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyThemeCollectionForDesktop", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a fetch of one company theme by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyTheme(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyTheme", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the single theme fetch.
            /// </summary>
            public string EndFetchCompanyTheme(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyTheme", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SaveCompanyTheme with the CompanyTheme instance in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveCompanyTheme(int companyId, Pelratia.AdvancedServices.Settings.CompanyTheme instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveCompanyTheme", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveCompanyTheme and returns the service's string reply.
            /// </summary>
            public string EndSaveCompanyTheme(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCompanyTheme", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteCompanyTheme, passing the full CompanyTheme object.
            /// </summary>
            public System.IAsyncResult BeginDeleteCompanyTheme(int companyId, Pelratia.AdvancedServices.Settings.CompanyTheme instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCompanyTheme", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends DeleteCompanyTheme with no value. It is called to finish the operation and to
            /// raise any fault.
            /// </summary>
            public void EndDeleteCompanyTheme(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCompanyTheme", _args, result);
            }
            
            /// <summary>
            /// Starts FetchCustomerAreaCollection for a company.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerAreaCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomerAreaCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the customer area collection string.
            /// </summary>
            public string EndFetchCustomerAreaCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerAreaCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a fetch of one customer area by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerArea(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomerArea", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the customer area fetch and returns the reply string.
            /// </summary>
            public string EndFetchCustomerArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerArea", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SaveCustomerArea with a CustomerArea instance.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomerArea(int companyId, Pelratia.AdvancedServices.Jobs.CustomerArea instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveCustomerArea", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveCustomerArea and returns the string reply.
            /// </summary>
            public string EndSaveCustomerArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCustomerArea", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteCustomerArea, sending the whole CustomerArea object.
            /// </summary>
            public System.IAsyncResult BeginDeleteCustomerArea(int companyId, Pelratia.AdvancedServices.Jobs.CustomerArea instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCustomerArea", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends DeleteCustomerArea. It returns nothing but must still be called after the Begin
            /// call.
            /// </summary>
            public void EndDeleteCustomerArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCustomerArea", _args, result);
            }
            
            /// <summary>
            /// Starts ValidateCustomerAreaCodeUnique. Company id, code string and int customer id
            /// fill slots 0, 1 and 2. Calling it with companyId 3, code "A1" and customerId 9 gives
            /// {3, "A1", 9}.
            /// </summary>
            public System.IAsyncResult BeginValidateCustomerAreaCodeUnique(int companyId, string code, int customerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = code;
                _args[2] = customerId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateCustomerAreaCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the uniqueness check as a bool taken by unboxing the reply object.
            /// </summary>
            public bool EndValidateCustomerAreaCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                // As with JargonExists, the reply must be a boxed bool. Any other object fails the
                // unboxing cast with an exception rather than returning false.
                bool _result = ((bool)(base.EndInvoke("ValidateCustomerAreaCodeUnique", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchTrafficAreaCollection for a company.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficAreaCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrafficAreaCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the traffic area collection string.
            /// </summary>
            public string EndFetchTrafficAreaCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrafficAreaCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a fetch of one traffic area by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficArea(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrafficArea", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the traffic area fetch.
            /// </summary>
            public string EndFetchTrafficArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrafficArea", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SaveTrafficArea with the TrafficArea instance in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveTrafficArea(int companyId, Pelratia.AdvancedServices.Jobs.TrafficArea instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveTrafficArea", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveTrafficArea and returns the service's string reply.
            /// </summary>
            public string EndSaveTrafficArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTrafficArea", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteTrafficArea, sending the full TrafficArea object.
            /// </summary>
            public System.IAsyncResult BeginDeleteTrafficArea(int companyId, Pelratia.AdvancedServices.Jobs.TrafficArea instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTrafficArea", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends DeleteTrafficArea. It is called for completion and for fault reporting only.
            /// </summary>
            public void EndDeleteTrafficArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTrafficArea", _args, result);
            }
            
            /// <summary>
            /// Starts DeletePerformanceMatrix, sending the whole PerformanceMatrix object from the
            /// behaviour settings types.
            /// </summary>
            public System.IAsyncResult BeginDeletePerformanceMatrix(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePerformanceMatrix", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends DeletePerformanceMatrix with no result value.
            /// </summary>
            public void EndDeletePerformanceMatrix(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePerformanceMatrix", _args, result);
            }
            
            /// <summary>
            /// Starts CopyPerformanceMatrix with five arguments: company id, the long id of the
            /// matrix to copy, the new code, the new description and the copyWeights flag. For
            /// example, copying matrix 12 as code "B" without weights gives {companyId, 12L, "B",
            /// description, false}.
            /// </summary>
            public System.IAsyncResult BeginCopyPerformanceMatrix(int companyId, long matrixIdToCopy, string code, string description, bool copyWeights, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = matrixIdToCopy;
                _args[2] = code;
                _args[3] = description;
                _args[4] = copyWeights;
                // The bool copyWeights is boxed in slot 4, and the base channel passes it on as
                // the last parameter of the operation.
                System.IAsyncResult _result = base.BeginInvoke("CopyPerformanceMatrix", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the matrix copy and returns the service's string reply.
            /// </summary>
            public string EndCopyPerformanceMatrix(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CopyPerformanceMatrix", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchWeeklyPerformanceBandCollection. Unit ids travel as one string in slot 1
            /// rather than as a collection, followed by the int from and to week numbers. No check
            /// is made here that the from week comes before the to week.
            /// </summary>
            public System.IAsyncResult BeginFetchWeeklyPerformanceBandCollection(int companyId, string unitIds, int fromWeekNumber, int toWeekNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = unitIds;
                _args[2] = fromWeekNumber;
                _args[3] = toWeekNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchWeeklyPerformanceBandCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the weekly band fetch and returns the reply string.
            /// </summary>
            public string EndFetchWeeklyPerformanceBandCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchWeeklyPerformanceBandCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchPerformanceMatrixTemplateCollection for a company.
            /// </summary>
            public System.IAsyncResult BeginFetchPerformanceMatrixTemplateCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPerformanceMatrixTemplateCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the matrix template collection string.
            /// </summary>
            public string EndFetchPerformanceMatrixTemplateCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPerformanceMatrixTemplateCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a fetch of one matrix template by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchPerformanceMatrixTemplate(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPerformanceMatrixTemplate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the matrix template fetch.
            /// </summary>
            public string EndFetchPerformanceMatrixTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPerformanceMatrixTemplate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SavePerformanceMatrixTemplate. The instance type is MatrixTemplate, while the
            /// operation name says PerformanceMatrixTemplate.
            /// </summary>
            public System.IAsyncResult BeginSavePerformanceMatrixTemplate(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SavePerformanceMatrixTemplate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the template save and returns the service's string reply.
            /// </summary>
            public string EndSavePerformanceMatrixTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePerformanceMatrixTemplate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeletePerformanceMatrixTemplate with the whole MatrixTemplate object.
            /// </summary>
            public System.IAsyncResult BeginDeletePerformanceMatrixTemplate(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePerformanceMatrixTemplate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends the template delete. It returns nothing but completes the call and raises
            /// faults.
            /// </summary>
            public void EndDeletePerformanceMatrixTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePerformanceMatrixTemplate", _args, result);
            }
            
            /// <summary>
            /// Starts the indicator mask collection fetch. The operation name string is matched
            /// exactly as written, so it must stay in step with the contract.
            /// </summary>
            public System.IAsyncResult BeginFetchPerformaceIndicatorMaskCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPerformaceIndicatorMaskCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the indicator mask fetch using the same operation name string as the Begin
            /// call.
            /// </summary>
            public string EndFetchPerformaceIndicatorMaskCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPerformaceIndicatorMaskCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchMatrixComponentCollection for a company.
            /// </summary>
            public System.IAsyncResult BeginFetchMatrixComponentCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMatrixComponentCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the matrix component collection string.
            /// </summary>
            public string EndFetchMatrixComponentCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMatrixComponentCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a fetch of one news item by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchNews(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchNews", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the news fetch and returns the reply string.
            /// </summary>
            public string EndFetchNews(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNews", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SaveNews with the News instance in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveNews(int companyId, Pelratia.AdvancedServices.Settings.News instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveNews", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveNews and returns the service's string reply.
            /// </summary>
            public string EndSaveNews(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveNews", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteNews, sending the full News object.
            /// </summary>
            public System.IAsyncResult BeginDeleteNews(int companyId, Pelratia.AdvancedServices.Settings.News instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteNews", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends DeleteNews with no result value. It must still be called to observe completion.
            /// </summary>
            public void EndDeleteNews(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteNews", _args, result);
            }
            
            /// <summary>
            /// Starts FetchNewsEditableCollection, keyed only by company.
            /// </summary>
            public System.IAsyncResult BeginFetchNewsEditableCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchNewsEditableCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the editable news collection string.
            /// </summary>
            public string EndFetchNewsEditableCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNewsEditableCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchNewsDisplayCollection. It adds the int creatorId and a DateTime forDay
            /// after the company id, so the array has three slots.
            /// </summary>
            public System.IAsyncResult BeginFetchNewsDisplayCollection(int companyId, int creatorId, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = forDay;
                System.IAsyncResult _result = base.BeginInvoke("FetchNewsDisplayCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the display news fetch and returns the reply string.
            /// </summary>
            public string EndFetchNewsDisplayCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNewsDisplayCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a fetch of one timed report by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchTimedReport(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimedReport", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the timed report fetch.
            /// </summary>
            public string EndFetchTimedReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimedReport", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SaveTimedReport with the TimedReport instance in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveTimedReport(int companyId, Pelratia.AdvancedServices.Settings.TimedReport instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveTimedReport", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveTimedReport and returns the service's string reply.
            /// </summary>
            public string EndSaveTimedReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTimedReport", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteTimedReport, sending the whole TimedReport object.
            /// </summary>
            public System.IAsyncResult BeginDeleteTimedReport(int companyId, Pelratia.AdvancedServices.Settings.TimedReport instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTimedReport", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends DeleteTimedReport. It returns nothing but completes the call and raises any
            /// fault.
            /// </summary>
            public void EndDeleteTimedReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTimedReport", _args, result);
            }
            
            /// <summary>
            /// Starts FetchTimedReportCollection for a company.
            /// </summary>
            public System.IAsyncResult BeginFetchTimedReportCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimedReportCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the timed report collection string.
            /// </summary>
            public string EndFetchTimedReportCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimedReportCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchTimedBehaviourReport. Its layout matches the other single-record
            /// fetches: the int company id in slot 0 and the long id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchTimedBehaviourReport(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimedBehaviourReport", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
