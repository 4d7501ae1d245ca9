/*
 * Exposes service operations for tracking sessions, tracked units, vehicle manifests, favourite
 * traffic feeds and peer groups through the event-based asynchronous pattern, built on the
 * client's Begin/End channel calls. The XAsync methods that take a userState create three
 * delegates on first use, cache them in fields, pack their arguments into an object array and hand
 * all of it to ClientBase.InvokeAsync. InvokeAsync calls the private OnBegin method, which unpacks
 * the array by position and calls the explicit IDataService Begin method that forwards to the
 * channel. When the call finishes, the OnEnd method collects the return value into an array, and
 * the OnCompleted method receives results, error, cancellation flag and user state and raises the
 * matching Completed event if anyone has subscribed. The argument order written by an XAsync
 * method and the indexes read by its OnBegin method must stay in step.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        #region Asynchronous operations. 

        /// <summary>
        /// Passes null in place of an argument array because this operation sends no inputs. The
        /// three delegates are created only on the first call and reused afterward, so later calls
        /// allocate none. The userState is carried through to the completed event unchanged, which
        /// lets a caller tell overlapping calls apart.
        /// </summary>
        public void FetchJargonKeyCollectionAsync(object userState) {
            if ((this.onBeginFetchJargonKeyCollectionDelegate == null)) {
                this.onBeginFetchJargonKeyCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJargonKeyCollection);
            }
            if ((this.onEndFetchJargonKeyCollectionDelegate == null)) {
                this.onEndFetchJargonKeyCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJargonKeyCollection);
            }
            // The completion handler is a SendOrPostCallback because InvokeAsync posts it through
            // the synchronization context captured when the call starts; with a UI context, the
            // event handler therefore runs on the UI thread rather than on the thread that
            // received the reply.
            if ((this.onFetchJargonKeyCollectionCompletedDelegate == null)) {
                this.onFetchJargonKeyCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJargonKeyCollectionCompleted);
            }
            // InvokeAsync returns at once. The reply reaches the caller only later, through the
            // completed delegate and the event it raises.
            base.InvokeAsync(this.onBeginFetchJargonKeyCollectionDelegate, null, this.onEndFetchJargonKeyCollectionDelegate, this.onFetchJargonKeyCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsable Advanced hides this member from IntelliSense by default, and as an
        /// explicit interface implementation it is reachable only through an IDataService
        /// reference, which is how OnBeginFetchTrackingSession calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackingSession(string sessionId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy, which performs the remote call. The callback
            // and asyncState are passed through unchanged, so the standard Begin/End completion
            // path reaches InvokeAsync.
            return base.Channel.BeginFetchTrackingSession(sessionId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackingSession(System.IAsyncResult result) {
            // If the call has not finished yet, the channel's End method blocks until it does, and
            // it rethrows any fault or communication error raised by the call.
            return base.Channel.EndFetchTrackingSession(result);
        }
        
        /// <summary>
        /// Receives the array built in FetchTrackingSessionAsync, in which index 0 holds sessionId.
        /// A null sessionId casts to a null string without error, so it is passed on as it is.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrackingSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionId = ((string)(inValues[0]));
            // The cast to IDataService is needed because the Begin method is an explicit interface
            // implementation and cannot be called through this alone.
            return ((IDataService)(this)).BeginFetchTrackingSession(sessionId, callback, asyncState);
        }
        
        /// <summary>
        /// Runs once the channel call has completed. The single string reply is wrapped in a
        /// one-element array, which InvokeAsync later hands to the completed callback as Results.
        /// </summary>
        private object[] OnEndFetchTrackingSession(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackingSession(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs built by InvokeAsync. With no subscriber, the
        /// result is dropped. An exception thrown by the End call arrives in e.Error, so a failed
        /// call still raises this event instead of throwing on the caller's thread.
        /// </summary>
        private void OnFetchTrackingSessionCompleted(object state) {
            if ((this.FetchTrackingSessionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingSessionCompleted(this, new FetchTrackingSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that sends a null userState, so a handler cannot tell this call
        /// from other calls of the same operation by its state.
        /// </summary>
        public void FetchTrackingSessionAsync(string sessionId) {
            this.FetchTrackingSessionAsync(sessionId, null);
        }

        public void FetchTrackingSessionAsync(string sessionId, object userState) {
            if ((this.onBeginFetchTrackingSessionDelegate == null)) {
                this.onBeginFetchTrackingSessionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingSession);
            }
            if ((this.onEndFetchTrackingSessionDelegate == null)) {
                this.onEndFetchTrackingSessionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrackingSession);
            }
            if ((this.onFetchTrackingSessionCompletedDelegate == null)) {
                this.onFetchTrackingSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingSessionCompleted);
            }
            // The one-element array carries sessionId at the index OnBeginFetchTrackingSession
            // reads.
            base.InvokeAsync(this.onBeginFetchTrackingSessionDelegate, new object[] {
                        sessionId}, this.onEndFetchTrackingSessionDelegate, this.onFetchTrackingSessionCompletedDelegate, userState);
        }

        /// <summary>
        /// dateOrder is a plain int in this operation, so the client checks no range and sends
        /// whatever integer the caller gives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackedUnit(int companyId, long unitId, System.DateTime date, int dateOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackedUnit(companyId, unitId, date, dateOrder, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackedUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackedUnit(result);
        }
        
        /// <summary>
        /// Unboxing needs the exact boxed type. FetchTrackedUnitAsync boxes unitId as long at index
        /// 1, so the (long) cast succeeds. If the array order changed so that the int companyId sat
        /// at index 1, that cast would throw InvalidCastException, even though an int fits in a
        /// long.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrackedUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            // DateTime is a struct, so this line reads a copy of the value boxed into the array,
            // with the Kind the caller set.
            System.DateTime date = ((System.DateTime)(inValues[2]));
            int dateOrder = ((int)(inValues[3]));
            return ((IDataService)(this)).BeginFetchTrackedUnit(companyId, unitId, date, dateOrder, callback, asyncState);
        }
        
        private object[] OnEndFetchTrackedUnit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackedUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchTrackedUnitCompleted on the context InvokeAsync posted to. Results, Error,
        /// Cancelled and UserState are passed through without change.
        /// </summary>
        private void OnFetchTrackedUnitCompleted(object state) {
            if ((this.FetchTrackedUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackedUnitCompleted(this, new FetchTrackedUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Example: FetchTrackedUnitAsync(5, 1234L, someDate, 1) becomes FetchTrackedUnitAsync(5,
        /// 1234L, someDate, 1, null) and then the array {5, 1234L, someDate, 1}.
        /// </summary>
        public void FetchTrackedUnitAsync(int companyId, long unitId, System.DateTime date, int dateOrder) {
            this.FetchTrackedUnitAsync(companyId, unitId, date, dateOrder, null);
        }

        public void FetchTrackedUnitAsync(int companyId, long unitId, System.DateTime date, int dateOrder, object userState) {
            if ((this.onBeginFetchTrackedUnitDelegate == null)) {
                this.onBeginFetchTrackedUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrackedUnit);
            }
            if ((this.onEndFetchTrackedUnitDelegate == null)) {
                this.onEndFetchTrackedUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrackedUnit);
            }
            if ((this.onFetchTrackedUnitCompletedDelegate == null)) {
                this.onFetchTrackedUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackedUnitCompleted);
            }
            // The four values are boxed in this order and read back at indexes 0 to 3 by
            // OnBeginFetchTrackedUnit. Reordering them here without changing that method breaks
            // the casts there.
            base.InvokeAsync(this.onBeginFetchTrackedUnitDelegate, new object[] {
                        companyId,
                        unitId,
                        date,
                        dateOrder}, this.onEndFetchTrackedUnitDelegate, this.onFetchTrackedUnitCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same inputs as BeginFetchTrackedUnit but no dateOrder. The three-element array
        /// built in FetchTrackedUnitAtSpecifiedTimeAsync must match indexes 0 to 2 in
        /// OnBeginFetchTrackedUnitAtSpecifiedTime.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackedUnitAtSpecifiedTime(int companyId, long unitId, System.DateTime date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackedUnitAtSpecifiedTime(companyId, unitId, date, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackedUnitAtSpecifiedTime(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackedUnitAtSpecifiedTime(result);
        }
        
        private System.IAsyncResult OnBeginFetchTrackedUnitAtSpecifiedTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            System.DateTime date = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchTrackedUnitAtSpecifiedTime(companyId, unitId, date, callback, asyncState);
        }
        
        private object[] OnEndFetchTrackedUnitAtSpecifiedTime(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackedUnitAtSpecifiedTime(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Uses its own event-args type so handlers of this operation get the string reply
        /// separately from FetchTrackedUnit handlers.
        /// </summary>
        private void OnFetchTrackedUnitAtSpecifiedTimeCompleted(object state) {
            if ((this.FetchTrackedUnitAtSpecifiedTimeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackedUnitAtSpecifiedTimeCompleted(this, new FetchTrackedUnitAtSpecifiedTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTrackedUnitAtSpecifiedTimeAsync(int companyId, long unitId, System.DateTime date) {
            this.FetchTrackedUnitAtSpecifiedTimeAsync(companyId, unitId, date, null);
        }

        /// <summary>
        /// Keeps its own three cached delegates, separate from the FetchTrackedUnit ones, so the
        /// two operations' completions are routed to different events even when both are in flight.
        /// </summary>
        public void FetchTrackedUnitAtSpecifiedTimeAsync(int companyId, long unitId, System.DateTime date, object userState) {
            if ((this.onBeginFetchTrackedUnitAtSpecifiedTimeDelegate == null)) {
                this.onBeginFetchTrackedUnitAtSpecifiedTimeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrackedUnitAtSpecifiedTime);
            }
            if ((this.onEndFetchTrackedUnitAtSpecifiedTimeDelegate == null)) {
                this.onEndFetchTrackedUnitAtSpecifiedTimeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrackedUnitAtSpecifiedTime);
            }
            if ((this.onFetchTrackedUnitAtSpecifiedTimeCompletedDelegate == null)) {
                this.onFetchTrackedUnitAtSpecifiedTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackedUnitAtSpecifiedTimeCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTrackedUnitAtSpecifiedTimeDelegate, new object[] {
                        companyId,
                        unitId,
                        date}, this.onEndFetchTrackedUnitAtSpecifiedTimeDelegate, this.onFetchTrackedUnitAtSpecifiedTimeCompletedDelegate, userState);
        }

        /// <summary>
        /// userId is an int and feedId a long. OnBeginSaveUserFavouriteTrafficFeed unboxes them as
        /// these types at indexes 1 and 2, so swapping them in the array would make the casts
        /// throw.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveUserFavouriteTrafficFeed(int companyId, int userId, long feedId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserFavouriteTrafficFeed(companyId, userId, feedId, callback, asyncState);
        }

        /// <summary>
        /// The operation returns nothing, but the End call is still needed: it completes the
        /// channel call and surfaces any fault raised by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveUserFavouriteTrafficFeed(System.IAsyncResult result) {
            base.Channel.EndSaveUserFavouriteTrafficFeed(result);
        }
        
        private System.IAsyncResult OnBeginSaveUserFavouriteTrafficFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long feedId = ((long)(inValues[2]));
            return ((IDataService)(this)).BeginSaveUserFavouriteTrafficFeed(companyId, userId, feedId, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no return value. The End call still runs first, so an error is not
        /// lost, and returning null tells InvokeAsync there is nothing to pass on as Results.
        /// </summary>
        private object[] OnEndSaveUserFavouriteTrafficFeed(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveUserFavouriteTrafficFeed(result);
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because there is no result. Subscribers learn
        /// only whether the call failed or was cancelled, and which userState it carried.
        /// </summary>
        private void OnSaveUserFavouriteTrafficFeedCompleted(object state) {
            if ((this.SaveUserFavouriteTrafficFeedCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserFavouriteTrafficFeedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserFavouriteTrafficFeedAsync(int companyId, int userId, long feedId) {
            this.SaveUserFavouriteTrafficFeedAsync(companyId, userId, feedId, null);
        }

        /// <summary>
        /// A second call made before the first finishes reuses the same cached delegates. The two
        /// calls are told apart only by the userState each supplies.
        /// </summary>
        public void SaveUserFavouriteTrafficFeedAsync(int companyId, int userId, long feedId, object userState) {
            if ((this.onBeginSaveUserFavouriteTrafficFeedDelegate == null)) {
                this.onBeginSaveUserFavouriteTrafficFeedDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveUserFavouriteTrafficFeed);
            }
            if ((this.onEndSaveUserFavouriteTrafficFeedDelegate == null)) {
                this.onEndSaveUserFavouriteTrafficFeedDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveUserFavouriteTrafficFeed);
            }
            if ((this.onSaveUserFavouriteTrafficFeedCompletedDelegate == null)) {
                this.onSaveUserFavouriteTrafficFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserFavouriteTrafficFeedCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserFavouriteTrafficFeedDelegate, new object[] {
                        companyId,
                        userId,
                        feedId}, this.onEndSaveUserFavouriteTrafficFeedDelegate, this.onSaveUserFavouriteTrafficFeedCompletedDelegate, userState);
        }

        /// <summary>
        /// In this operation dateOrder is the ManifestDateOrder enum rather than the int used by
        /// FetchTrackedUnit, so only values of that type can be passed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchManifestsForVehicleCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsForVehicleCollection(companyId, unitIdCollection, searchDate, dateOrder, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchManifestsForVehicleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsForVehicleCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchManifestsForVehicleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The array holds a reference to the caller's own collection, not a copy, so this cast
            // returns that same instance. A null collection casts to null without error.
            System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            System.DateTime searchDate = ((System.DateTime)(inValues[2]));
            // Unboxing an enum needs the boxed value to be that enum type.
            // FetchManifestsForVehicleCollectionAsync boxes dateOrder as ManifestDateOrder, which
            // satisfies this cast.
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[3]));
            return ((IDataService)(this)).BeginFetchManifestsForVehicleCollection(companyId, unitIdCollection, searchDate, dateOrder, callback, asyncState);
        }
        
        private object[] OnEndFetchManifestsForVehicleCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchManifestsForVehicleCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers read the string reply through
        /// FetchManifestsForVehicleCollectionCompletedEventArgs, which is built from the Results
        /// array made in OnEndFetchManifestsForVehicleCollection.
        /// </summary>
        private void OnFetchManifestsForVehicleCollectionCompleted(object state) {
            if ((this.FetchManifestsForVehicleCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestsForVehicleCollectionCompleted(this, new FetchManifestsForVehicleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchManifestsForVehicleCollectionAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder) {
            this.FetchManifestsForVehicleCollectionAsync(companyId, unitIdCollection, searchDate, dateOrder, null);
        }

        public void FetchManifestsForVehicleCollectionAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.DateTime searchDate, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, object userState) {
            if ((this.onBeginFetchManifestsForVehicleCollectionDelegate == null)) {
                this.onBeginFetchManifestsForVehicleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchManifestsForVehicleCollection);
            }
            if ((this.onEndFetchManifestsForVehicleCollectionDelegate == null)) {
                this.onEndFetchManifestsForVehicleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchManifestsForVehicleCollection);
            }
            if ((this.onFetchManifestsForVehicleCollectionCompletedDelegate == null)) {
                this.onFetchManifestsForVehicleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsForVehicleCollectionCompleted);
            }
            // The order is companyId, unitIdCollection, searchDate, dateOrder, matching indexes 0
            // to 3 in OnBeginFetchManifestsForVehicleCollection.
            base.InvokeAsync(this.onBeginFetchManifestsForVehicleCollectionDelegate, new object[] {
                        companyId,
                        unitIdCollection,
                        searchDate,
                        dateOrder}, this.onEndFetchManifestsForVehicleCollectionDelegate, this.onFetchManifestsForVehicleCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPeerGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPeerGroupCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPeerGroupCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPeerGroupCollection(result);
        }
        
        /// <summary>
        /// The single input, companyId, is read back as an int from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPeerGroupCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPeerGroupCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPeerGroupCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPeerGroupCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no subscriber to FetchPeerGroupCollectionCompleted, the reply from the service is
        /// discarded.
        /// </summary>
        private void OnFetchPeerGroupCollectionCompleted(object state) {
            if ((this.FetchPeerGroupCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPeerGroupCollectionCompleted(this, new FetchPeerGroupCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchPeerGroupCollectionAsync(int companyId) {
            this.FetchPeerGroupCollectionAsync(companyId, null);
        }
        
        public void FetchPeerGroupCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPeerGroupCollectionDelegate == null)) {
                this.onBeginFetchPeerGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPeerGroupCollection);
            }
            if ((this.onEndFetchPeerGroupCollectionDelegate == null)) {
                this.onEndFetchPeerGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPeerGroupCollection);
            }
            if ((this.onFetchPeerGroupCollectionCompletedDelegate == null)) {
                this.onFetchPeerGroupCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPeerGroupCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPeerGroupCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPeerGroupCollectionDelegate, this.onFetchPeerGroupCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a long id rather than a company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPeerGroup(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPeerGroup(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPeerGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchPeerGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchPeerGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPeerGroup(id, callback, asyncState);
        }
        
        private object[] OnEndFetchPeerGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPeerGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPeerGroupCompleted(object state) {
            if ((this.FetchPeerGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPeerGroupCompleted(this, new FetchPeerGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Example: FetchPeerGroupAsync(42) converts the int literal to long at the call because
        /// the parameter is long, so 42 is boxed as long and the unbox in OnBeginFetchPeerGroup
        /// matches.
        /// </summary>
        public void FetchPeerGroupAsync(long id) {
            this.FetchPeerGroupAsync(id, null);
        }

        public void FetchPeerGroupAsync(long id, object userState) {
            if ((this.onBeginFetchPeerGroupDelegate == null)) {
                this.onBeginFetchPeerGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPeerGroup);
            }
            if ((this.onEndFetchPeerGroupDelegate == null)) {
                this.onEndFetchPeerGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPeerGroup);
            }
            if ((this.onFetchPeerGroupCompletedDelegate == null)) {
                this.onFetchPeerGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPeerGroupCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPeerGroupDelegate, new object[] {
                        id}, this.onEndFetchPeerGroupDelegate, this.onFetchPeerGroupCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike BeginDeletePeerGroup, this operation's End method returns a string, so its
        /// completed event carries a result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePeerGroup(Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePeerGroup(peerGroup, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSavePeerGroup(System.IAsyncResult result) {
            return base.Channel.EndSavePeerGroup(result);
        }
        
        private System.IAsyncResult OnBeginSavePeerGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The peerGroup object is taken from index 0 of the array built in SavePeerGroupAsync
            // and passed on as it is.
            Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup = ((Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup)(inValues[0]));
            return ((IDataService)(this)).BeginSavePeerGroup(peerGroup, callback, asyncState);
        }
        
        /// <summary>
        /// Because Save returns a string, the reply is wrapped for SavePeerGroupCompletedEventArgs,
        /// whereas DeletePeerGroup returns no results at all.
        /// </summary>
        private object[] OnEndSavePeerGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSavePeerGroup(result);
            return new object[] {
                    retVal};
        }

        private void OnSavePeerGroupCompleted(object state) {
            if ((this.SavePeerGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePeerGroupCompleted(this, new SavePeerGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePeerGroupAsync(Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup) {
            this.SavePeerGroupAsync(peerGroup, null);
        }
        
        /// <summary>
        /// The delegates cached here serve only SavePeerGroup, and DeletePeerGroup keeps a separate
        /// set even though both take a PeerGroup.
        /// </summary>
        public void SavePeerGroupAsync(Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup, object userState) {
            if ((this.onBeginSavePeerGroupDelegate == null)) {
                this.onBeginSavePeerGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePeerGroup);
            }
            if ((this.onEndSavePeerGroupDelegate == null)) {
                this.onEndSavePeerGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePeerGroup);
            }
            if ((this.onSavePeerGroupCompletedDelegate == null)) {
                this.onSavePeerGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePeerGroupCompleted);
            }
            base.InvokeAsync(this.onBeginSavePeerGroupDelegate, new object[] {
                        peerGroup}, this.onEndSavePeerGroupDelegate, this.onSavePeerGroupCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same PeerGroup argument as BeginSavePeerGroup, but its End method returns
        /// nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePeerGroup(Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePeerGroup(peerGroup, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeletePeerGroup(System.IAsyncResult result) {
            base.Channel.EndDeletePeerGroup(result);
        }
        
        private System.IAsyncResult OnBeginDeletePeerGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup = ((Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePeerGroup(peerGroup, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null like SaveUserFavouriteTrafficFeed, the other operation with no reply. The
        /// End call runs first so that a fault raised by the delete is still reported.
        /// </summary>
        private object[] OnEndDeletePeerGroup(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeletePeerGroup(result);
            return null;
        }
        
        /// <summary>
        /// Handlers get AsyncCompletedEventArgs, so checking e.Error is the only way for them to
        /// learn whether the delete went through.
        /// </summary>
        private void OnDeletePeerGroupCompleted(object state) {
            if ((this.DeletePeerGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePeerGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePeerGroupAsync(Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup) {
            this.DeletePeerGroupAsync(peerGroup, null);
        }
        
        /// <summary>
        /// The peerGroup is boxed into a one-element array and read back at index 0 by
        /// OnBeginDeletePeerGroup.
        /// </summary>
        public void DeletePeerGroupAsync(Pelratia.AdvancedServices.Behaviour.Settings.PeerGroup peerGroup, object userState) {
            if ((this.onBeginDeletePeerGroupDelegate == null)) {
                this.onBeginDeletePeerGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePeerGroup);
            }
            if ((this.onEndDeletePeerGroupDelegate == null)) {
                this.onEndDeletePeerGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePeerGroup);
            }
            if ((this.onDeletePeerGroupCompletedDelegate == null)) {
                this.onDeletePeerGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePeerGroupCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePeerGroupDelegate, new object[] {
                        peerGroup}, this.onEndDeletePeerGroupDelegate, this.onDeletePeerGroupCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards to the channel like the other Begin methods, passing driverId together with the
        /// callback and asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDrivrPeerGroupForDriver(long driverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDrivrPeerGroupForDriver(driverId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDrivrPeerGroupForDriver(System.IAsyncResult result) {
            return base.Channel.EndFetchDrivrPeerGroupForDriver(result);
        }
        
        /// <summary>
        /// Unboxes driverId as long from index 0 of the argument array that InvokeAsync hands in.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDrivrPeerGroupForDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long driverId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDrivrPeerGroupForDriver(driverId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array, the shape InvokeAsync passes on as
        /// Results.
        /// </summary>
        private object[] OnEndFetchDrivrPeerGroupForDriver(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDrivrPeerGroupForDriver(result);
            return new object[] {
                    retVal};
        }
        #endregion
    }
}
