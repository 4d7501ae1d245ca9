/*
 * Implements the channel side of the IDataService contract in the Begin/End asynchronous pattern,
 * as a thin layer over ChannelBase. Each Begin method packs its inputs into an object array in
 * contract parameter order and passes it, with an operation name string, to BeginInvoke, returning
 * the handle for the call in flight. Each End method passes the same operation name and that
 * handle to EndInvoke and casts the returned object to the declared result type. The nested
 * channel class keeps no fields of its own; all per-call state is carried by the base channel and
 * the IAsyncResult handle. A caller must pair every Begin with the End of the same operation,
 * using the handle that Begin returned, to obtain the reply or any error.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            /// <summary>
            /// The operation has no inputs, so an empty argument array is passed. The returned
            /// handle must later be passed to EndFetchServerVersion; the optional callback runs
            /// when the call completes, and asyncState is carried on the handle as its AsyncState.
            /// </summary>
            public System.IAsyncResult BeginFetchServerVersion(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                // The compiler does not check the operation name string, so it must match the
                // IDataService operation exactly; a mismatch shows up only when the call is made.
                System.IAsyncResult _result = base.BeginInvoke("FetchServerVersion", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// EndInvoke's array carries values for out and ref parameters of the operation. None
            /// are declared here, so the array is empty. Pass only the handle from
            /// BeginFetchServerVersion: EndInvoke waits if the call is still running, and any
            /// failure of the call is raised here, not in Begin.
            /// </summary>
            public string EndFetchServerVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casting the returned object to string gives null if the reply held null, and
                // throws InvalidCastException if it held another type.
                string _result = ((string)(base.EndInvoke("FetchServerVersion", _args, result)));
                return _result;
            }

            /// <summary>
            /// companyId is boxed as an int into slot 0. The base channel matches array slots to
            /// the operation's parameters by position, so slot order must follow the parameter
            /// order of FetchJargonCollection in the contract.
            /// </summary>
            public System.IAsyncResult BeginFetchJargonCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJargonCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply arrives as one string. Its content is passed through unchanged, and any
            /// parsing is left to the caller.
            /// </summary>
            public string EndFetchJargonCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJargonCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// id stays a long, while companyId in other methods is an int. The boxed value keeps
            /// its declared type, so keeping the parameter type equal to the contract's avoids a
            /// type mismatch when the request is built.
            /// </summary>
            public System.IAsyncResult BeginFetchJargon(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJargon", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchJargon(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJargon", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two inputs fill a two-slot array, companyId first and then regionCode. regionCode is
            /// a reference and is not checked for null or empty here; whatever the caller passes
            /// goes into slot 1.
            /// </summary>
            public System.IAsyncResult BeginJargonExists(int companyId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = regionCode;
                System.IAsyncResult _result = base.BeginInvoke("JargonExists", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Here the cast unboxes to bool rather than casting to string. If the reply held null,
            /// the unboxing would throw NullReferenceException instead of giving false.
            /// </summary>
            public bool EndJargonExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("JargonExists", _args, result)));
                return _result;
            }

            /// <summary>
            /// The Jargon instance goes into slot 0 as the same reference the caller holds. It is
            /// neither validated nor checked for null before being handed to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginSaveJargon(Pelratia.AdvancedServices.Settings.Jargon jargon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jargon;
                System.IAsyncResult _result = base.BeginInvoke("SaveJargon", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// A save returns a string reply. The matching delete returns nothing.
            /// </summary>
            public string EndSaveJargon(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJargon", _args, result)));
                return _result;
            }

            /// <summary>
            /// The argument shape is the same as BeginSaveJargon: one Jargon in slot 0. Only the
            /// operation name string tells the two requests apart, so that string decides which
            /// contract operation runs.
            /// </summary>
            public System.IAsyncResult BeginDeleteJargon(Pelratia.AdvancedServices.Settings.Jargon jargon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jargon;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJargon", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// EndInvoke's return value is ignored because the operation has no result. The call is
            /// still needed: it completes the asynchronous call and raises any error from
            /// DeleteJargon to the caller.
            /// </summary>
            public void EndDeleteJargon(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJargon", _args, result);
            }

            /// <summary>
            /// This takes the same two inputs, in the same order, as BeginJargonExists. Only the
            /// operation name differs, and the End method returns a string where EndJargonExists
            /// returns a bool.
            /// </summary>
            public System.IAsyncResult BeginFetchJargonForUser(int companyId, string regionCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = regionCode;
                System.IAsyncResult _result = base.BeginInvoke("FetchJargonForUser", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The handle must come from BeginFetchJargonForUser. A handle from another Begin call
            /// in this class must not be passed here, because EndInvoke is keyed by the operation
            /// name given alongside it.
            /// </summary>
            public string EndFetchJargonForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJargonForUser", _args, result)));
                return _result;
            }

            /// <summary>
            /// Like FetchServerVersion, this operation has no inputs, so it sends an empty array.
            /// </summary>
            public System.IAsyncResult BeginFetchJargonKeyCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchJargonKeyCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchJargonKeyCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJargonKeyCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// sessionId is a string, whereas most identifiers in this class are int or long. It
            /// goes into slot 0 unchanged, including when it is null.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackingSession(string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackingSession", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is a single string, cast the same way as the other fetch results in this
            /// class.
            /// </summary>
            public string EndFetchTrackingSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrackingSession", _args, result)));
                return _result;
            }

            /// <summary>
            /// Four inputs go into slots 0 to 3, in this order: companyId, unitId, date, dateOrder.
            /// date is a DateTime struct and is boxed. dateOrder is a plain int here, while
            /// BeginFetchManifestsForVehicleCollection takes an enum for its ordering input.
            /// Example: companyId 3, unitId 900, dateOrder 1 gives the array [3, 900L, date, 1].
            /// </summary>
            public System.IAsyncResult BeginFetchTrackedUnit(int companyId, long unitId, System.DateTime date, int dateOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = unitId;
                _args[2] = date;
                _args[3] = dateOrder;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackedUnit", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Results of FetchTrackedUnit are returned only through this method, and only for a
            /// handle from BeginFetchTrackedUnit.
            /// </summary>
            public string EndFetchTrackedUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrackedUnit", _args, result)));
                return _result;
            }

            /// <summary>
            /// This has the first three inputs of BeginFetchTrackedUnit but no ordering input, so
            /// the array has exactly three slots.
            /// </summary>
            public System.IAsyncResult BeginFetchTrackedUnitAtSpecifiedTime(int companyId, long unitId, System.DateTime date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = unitId;
                _args[2] = date;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrackedUnitAtSpecifiedTime", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The cast to string follows the same rule as the other fetch results: null passes
            /// through, and any other type throws.
            /// </summary>
            public string EndFetchTrackedUnitAtSpecifiedTime(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrackedUnitAtSpecifiedTime", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three inputs: companyId and userId are int, and feedId is long. Each is boxed with
            /// its own type. The two int slots would accept each other's values without a compile
            /// error, so their order must be kept as written.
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
            /// No result comes back, but calling this still completes the request and raises any
            /// failure of SaveUserFavouriteTrafficFeed.
            /// </summary>
            public void EndSaveUserFavouriteTrafficFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveUserFavouriteTrafficFeed", _args, result);
            }

            /// <summary>
            /// unitIdCollection is an ObservableCollection&lt;long&gt; placed by reference in slot
            /// 1. An empty or null collection is not checked here. dateOrder is the
            /// ManifestDateOrder enum and is boxed with its enum type, unlike the int ordering
            /// input of BeginFetchTrackedUnit.
            /// </summary>
            public System.IAsyncResult BeginFetchManifestsForVehicleCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = unitIdCollection;
                _args[2] = searchDate;
                _args[3] = dateOrder;
                System.IAsyncResult _result = base.BeginInvoke("FetchManifestsForVehicleCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The manifests for all requested units come back as one string, not as one reply per
            /// unit.
            /// </summary>
            public string EndFetchManifestsForVehicleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchManifestsForVehicleCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// This takes one int input, like the other collection fetches keyed only by company.
            /// </summary>
            public System.IAsyncResult BeginFetchPeerGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPeerGroupCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchPeerGroupCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPeerGroupCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single long id selects one peer group. It follows the same one-slot shape as
            /// BeginFetchJargon.
            /// </summary>
            public System.IAsyncResult BeginFetchPeerGroup(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPeerGroup", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchPeerGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPeerGroup", _args, result)));
                return _result;
            }

            /// <summary>
            /// PeerGroup comes from the Behaviour.Settings namespace. That namespace is separate
            /// from Settings, which holds the Jargon, CompanyTheme and Component types used by
            /// other calls in this class.
            /// </summary>
            public System.IAsyncResult BeginSavePeerGroup(Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = peerGroup;
                System.IAsyncResult _result = base.BeginInvoke("SavePeerGroup", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// A save of a peer group returns a string. The delete counterpart returns nothing.
            /// </summary>
            public string EndSavePeerGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePeerGroup", _args, result)));
                return _result;
            }

            /// <summary>
            /// This uses the same one-slot shape as BeginSavePeerGroup; only the operation name
            /// sent with it differs.
            /// </summary>
            public System.IAsyncResult BeginDeletePeerGroup(Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = peerGroup;
                System.IAsyncResult _result = base.BeginInvoke("DeletePeerGroup", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The result of EndInvoke is discarded because DeletePeerGroup returns nothing. The
            /// call still ends the request and raises any error.
            /// </summary>
            public void EndDeletePeerGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePeerGroup", _args, result);
            }

            /// <summary>
            /// The operation string repeats the method name FetchDrivrPeerGroupForDriver exactly.
            /// Both must keep matching the contract operation name, so renaming one without the
            /// other breaks the call. driverId is a long in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchDrivrPeerGroupForDriver(long driverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = driverId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDrivrPeerGroupForDriver", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to string like the other fetches.
            /// </summary>
            public string EndFetchDrivrPeerGroupForDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDrivrPeerGroupForDriver", _args, result)));
                return _result;
            }

            /// <summary>
            /// This takes one int companyId, like BeginFetchCustomerAreaCollection and
            /// BeginFetchTrafficAreaCollection.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyThemeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyThemeCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchCompanyThemeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyThemeCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two int inputs, companyId then creatorId. Both are int, so swapping them compiles
            /// but sends each value in the other's slot.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyThemeCollectionForDesktop(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyThemeCollectionForDesktop", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchCompanyThemeCollectionForDesktop(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyThemeCollectionForDesktop", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single long id selects one company theme.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyTheme(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyTheme", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchCompanyTheme(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyTheme", _args, result)));
                return _result;
            }

            /// <summary>
            /// The CompanyTheme reference goes into slot 0 without any check. The string reply is
            /// read in EndSaveCompanyTheme.
            /// </summary>
            public System.IAsyncResult BeginSaveCompanyTheme(Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyTheme;
                System.IAsyncResult _result = base.BeginInvoke("SaveCompanyTheme", _args, callback, asyncState);
                return _result;
            }

            public string EndSaveCompanyTheme(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCompanyTheme", _args, result)));
                return _result;
            }

            /// <summary>
            /// This uses the same shape as BeginSaveCompanyTheme; the operation name alone makes it
            /// a delete request.
            /// </summary>
            public System.IAsyncResult BeginDeleteCompanyTheme(Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyTheme;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCompanyTheme", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// EndInvoke is called only to complete the request and raise any failure; no value is
            /// returned.
            /// </summary>
            public void EndDeleteCompanyTheme(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCompanyTheme", _args, result);
            }

            /// <summary>
            /// This takes one int input, companyId, in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerAreaCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomerAreaCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchCustomerAreaCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerAreaCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single long id, boxed as long, selects one customer area.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerArea(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomerArea", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchCustomerArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerArea", _args, result)));
                return _result;
            }

            /// <summary>
            /// CustomerArea is written without a namespace, unlike Jargon or TrafficArea. With no
            /// using directives in the file, it resolves from this namespace or one of its
            /// enclosing namespaces.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomerArea(CustomerArea customerArea, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = customerArea;
                System.IAsyncResult _result = base.BeginInvoke("SaveCustomerArea", _args, callback, asyncState);
                return _result;
            }

            public string EndSaveCustomerArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCustomerArea", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same shape as BeginSaveCustomerArea, sent under the DeleteCustomerArea operation
            /// name.
            /// </summary>
            public System.IAsyncResult BeginDeleteCustomerArea(CustomerArea customerArea, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = customerArea;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCustomerArea", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// This has no result, but it must still be called with the handle from
            /// BeginDeleteCustomerArea to end the call.
            /// </summary>
            public void EndDeleteCustomerArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCustomerArea", _args, result);
            }

            /// <summary>
            /// Three inputs: the string code first, then haulterId and customerId. Both ids are
            /// int, so swapping them compiles but sends each value in the other's slot. Example:
            /// code "A1", haulterId 5, customerId 9 gives the array ["A1", 5, 9].
            /// </summary>
            public System.IAsyncResult BeginValidateCustomerAreaCodeUnique(string code, int haulterId, int customerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = code;
                _args[1] = haulterId;
                _args[2] = customerId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateCustomerAreaCodeUnique", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is unboxed to bool. A null reply would throw NullReferenceException here
            /// rather than giving a value.
            /// </summary>
            public bool EndValidateCustomerAreaCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateCustomerAreaCodeUnique", _args, result)));
                return _result;
            }

            /// <summary>
            /// One int input, matching the other company-scoped collection fetches.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficAreaCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrafficAreaCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchTrafficAreaCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrafficAreaCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single long id selects one traffic area.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficArea(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrafficArea", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchTrafficArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrafficArea", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two inputs, code then companyId. Unlike BeginValidateCustomerAreaCodeUnique, no
            /// second id is sent, so the array has two slots.
            /// </summary>
            public System.IAsyncResult BeginValidateTrafficAreaCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateTrafficAreaCodeUnique", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// As with the customer area check, the result is unboxed to bool, and a null reply
            /// would throw instead of returning false.
            /// </summary>
            public bool EndValidateTrafficAreaCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateTrafficAreaCodeUnique", _args, result)));
                return _result;
            }

            /// <summary>
            /// TrafficArea comes from the Jobs namespace. The instance goes into slot 0 as the
            /// caller's reference.
            /// </summary>
            public System.IAsyncResult BeginSaveTrafficArea(Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trafficArea;
                System.IAsyncResult _result = base.BeginInvoke("SaveTrafficArea", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The string reply from SaveTrafficArea is cast and returned unchanged.
            /// </summary>
            public string EndSaveTrafficArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTrafficArea", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same shape as BeginSaveTrafficArea; only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginDeleteTrafficArea(Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trafficArea;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTrafficArea", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The result is discarded, but the call ends the request and raises any error from
            /// DeleteTrafficArea.
            /// </summary>
            public void EndDeleteTrafficArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTrafficArea", _args, result);
            }

            /// <summary>
            /// Two inputs: companyId, then the JobDefaultValueTemplateType enum, which is boxed
            /// with its enum type. The same pair is used by the fill and fetch operations for job
            /// default values below.
            /// </summary>
            public System.IAsyncResult BeginFetchJobDefaultValueConfigurationCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = templateType;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobDefaultValueConfigurationCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply for the requested company and template type comes back as one string.
            /// </summary>
            public string EndFetchJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobDefaultValueConfigurationCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three inputs: companyId, templateType, and the configuration collection as an
            /// ObservableCollection reference in slot 2. The collection is not checked for null or
            /// empty before being sent.
            /// </summary>
            public System.IAsyncResult BeginSaveJobDefaultValueConfigurationCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = templateType;
                _args[2] = jobDefaultValueConfigurationCollection;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobDefaultValueConfigurationCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Saving the collection returns nothing. This call still completes the request and
            /// raises any failure.
            /// </summary>
            public void EndSaveJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveJobDefaultValueConfigurationCollection", _args, result);
            }

            /// <summary>
            /// The inputs match BeginFetchJobDefaultValues exactly, companyId then templateType.
            /// Only the operation name decides which of the two runs.
            /// </summary>
            public System.IAsyncResult BeginFillJobDefaultValuesCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = templateType;
                System.IAsyncResult _result = base.BeginInvoke("FillJobDefaultValuesCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is a string, cast the same way as FetchJobDefaultValues.
            /// </summary>
            public string EndFillJobDefaultValuesCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FillJobDefaultValuesCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same two-slot shape as BeginFillJobDefaultValuesCollection, sent under a different
            /// operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchJobDefaultValues(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = templateType;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobDefaultValues", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchJobDefaultValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobDefaultValues", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single JobDefaultValues instance goes into slot 0 by reference.
            /// </summary>
            public System.IAsyncResult BeginSaveJobDefaultValues(Pelratia.AdvancedServices.Settings.JobDefaultValues instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobDefaultValues", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The save returns a string reply; the delete below returns nothing.
            /// </summary>
            public string EndSaveJobDefaultValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobDefaultValues", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same shape as BeginSaveJobDefaultValues; the DeleteJobDefaultValues operation name
            /// selects the delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobDefaultValues(Pelratia.AdvancedServices.Settings.JobDefaultValues instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobDefaultValues", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// EndInvoke's return is unused. The call is kept so the request completes and any
            /// error reaches the caller.
            /// </summary>
            public void EndDeleteJobDefaultValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobDefaultValues", _args, result);
            }

            /// <summary>
            /// Two inputs: companyId as int, then driverId as long.
            /// </summary>
            public System.IAsyncResult BeginFetchDriversCurrentTachoAnalysis(int companyId, long driverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = driverId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriversCurrentTachoAnalysis", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is returned as a string.
            /// </summary>
            public string EndFetchDriversCurrentTachoAnalysis(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriversCurrentTachoAnalysis", _args, result)));
                return _result;
            }

            /// <summary>
            /// Four inputs in slots 0 to 3. Example: companyId 7, driverId 42, a TachoPeriodType
            /// value, and numOfPeriods 4 give the array [7, 42L, type, 4]. numOfPeriods is passed
            /// through without any range check, so zero or negative values reach the operation
            /// unchanged.
            /// </summary>
            public System.IAsyncResult BeginFetchDriversTachoPeriodTotals(int companyId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, int numOfPeriods, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = driverId;
                _args[2] = type;
                _args[3] = numOfPeriods;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriversTachoPeriodTotals", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The period totals come back together as one string.
            /// </summary>
            public string EndFetchDriversTachoPeriodTotals(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriversTachoPeriodTotals", _args, result)));
                return _result;
            }

            /// <summary>
            /// Six inputs, the largest array in this class, in this order: companyId, driverId,
            /// type, fromDate, toDate, includeRests. fromDate and toDate are both DateTime, so
            /// swapping them compiles but sends the range reversed. No check that fromDate precedes
            /// toDate is made here.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverTachoPeriodTotalsInDateRange(int companyId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, System.DateTime fromDate, System.DateTime toDate, bool includeRests, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = driverId;
                _args[2] = type;
                _args[3] = fromDate;
                _args[4] = toDate;
                _args[5] = includeRests;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverTachoPeriodTotalsInDateRange", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The result is cast to string like the other tacho fetches.
            /// </summary>
            public string EndFetchDriverTachoPeriodTotalsInDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverTachoPeriodTotalsInDateRange", _args, result)));
                return _result;
            }

            /// <summary>
            /// Four inputs: companyId, driverId, startId and endId. The last three are all long, so
            /// a slip in order compiles without error but sends the values into the wrong slots.
            /// The two ids are not compared or checked here.
            /// </summary>
            public System.IAsyncResult BeginFetchTachoEventsBetweenIds(int companyId, long driverId, long startId, long endId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = driverId;
                _args[2] = startId;
                _args[3] = endId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTachoEventsBetweenIds", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The events come back as one string.
            /// </summary>
            public string EndFetchTachoEventsBetweenIds(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTachoEventsBetweenIds", _args, result)));
                return _result;
            }

            /// <summary>
            /// This operation and the three after it take only driverId and a date range, not
            /// companyId, so each array has three slots in the order driverId, startDate, endDate.
            /// </summary>
            public System.IAsyncResult BeginFetchDrivingLimits(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = driverId;
                _args[1] = startDate;
                _args[2] = endDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDrivingLimits", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is returned as a string.
            /// </summary>
            public string EndFetchDrivingLimits(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDrivingLimits", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same three-slot shape as BeginFetchDrivingLimits; only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginFetchDriversWorkingTimeDirectiveLimits(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = driverId;
                _args[1] = startDate;
                _args[2] = endDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriversWorkingTimeDirectiveLimits", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to string.
            /// </summary>
            public string EndFetchDriversWorkingTimeDirectiveLimits(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriversWorkingTimeDirectiveLimits", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same three inputs in the same order. Swapping startDate and endDate compiles but
            /// sends the dates reversed, and nothing here checks their order.
            /// </summary>
            public System.IAsyncResult BeginFetchDriversRestAndBreakCompliance(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = driverId;
                _args[1] = startDate;
                _args[2] = endDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriversRestAndBreakCompliance", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The result is returned as a string.
            /// </summary>
            public string EndFetchDriversRestAndBreakCompliance(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriversRestAndBreakCompliance", _args, result)));
                return _result;
            }

            /// <summary>
            /// The operation string repeats the method name's spelling, including WTD, exactly as
            /// the contract names it.
            /// </summary>
            public System.IAsyncResult BeginFetchDriversWTDBreaksCompliance(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = driverId;
                _args[1] = startDate;
                _args[2] = endDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriversWTDBreaksCompliance", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to string.
            /// </summary>
            public string EndFetchDriversWTDBreaksCompliance(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriversWTDBreaksCompliance", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two inputs, companyId as int and unitId as long. The operation returns nothing, so
            /// its End method yields no value.
            /// </summary>
            public System.IAsyncResult BeginRecordHereRoutingCharge(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("RecordHereRoutingCharge", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// This has no result, but the call is still needed to end the request and raise any
            /// failure of RecordHereRoutingCharge.
            /// </summary>
            public void EndRecordHereRoutingCharge(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RecordHereRoutingCharge", _args, result);
            }

            /// <summary>
            /// No inputs, so an empty argument array is sent.
            /// </summary>
            public System.IAsyncResult BeginFetchViaProductCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchViaProductCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchViaProductCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchViaProductCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// The lookup key is a ViaProductIdentifier object rather than a numeric id. It goes
            /// into slot 0 by reference.
            /// </summary>
            public System.IAsyncResult BeginFetchViaProduct(Pelratia.AdvancedServices.Settings.ViaProductIdentifier identifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = identifier;
                System.IAsyncResult _result = base.BeginInvoke("FetchViaProduct", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is returned as a string.
            /// </summary>
            public string EndFetchViaProduct(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchViaProduct", _args, result)));
                return _result;
            }

            /// <summary>
            /// Like BeginFetchViaProductCollection, this has no inputs.
            /// </summary>
            public System.IAsyncResult BeginFetchViaComponentCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchViaComponentCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchViaComponentCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchViaComponentCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single long id selects one component.
            /// </summary>
            public System.IAsyncResult BeginFetchViaComponent(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchViaComponent", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchViaComponent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchViaComponent", _args, result)));
                return _result;
            }

            /// <summary>
            /// Component comes from the Settings namespace and is placed in slot 0 as the caller's
            /// reference.
            /// </summary>
            public System.IAsyncResult BeginSaveViaComponent(Pelratia.AdvancedServices.Settings.Component component, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = component;
                System.IAsyncResult _result = base.BeginInvoke("SaveViaComponent", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The save returns a string reply, cast the same way as the other saves.
            /// </summary>
            public string EndSaveViaComponent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveViaComponent", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same shape as BeginSaveViaComponent; the operation name alone makes it a delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteViaComponent(Pelratia.AdvancedServices.Settings.Component component, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = component;
                System.IAsyncResult _result = base.BeginInvoke("DeleteViaComponent", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// EndInvoke's return is discarded because DeleteViaComponent returns nothing.
            /// </summary>
            public void EndDeleteViaComponent(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteViaComponent", _args, result);
            }
            
            /// <summary>
            /// One int input, companyId, in slot 0. The call goes through BeginInvoke under the
            /// FetchUserGroupForCompany operation name and returns the handle for the call in
            /// flight.
            /// </summary>
            public System.IAsyncResult BeginFetchUserGroupForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserGroupForCompany", _args, callback, asyncState);
                return _result;
            }
        }
	}
}
