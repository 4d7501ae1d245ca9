/*
 * Exposes the service's favourite-feed, tracked-unit, manifest, peer-group and company-theme
 * operations as event-based asynchronous calls over a WCF ClientBase channel. Each operation
 * follows the same path: a public ...Async method lazily creates three cached delegates and hands
 * them, with the arguments boxed into an object array, to ClientBase.InvokeAsync. The OnBegin
 * delegate unboxes those arguments by position and calls the explicit Begin member, which forwards
 * to base.Channel. The OnEnd delegate calls the matching End member and wraps any return value in
 * an object array, and the completion callback turns the result into the operation's Completed
 * event. The argument order in each array is shared between an ...Async method and its OnBegin
 * unpacker, so both must change together.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        #region Web service
        /// <summary>
        /// Starts the tracked-unit fetch with companyId, userId, unitId and date boxed into
        /// positions 0 to 3 in that order. The begin handler held in
        /// onBeginFetchTrackedUnitAtSpecifiedTimeDelegate has to read them back at those positions
        /// and as those exact types. userState is returned unchanged with the completion, which is
        /// how a caller matches a result to this call.
        /// </summary>
        public void FetchTrackedUnitAtSpecifiedTimeAsync(int companyId, int userId, long unitId, System.DateTime date, object userState) {
            // Each of the three delegates is built only on the first start of this operation and
            // kept in its field. Later calls reuse the stored instance instead of allocating a new
            // one.
            if ((this.onBeginFetchTrackedUnitAtSpecifiedTimeDelegate == null)) {
                this.onBeginFetchTrackedUnitAtSpecifiedTimeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTrackedUnitAtSpecifiedTime);
			}
			if ((this.onEndFetchTrackedUnitAtSpecifiedTimeDelegate == null)) {
                this.onEndFetchTrackedUnitAtSpecifiedTimeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTrackedUnitAtSpecifiedTime);
			}
			if ((this.onFetchTrackedUnitAtSpecifiedTimeCompletedDelegate == null)) {
                this.onFetchTrackedUnitAtSpecifiedTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackedUnitAtSpecifiedTimeCompleted);
			}
			// InvokeAsync calls the begin delegate with this array and calls the end delegate once
			// the channel call finishes. It then posts the completed callback with an
			// InvokeAsyncCompletedEventArgs that carries the end delegate's results, any exception
			// and userState.
			base.InvokeAsync(this.onBeginFetchTrackedUnitAtSpecifiedTimeDelegate, new object[] {
                    companyId,
                    userId,
                    unitId,
                    date}, this.onEndFetchTrackedUnitAtSpecifiedTimeDelegate, this.onFetchTrackedUnitAtSpecifiedTimeCompletedDelegate, userState);
		}
		/// <summary>
		/// This member is implemented explicitly and is hidden from normal editor listings, so it
		/// is reachable only through an ISecureDataService reference, as
		/// OnBeginSaveUserFavouriteTrafficFeed uses it. It hands the inputs, callback and
		/// asyncState straight to the channel proxy.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult ISecureDataService.BeginSaveUserFavouriteTrafficFeed(int companyId, int userId, long feedId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserFavouriteTrafficFeed(companyId, userId, feedId, callback, asyncState);
        }
		
		/// <summary>
		/// Completes the save started by the matching Begin call, so result must be the
		/// IAsyncResult that call returned. A fault from the service surfaces here as an exception,
		/// and InvokeAsync reports it through the completion's Error.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		void ISecureDataService.EndSaveUserFavouriteTrafficFeed(System.IAsyncResult result) {
			base.Channel.EndSaveUserFavouriteTrafficFeed(result);
        }
        /// <summary>
        /// Unpacks the array built by SaveUserFavouriteTrafficFeedAsync: index 0 is companyId, 1 is
        /// userId and 2 is feedId. Unboxing needs the exact stored type. For example, 7, 3 and 42L
        /// arrive as a boxed int, int and long and come out as 7, 3 and 42. A boxed int at index 2
        /// would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUserFavouriteTrafficFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long feedId = ((long)(inValues[2]));
            // The cast to the interface is required because the Begin member is an explicit
            // implementation and cannot be called on the class type directly.
            return ((ISecureDataService)(this)).BeginSaveUserFavouriteTrafficFeed(companyId, userId, feedId, callback, asyncState);
        }
        /// <summary>
        /// The save returns nothing, so once End has completed there is nothing to pass on.
        /// Returning null means the completion carries no Results, and the handler below never
        /// reads them.
        /// </summary>
        private object[] OnEndSaveUserFavouriteTrafficFeed(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveUserFavouriteTrafficFeed(result);
            return null;
        }
        /// <summary>
        /// Runs as the SendOrPostCallback passed to InvokeAsync. The state argument is the
        /// completion object InvokeAsync created, which is why the cast below is expected to
        /// succeed.
        /// </summary>
        private void OnSaveUserFavouriteTrafficFeedCompleted(object state) {
            // When nothing is subscribed to the event, the outcome, including any Error, is
            // discarded without notice.
            if ((this.SaveUserFavouriteTrafficFeedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied into a standard
                // AsyncCompletedEventArgs so that subscribers see the usual event shape rather
                // than the ClientBase-specific type.
                this.SaveUserFavouriteTrafficFeedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// This overload passes a null userState, so its completions can't be told apart from those
        /// of other null-state calls.
        /// </summary>
        public void SaveUserFavouriteTrafficFeedAsync(int companyId, int userId, long feedId) {
            this.SaveUserFavouriteTrafficFeedAsync(companyId, userId, feedId, null);
        }
        /// <summary>
        /// The userState given here is the only value that links a later
        /// SaveUserFavouriteTrafficFeedCompleted event back to this particular call.
        /// </summary>
        public void SaveUserFavouriteTrafficFeedAsync(int companyId, int userId, long feedId, object userState) {
            if ((this.onBeginSaveUserFavouriteTrafficFeedDelegate == null)) {
                this.onBeginSaveUserFavouriteTrafficFeedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveUserFavouriteTrafficFeed);
            }
            if ((this.onEndSaveUserFavouriteTrafficFeedDelegate == null)) {
                this.onEndSaveUserFavouriteTrafficFeedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveUserFavouriteTrafficFeed);
            }
            if ((this.onSaveUserFavouriteTrafficFeedCompletedDelegate == null)) {
                this.onSaveUserFavouriteTrafficFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserFavouriteTrafficFeedCompleted);
            }
            // Arguments are boxed in the order OnBeginSaveUserFavouriteTrafficFeed reads them.
            // Swapping companyId and userId on one side only would go unnoticed because both are
            // ints. Moving feedId would make the long unboxing fail.
            base.InvokeAsync(this.onBeginSaveUserFavouriteTrafficFeedDelegate, new object[] {
                    companyId,
                    userId,
                    feedId}, this.onEndSaveUserFavouriteTrafficFeedDelegate, this.onSaveUserFavouriteTrafficFeedCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards all five inputs, including the whole unitIdCollection and the dateOrder enum
        /// value, to the channel, which serialises them into the request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchManifestsForVehicleCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsForVehicleCollection(companyId, userId, unitIdCollection, searchDate, dateOrder, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the manifest query as it is; nothing in this
        /// client parses or checks it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchManifestsForVehicleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsForVehicleCollection(result);
        }
        /// <summary>
        /// Reads five positions: 0 is companyId, 1 is userId, 2 is unitIdCollection, 3 is
        /// searchDate and 4 is dateOrder.
        /// </summary>
        private System.IAsyncResult OnBeginFetchManifestsForVehicleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // This is a reference cast, so the same collection instance the caller passed reaches
            // the channel, and a null collection stays null here rather than being rejected.
            System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            // DateTime is a value type, so the date is unboxed as a copy. Any Kind set on it by
            // the caller is kept.
            System.DateTime searchDate = ((System.DateTime)(inValues[3]));
            // An enum value unboxes only from that enum or its underlying integer type. The typed
            // parameter of FetchManifestsForVehicleCollectionAsync guarantees that.
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchManifestsForVehicleCollection(companyId, userId, unitIdCollection, searchDate, dateOrder, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array. This array becomes e.Results in the
        /// completion handler, so the reply sits at index 0.
        /// </summary>
        private object[] OnEndFetchManifestsForVehicleCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchManifestsForVehicleCollection(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// If End threw, InvokeAsync leaves e.Results without a reply and sets e.Error. Readers of
        /// the event arguments therefore need to check Error before using the result.
        /// </summary>
        private void OnFetchManifestsForVehicleCollectionCompleted(object state) {
            if ((this.FetchManifestsForVehicleCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The whole Results array is passed on, together with Error, Cancelled and
                // UserState, to the operation-specific event arguments.
                this.FetchManifestsForVehicleCollectionCompleted(this, new FetchManifestsForVehicleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// This overload passes a null userState to the full overload.
        /// </summary>
        public void FetchManifestsForVehicleCollectionAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder) {
            this.FetchManifestsForVehicleCollectionAsync(companyId, userId, unitIdCollection, searchDate, dateOrder, null);
        }
        /// <summary>
        /// The five values are placed in the array in exactly the order
        /// OnBeginFetchManifestsForVehicleCollection reads them back.
        /// </summary>
        public void FetchManifestsForVehicleCollectionAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, object userState) {
            // The delegates are created once on first use and then reused on every later manifest
            // request.
            if ((this.onBeginFetchManifestsForVehicleCollectionDelegate == null)) {
                this.onBeginFetchManifestsForVehicleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchManifestsForVehicleCollection);
            }
            if ((this.onEndFetchManifestsForVehicleCollectionDelegate == null)) {
                this.onEndFetchManifestsForVehicleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchManifestsForVehicleCollection);
            }
            if ((this.onFetchManifestsForVehicleCollectionCompletedDelegate == null)) {
                this.onFetchManifestsForVehicleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsForVehicleCollectionCompleted);
            }
            // searchDate and dateOrder are boxed here, while unitIdCollection is stored as a
            // reference. Changes the caller makes to that collection before the request is
            // serialised may therefore be seen in it.
            base.InvokeAsync(this.onBeginFetchManifestsForVehicleCollectionDelegate, new object[] {
                    companyId,
                    userId,
                    unitIdCollection,
                    searchDate,
                    dateOrder}, this.onEndFetchManifestsForVehicleCollectionDelegate, this.onFetchManifestsForVehicleCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes only the company identifier. The service answers with one string for the company's
        /// whole peer-group collection.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPeerGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPeerGroupCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns that string unchanged, or throws if the call faulted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPeerGroupCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPeerGroupCollection(result);
        }
        /// <summary>
        /// A one-slot array: index 0 holds companyId as a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPeerGroupCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPeerGroupCollection(companyId, callback, asyncState);
        }
        /// <summary>
        /// The reply becomes the only element of the returned array.
        /// </summary>
        private object[] OnEndFetchPeerGroupCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPeerGroupCollection(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Hands the reply on through FetchPeerGroupCollectionCompletedEventArgs; without a
        /// subscriber, both the reply and any error are dropped.
        /// </summary>
        private void OnFetchPeerGroupCollectionCompleted(object state) {
            if ((this.FetchPeerGroupCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPeerGroupCollectionCompleted(this, new FetchPeerGroupCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchPeerGroupCollectionAsync(int companyId) {
            this.FetchPeerGroupCollectionAsync(companyId, null);
        }
        /// <summary>
        /// companyId is the only input, so userState is the only way to tell overlapping collection
        /// fetches apart.
        /// </summary>
        public void FetchPeerGroupCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPeerGroupCollectionDelegate == null)) {
                this.onBeginFetchPeerGroupCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPeerGroupCollection);
            }
            if ((this.onEndFetchPeerGroupCollectionDelegate == null)) {
                this.onEndFetchPeerGroupCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPeerGroupCollection);
            }
            if ((this.onFetchPeerGroupCollectionCompletedDelegate == null)) {
                this.onFetchPeerGroupCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPeerGroupCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPeerGroupCollectionDelegate, new object[] {
                    companyId}, this.onEndFetchPeerGroupCollectionDelegate, this.onFetchPeerGroupCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Looks up one peer group by its long id within a company and forwards the call directly
        /// to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPeerGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPeerGroup(companyId, id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPeerGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchPeerGroup(result);
        }
        /// <summary>
        /// Index 0 is companyId as an int, and index 1 is id as a long. A call such as
        /// FetchPeerGroupAsync(5, 12) still unboxes correctly because the typed long parameter
        /// widens 12 before it is boxed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPeerGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPeerGroup(companyId, id, callback, asyncState);
        }
        /// <summary>
        /// Places the single string reply at index 0.
        /// </summary>
        private object[] OnEndFetchPeerGroup(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPeerGroup(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raised only when a handler is attached; the completion arguments carry the reply array
        /// together with any Error.
        /// </summary>
        private void OnFetchPeerGroupCompleted(object state) {
            if ((this.FetchPeerGroupCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPeerGroupCompleted(this, new FetchPeerGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchPeerGroupAsync(int companyId, long id) {
            this.FetchPeerGroupAsync(companyId, id, null);
        }
        /// <summary>
        /// The array order, companyId then id, is the contract with OnBeginFetchPeerGroup.
        /// </summary>
        public void FetchPeerGroupAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchPeerGroupDelegate == null)) {
                this.onBeginFetchPeerGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPeerGroup);
            }
            if ((this.onEndFetchPeerGroupDelegate == null)) {
                this.onEndFetchPeerGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPeerGroup);
            }
            if ((this.onFetchPeerGroupCompletedDelegate == null)) {
                this.onFetchPeerGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPeerGroupCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPeerGroupDelegate, new object[] {
                    companyId,
                    id}, this.onEndFetchPeerGroupDelegate, this.onFetchPeerGroupCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends the PeerGroup object for saving. Unlike DeletePeerGroup, this operation returns a
        /// string reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePeerGroup(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePeerGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply string from the save without interpreting it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePeerGroup(System.IAsyncResult result) {
            return base.Channel.EndSavePeerGroup(result);
        }
        /// <summary>
        /// instance is a reference cast, so the very PeerGroup object the caller passed reaches the
        /// channel. A null instance is passed through rather than caught here.
        /// </summary>
        private System.IAsyncResult OnBeginSavePeerGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance = ((Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePeerGroup(companyId, instance, callback, asyncState);
        }
        /// <summary>
        /// The string reply from the save goes into a one-element array for the completion.
        /// </summary>
        private object[] OnEndSavePeerGroup(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSavePeerGroup(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Saving reports its reply through SavePeerGroupCompletedEventArgs, which receives the
        /// full Results array.
        /// </summary>
        private void OnSavePeerGroupCompleted(object state) {
            if ((this.SavePeerGroupCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePeerGroupCompleted(this, new SavePeerGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void SavePeerGroupAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance) {
            this.SavePeerGroupAsync(companyId, instance, null);
        }
        /// <summary>
        /// Boxes companyId and instance in the order OnBeginSavePeerGroup reads them; the three
        /// delegates are built once and reused.
        /// </summary>
        public void SavePeerGroupAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance, object userState) {
            if ((this.onBeginSavePeerGroupDelegate == null)) {
                this.onBeginSavePeerGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSavePeerGroup);
            }
            if ((this.onEndSavePeerGroupDelegate == null)) {
                this.onEndSavePeerGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSavePeerGroup);
            }
            if ((this.onSavePeerGroupCompletedDelegate == null)) {
                this.onSavePeerGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePeerGroupCompleted);
            }
            base.InvokeAsync(this.onBeginSavePeerGroupDelegate, new object[] {
                    companyId,
                    instance}, this.onEndSavePeerGroupDelegate, this.onSavePeerGroupCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends the PeerGroup to be deleted along with companyId. The End member returns nothing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletePeerGroup(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePeerGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Only completes the call. Any service fault is raised here as an exception and reaches
        /// subscribers through Error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePeerGroup(System.IAsyncResult result) {
            base.Channel.EndDeletePeerGroup(result);
        }
        /// <summary>
        /// Same layout as the save: index 0 is companyId and index 1 is the PeerGroup reference.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePeerGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance = ((Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePeerGroup(companyId, instance, callback, asyncState);
        }
        /// <summary>
        /// Returns null because deletion produces no value, so the completion has no Results.
        /// </summary>
        private object[] OnEndDeletePeerGroup(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeletePeerGroup(result);
            return null;
        }
        /// <summary>
        /// Because there are no results, the event gets a plain AsyncCompletedEventArgs holding
        /// only Error, Cancelled and UserState.
        /// </summary>
        private void OnDeletePeerGroupCompleted(object state) {
            if ((this.DeletePeerGroupCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePeerGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        public void DeletePeerGroupAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance) {
            this.DeletePeerGroupAsync(companyId, instance, null);
        }
        /// <summary>
        /// companyId and instance are boxed in the order OnBeginDeletePeerGroup unpacks them.
        /// </summary>
        public void DeletePeerGroupAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup instance, object userState) {
            if ((this.onBeginDeletePeerGroupDelegate == null)) {
                this.onBeginDeletePeerGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePeerGroup);
            }
            if ((this.onEndDeletePeerGroupDelegate == null)) {
                this.onEndDeletePeerGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePeerGroup);
            }
            if ((this.onDeletePeerGroupCompletedDelegate == null)) {
                this.onDeletePeerGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePeerGroupCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePeerGroupDelegate, new object[] {
                    companyId,
                    instance}, this.onEndDeletePeerGroupDelegate, this.onDeletePeerGroupCompletedDelegate, userState);
        }
        /// <summary>
        /// Fetches the peer group assigned to one driver, identified by a long driverId, and
        /// forwards the call straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDrivrPeerGroupForDriver(int companyId, long driverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDrivrPeerGroupForDriver(companyId, driverId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDrivrPeerGroupForDriver(System.IAsyncResult result) {
            return base.Channel.EndFetchDrivrPeerGroupForDriver(result);
        }
        /// <summary>
        /// Index 0 is companyId as an int, and index 1 is driverId as a long, matching the order
        /// FetchDrivrPeerGroupForDriverAsync builds.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDrivrPeerGroupForDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long driverId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDrivrPeerGroupForDriver(companyId, driverId, callback, asyncState);
        }
        /// <summary>
        /// The string reply is wrapped as the sole element of the result array.
        /// </summary>
        private object[] OnEndFetchDrivrPeerGroupForDriver(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDrivrPeerGroupForDriver(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Passes the result array, any Error, Cancelled and UserState to
        /// FetchDrivrPeerGroupForDriverCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnFetchDrivrPeerGroupForDriverCompleted(object state) {
            if ((this.FetchDrivrPeerGroupForDriverCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDrivrPeerGroupForDriverCompleted(this, new FetchDrivrPeerGroupForDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchDrivrPeerGroupForDriverAsync(int companyId, long driverId) {
            this.FetchDrivrPeerGroupForDriverAsync(companyId, driverId, null);
        }
        /// <summary>
        /// The delegates are cached on first use; the boxed order of companyId then driverId must
        /// stay in step with the begin handler.
        /// </summary>
        public void FetchDrivrPeerGroupForDriverAsync(int companyId, long driverId, object userState) {
            if ((this.onBeginFetchDrivrPeerGroupForDriverDelegate == null)) {
                this.onBeginFetchDrivrPeerGroupForDriverDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDrivrPeerGroupForDriver);
            }
            if ((this.onEndFetchDrivrPeerGroupForDriverDelegate == null)) {
                this.onEndFetchDrivrPeerGroupForDriverDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDrivrPeerGroupForDriver);
            }
            if ((this.onFetchDrivrPeerGroupForDriverCompletedDelegate == null)) {
                this.onFetchDrivrPeerGroupForDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDrivrPeerGroupForDriverCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDrivrPeerGroupForDriverDelegate, new object[] {
                    companyId,
                    driverId}, this.onEndFetchDrivrPeerGroupForDriverDelegate, this.onFetchDrivrPeerGroupForDriverCompletedDelegate, userState);
        }
        /// <summary>
        /// Requests the company's theme collection by companyId alone; the reply is a single
        /// string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyThemeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyThemeCollection(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyThemeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyThemeCollection(result);
        }
        /// <summary>
        /// One-slot array: index 0 is companyId as a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyThemeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCompanyThemeCollection(companyId, callback, asyncState);
        }
        /// <summary>
        /// The reply becomes element 0 of the array the completion handler receives.
        /// </summary>
        private object[] OnEndFetchCompanyThemeCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyThemeCollection(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Without a subscriber, the theme reply and any Error are discarded.
        /// </summary>
        private void OnFetchCompanyThemeCollectionCompleted(object state) {
            if ((this.FetchCompanyThemeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyThemeCollectionCompleted(this, new FetchCompanyThemeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchCompanyThemeCollectionAsync(int companyId) {
            this.FetchCompanyThemeCollectionAsync(companyId, null);
        }
        /// <summary>
        /// Builds the three delegates once, then starts the call with companyId as the only
        /// argument.
        /// </summary>
        public void FetchCompanyThemeCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanyThemeCollectionDelegate == null)) {
                this.onBeginFetchCompanyThemeCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyThemeCollection);
            }
            if ((this.onEndFetchCompanyThemeCollectionDelegate == null)) {
                this.onEndFetchCompanyThemeCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCompanyThemeCollection);
            }
            if ((this.onFetchCompanyThemeCollectionCompletedDelegate == null)) {
                this.onFetchCompanyThemeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyThemeCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanyThemeCollectionDelegate, new object[] {
                    companyId}, this.onEndFetchCompanyThemeCollectionDelegate, this.onFetchCompanyThemeCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// The desktop variant adds an int creatorId alongside companyId and forwards both to the
        /// channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyThemeCollectionForDesktop(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyThemeCollectionForDesktop(companyId, creatorId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyThemeCollectionForDesktop(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyThemeCollectionForDesktop(result);
        }
        /// <summary>
        /// Index 0 is companyId and index 1 is creatorId, both boxed ints. Because the types match,
        /// swapping them in the array would not fail and would send the wrong values silently.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyThemeCollectionForDesktop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCompanyThemeCollectionForDesktop(companyId, creatorId, callback, asyncState);
        }
        /// <summary>
        /// The string reply is wrapped in a one-element array, just as for the non-desktop theme
        /// fetch.
        /// </summary>
        private object[] OnEndFetchCompanyThemeCollectionForDesktop(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyThemeCollectionForDesktop(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Hands the reply array, Error, Cancelled and UserState to
        /// FetchCompanyThemeCollectionForDesktopCompletedEventArgs.
        /// </summary>
        private void OnFetchCompanyThemeCollectionForDesktopCompleted(object state) {
            if ((this.FetchCompanyThemeCollectionForDesktopCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyThemeCollectionForDesktopCompleted(this, new FetchCompanyThemeCollectionForDesktopCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchCompanyThemeCollectionForDesktopAsync(int companyId, int creatorId) {
            this.FetchCompanyThemeCollectionForDesktopAsync(companyId, creatorId, null);
        }
        /// <summary>
        /// companyId and creatorId are boxed in the order
        /// OnBeginFetchCompanyThemeCollectionForDesktop reads them. userState is returned with the
        /// completion.
        /// </summary>
        public void FetchCompanyThemeCollectionForDesktopAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchCompanyThemeCollectionForDesktopDelegate == null)) {
                this.onBeginFetchCompanyThemeCollectionForDesktopDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyThemeCollectionForDesktop);
            }
            if ((this.onEndFetchCompanyThemeCollectionForDesktopDelegate == null)) {
                this.onEndFetchCompanyThemeCollectionForDesktopDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCompanyThemeCollectionForDesktop);
            }
            if ((this.onFetchCompanyThemeCollectionForDesktopCompletedDelegate == null)) {
                this.onFetchCompanyThemeCollectionForDesktopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyThemeCollectionForDesktopCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanyThemeCollectionForDesktopDelegate, new object[] {
                    companyId,
                    creatorId}, this.onEndFetchCompanyThemeCollectionForDesktopDelegate, this.onFetchCompanyThemeCollectionForDesktopCompletedDelegate, userState);
        }
        #endregion
    }
    
}
