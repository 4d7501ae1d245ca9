/*
 * Exposes the job geofence boundary and geofence exception calls of ISecureDataService as
 * event-based asynchronous operations on the client proxy. Each operation has an explicit
 * Begin/End pair that forwards to the channel, a private OnBegin that unpacks the boxed argument
 * array and calls that pair through the interface, a private OnEnd that wraps the End result for
 * the base class, and a private completion handler that turns the base class's state object into
 * the operation's Completed event. The public ...Async methods create the three delegates on first
 * use, cache them in instance fields, and pass them with the arguments to ClientBase.InvokeAsync,
 * which runs Begin, then End, then the completion callback, in that order. The array each ...Async
 * method builds must list its values in the same order, and with the same boxed types, that its
 * OnBegin reads back.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Starts a delete of a JobDefaultCustomerGeofenceRule for a company. Each of the three
        /// delegate fields is assigned only while it is still null, so the first call creates the
        /// delegates and every later call on this client reuses the same objects.
        /// </summary>
        public void DeleteJobCustomerGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance, object userState) {
            if ((this.onBeginDeleteJobCustomerGeoFenceBoundaryDelegate == null)) {
                this.onBeginDeleteJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteJobCustomerGeoFenceBoundary);
            }
            if ((this.onEndDeleteJobCustomerGeoFenceBoundaryDelegate == null)) {
                this.onEndDeleteJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteJobCustomerGeoFenceBoundary);
            }
            if ((this.onDeleteJobCustomerGeoFenceBoundaryCompletedDelegate == null)) {
                this.onDeleteJobCustomerGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobCustomerGeoFenceBoundaryCompleted);
            }
            // InvokeAsync receives the argument array, the begin and end delegates, the completion
            // callback and userState. companyId is boxed at index 0 and instance sits at index 1,
            // and the begin handler has to read them in that order. userState comes back as
            // UserState on the completion args, which lets a caller tell overlapping calls apart.
            base.InvokeAsync(this.onBeginDeleteJobCustomerGeoFenceBoundaryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteJobCustomerGeoFenceBoundaryDelegate, this.onDeleteJobCustomerGeoFenceBoundaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The EditorBrowsable setting hides this from default IntelliSense listings. As an
        /// explicit interface member it can be called only through an ISecureDataService reference,
        /// and it passes the company id, callback and state straight to the channel proxy and
        /// returns that proxy's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobCustomerGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobCustomerGeofenceBoundaryCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult that the matching Begin call returned and returns the channel's
        /// string reply to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobCustomerGeofenceBoundaryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobCustomerGeofenceBoundaryCollection(result);
        }
        
        /// <summary>
        /// Begin handler given to InvokeAsync. inValues is the array built in
        /// FetchJobCustomerGeofenceBoundaryCollectionAsync, so index 0 holds the boxed company id.
        /// The cast to the interface is required because Begin is implemented explicitly and cannot
        /// be called on this directly.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobCustomerGeofenceBoundaryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs an exact type match. A boxed int such as 42 unboxes here, but a boxed
            // long of the same value would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchJobCustomerGeofenceBoundaryCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// End handler, which InvokeAsync calls after the begin call completes. The one-element
        /// array becomes Results on the completion args, so a reply string s travels on as { s }.
        /// </summary>
        private object[] OnEndFetchJobCustomerGeofenceBoundaryCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobCustomerGeofenceBoundaryCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback. InvokeAsync posts it with an InvokeAsyncCompletedEventArgs as
        /// state, through the synchronization context captured when the call started, so UI
        /// subscribers run on that context. With no subscriber the result is dropped and nothing is
        /// raised.
        /// </summary>
        private void OnFetchJobCustomerGeofenceBoundaryCollectionCompleted(object state) {
            if ((this.FetchJobCustomerGeofenceBoundaryCollectionCompleted != null)) {
                // The cast holds because InvokeAsync always hands this type in as state. Results,
                // Error, Cancelled and UserState are passed on to the operation's own args type.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobCustomerGeofenceBoundaryCollectionCompleted(this, new FetchJobCustomerGeofenceBoundaryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so subscribers see a null UserState
        /// for calls started through it.
        /// </summary>
        public void FetchJobCustomerGeofenceBoundaryCollectionAsync(int companyId) {
            this.FetchJobCustomerGeofenceBoundaryCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// The delegates are created once and kept in fields, so repeated fetches do not bind new
        /// delegate objects each time. Any later call reuses the cached ones.
        /// </summary>
        public void FetchJobCustomerGeofenceBoundaryCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobCustomerGeofenceBoundaryCollectionDelegate == null)) {
                this.onBeginFetchJobCustomerGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobCustomerGeofenceBoundaryCollection);
            }
            if ((this.onEndFetchJobCustomerGeofenceBoundaryCollectionDelegate == null)) {
                this.onEndFetchJobCustomerGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobCustomerGeofenceBoundaryCollection);
            }
            if ((this.onFetchJobCustomerGeofenceBoundaryCollectionCompletedDelegate == null)) {
                this.onFetchJobCustomerGeofenceBoundaryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobCustomerGeofenceBoundaryCollectionCompleted);
            }
            // The one-element array holds companyId boxed as int at index 0, which is exactly what
            // OnBeginFetchJobCustomerGeofenceBoundaryCollection unboxes.
            base.InvokeAsync(this.onBeginFetchJobCustomerGeofenceBoundaryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobCustomerGeofenceBoundaryCollectionDelegate, this.onFetchJobCustomerGeofenceBoundaryCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for a single standard-address boundary, keyed by a company id and a long
        /// id. Both values go to the channel in the same order they arrive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobStandardAddressGeoFenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStandardAddressGeoFenceBoundary(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginFetchJobStandardAddressGeoFenceBoundary. It
        /// returns the channel's string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStandardAddressGeoFenceBoundary(result);
        }
        
        /// <summary>
        /// Reads the array by position: index 0 as int companyId and index 1 as long id. For
        /// companyId 5 and id 12, FetchJobStandardAddressGeoFenceBoundaryAsync builds { 5, 12L },
        /// and both unboxings succeed because the method's parameter types already fixed the boxed
        /// types.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStandardAddressGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobStandardAddressGeoFenceBoundary(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array, which InvokeAsync passes on as Results.
        /// </summary>
        private object[] OnEndFetchJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobStandardAddressGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobStandardAddressGeoFenceBoundaryCompleted only when it has a subscriber. A
        /// failure or cancellation of the call reaches subscribers through Error and Cancelled on
        /// the args, not as an exception thrown here.
        /// </summary>
        private void OnFetchJobStandardAddressGeoFenceBoundaryCompleted(object state) {
            if ((this.FetchJobStandardAddressGeoFenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStandardAddressGeoFenceBoundaryCompleted(this, new FetchJobStandardAddressGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchJobStandardAddressGeoFenceBoundaryAsync(int companyId, long id) {
            this.FetchJobStandardAddressGeoFenceBoundaryAsync(companyId, id, null);
        }
        
        /// <summary>
        /// The delegates are created lazily and cached per client instance, the same scheme the
        /// other operations use.
        /// </summary>
        public void FetchJobStandardAddressGeoFenceBoundaryAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onBeginFetchJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobStandardAddressGeoFenceBoundary);
            }
            if ((this.onEndFetchJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onEndFetchJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobStandardAddressGeoFenceBoundary);
            }
            if ((this.onFetchJobStandardAddressGeoFenceBoundaryCompletedDelegate == null)) {
                this.onFetchJobStandardAddressGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStandardAddressGeoFenceBoundaryCompleted);
            }
            // companyId goes at index 0 and id at index 1. Swapping them would make the int
            // unboxing in the begin handler fail on the boxed long.
            base.InvokeAsync(this.onBeginFetchJobStandardAddressGeoFenceBoundaryDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchJobStandardAddressGeoFenceBoundaryDelegate, this.onFetchJobStandardAddressGeoFenceBoundaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the company id and the rule instance to the channel as given, including a null
        /// instance, with no checks on this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveJobStandardAddressGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobStandardAddressGeoFenceBoundary(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the channel produces for the save. A fault raised by the channel
        /// passes through this method unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndSaveJobStandardAddressGeoFenceBoundary(result);
        }
        
        /// <summary>
        /// The second element is cast to JobStandardAddressGeofenceRule. A null element casts to
        /// null without error, while an element of any other type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobStandardAddressGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance = ((Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJobStandardAddressGeoFenceBoundary(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the save reply as the single entry of Results for the completion handler.
        /// </summary>
        private object[] OnEndSaveJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveJobStandardAddressGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveJobStandardAddressGeoFenceBoundaryCompletedEventArgs from the base args only
        /// when a handler is attached. Otherwise the completion is ignored.
        /// </summary>
        private void OnSaveJobStandardAddressGeoFenceBoundaryCompleted(object state) {
            if ((this.SaveJobStandardAddressGeoFenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobStandardAddressGeoFenceBoundaryCompleted(this, new SaveJobStandardAddressGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState. It passes null, so UserState on the completion args is null.
        /// </summary>
        public void SaveJobStandardAddressGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance) {
            this.SaveJobStandardAddressGeoFenceBoundaryAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Fills each missing delegate field before the call, so InvokeAsync never receives a null
        /// begin, end or completion delegate.
        /// </summary>
        public void SaveJobStandardAddressGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance, object userState) {
            if ((this.onBeginSaveJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onBeginSaveJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobStandardAddressGeoFenceBoundary);
            }
            if ((this.onEndSaveJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onEndSaveJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobStandardAddressGeoFenceBoundary);
            }
            if ((this.onSaveJobStandardAddressGeoFenceBoundaryCompletedDelegate == null)) {
                this.onSaveJobStandardAddressGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobStandardAddressGeoFenceBoundaryCompleted);
            }
            // Argument order is companyId, then instance, mirroring the casts in
            // OnBeginSaveJobStandardAddressGeoFenceBoundary.
            base.InvokeAsync(this.onBeginSaveJobStandardAddressGeoFenceBoundaryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJobStandardAddressGeoFenceBoundaryDelegate, this.onSaveJobStandardAddressGeoFenceBoundaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for deleting a standard-address rule. It takes the same arguments as the
        /// save and forwards them unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteJobStandardAddressGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobStandardAddressGeoFenceBoundary(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The delete has no reply, so End only completes the call. Any exception the channel
        /// throws here propagates to the caller, and InvokeAsync reports such an exception as Error
        /// on the completion args.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            base.Channel.EndDeleteJobStandardAddressGeoFenceBoundary(result);
        }
        
        /// <summary>
        /// Unpacks companyId from index 0 and the rule from index 1 before calling the explicit
        /// Begin through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobStandardAddressGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance = ((Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteJobStandardAddressGeoFenceBoundary(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result to return, so the end handler gives InvokeAsync null. The completion
        /// handler below never reads Results, which keeps the two consistent.
        /// </summary>
        private object[] OnEndDeleteJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteJobStandardAddressGeoFenceBoundary(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteJobStandardAddressGeoFenceBoundaryCompleted when subscribed, after casting
        /// state to the base class's completion args.
        /// </summary>
        private void OnDeleteJobStandardAddressGeoFenceBoundaryCompleted(object state) {
            if ((this.DeleteJobStandardAddressGeoFenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses plain AsyncCompletedEventArgs because the delete has no result. Subscribers
                // get only Error, Cancelled and UserState.
                this.DeleteJobStandardAddressGeoFenceBoundaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null userState.
        /// </summary>
        public void DeleteJobStandardAddressGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance) {
            this.DeleteJobStandardAddressGeoFenceBoundaryAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The three delegates are bound on first use and cached.
        /// </summary>
        public void DeleteJobStandardAddressGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance, object userState) {
            if ((this.onBeginDeleteJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onBeginDeleteJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteJobStandardAddressGeoFenceBoundary);
            }
            if ((this.onEndDeleteJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onEndDeleteJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteJobStandardAddressGeoFenceBoundary);
            }
            if ((this.onDeleteJobStandardAddressGeoFenceBoundaryCompletedDelegate == null)) {
                this.onDeleteJobStandardAddressGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobStandardAddressGeoFenceBoundaryCompleted);
            }
            // The array order companyId, instance must match the positions
            // OnBeginDeleteJobStandardAddressGeoFenceBoundary reads.
            base.InvokeAsync(this.onBeginDeleteJobStandardAddressGeoFenceBoundaryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteJobStandardAddressGeoFenceBoundaryDelegate, this.onDeleteJobStandardAddressGeoFenceBoundaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for fetching all standard-address boundaries of one company. The only
        /// service argument is the company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobStandardAddressGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStandardAddressGeofenceBoundaryCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's string reply for the collection fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobStandardAddressGeofenceBoundaryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStandardAddressGeofenceBoundaryCollection(result);
        }
        
        /// <summary>
        /// Index 0 is the only entry and must be a boxed int, as
        /// FetchJobStandardAddressGeofenceBoundaryCollectionAsync builds it.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStandardAddressGeofenceBoundaryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchJobStandardAddressGeofenceBoundaryCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the reply in a one-element array, which becomes Results on the completion args.
        /// </summary>
        private object[] OnEndFetchJobStandardAddressGeofenceBoundaryCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobStandardAddressGeofenceBoundaryCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState into
        /// FetchJobStandardAddressGeofenceBoundaryCollectionCompletedEventArgs, but only if a
        /// handler is attached.
        /// </summary>
        private void OnFetchJobStandardAddressGeofenceBoundaryCollectionCompleted(object state) {
            if ((this.FetchJobStandardAddressGeofenceBoundaryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStandardAddressGeofenceBoundaryCollectionCompleted(this, new FetchJobStandardAddressGeofenceBoundaryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no caller state. It passes null as userState.
        /// </summary>
        public void FetchJobStandardAddressGeofenceBoundaryCollectionAsync(int companyId) {
            this.FetchJobStandardAddressGeofenceBoundaryCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates missing delegates once and reuses them for every later collection fetch on this
        /// client.
        /// </summary>
        public void FetchJobStandardAddressGeofenceBoundaryCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobStandardAddressGeofenceBoundaryCollectionDelegate == null)) {
                this.onBeginFetchJobStandardAddressGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobStandardAddressGeofenceBoundaryCollection);
            }
            if ((this.onEndFetchJobStandardAddressGeofenceBoundaryCollectionDelegate == null)) {
                this.onEndFetchJobStandardAddressGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobStandardAddressGeofenceBoundaryCollection);
            }
            if ((this.onFetchJobStandardAddressGeofenceBoundaryCollectionCompletedDelegate == null)) {
                this.onFetchJobStandardAddressGeofenceBoundaryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStandardAddressGeofenceBoundaryCollectionCompleted);
            }
            // Boxes companyId alone at index 0 for the begin handler.
            base.InvokeAsync(this.onBeginFetchJobStandardAddressGeofenceBoundaryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobStandardAddressGeofenceBoundaryCollectionDelegate, this.onFetchJobStandardAddressGeofenceBoundaryCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for fetching a company's customer geofence exceptions. It forwards the
        /// company id, callback and state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobCustomerGeofenceExceptions(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobCustomerGeofenceExceptions(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply from the channel for the exceptions fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobCustomerGeofenceExceptions(System.IAsyncResult result) {
            return base.Channel.EndFetchJobCustomerGeofenceExceptions(result);
        }
        
        /// <summary>
        /// Reads the boxed int company id at index 0. A different boxed numeric type there would
        /// fail to unbox.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobCustomerGeofenceExceptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchJobCustomerGeofenceExceptions(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns { reply } so that the completion handler can pass it on as Results.
        /// </summary>
        private object[] OnEndFetchJobCustomerGeofenceExceptions(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobCustomerGeofenceExceptions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobCustomerGeofenceExceptionsCompleted when subscribed. An exception from
        /// the End step arrives here as Error and is not rethrown.
        /// </summary>
        private void OnFetchJobCustomerGeofenceExceptionsCompleted(object state) {
            if ((this.FetchJobCustomerGeofenceExceptionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobCustomerGeofenceExceptionsCompleted(this, new FetchJobCustomerGeofenceExceptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void FetchJobCustomerGeofenceExceptionsAsync(int companyId) {
            this.FetchJobCustomerGeofenceExceptionsAsync(companyId, null);
        }
        
        /// <summary>
        /// Binds the begin, end and completion delegates on the first call and keeps them for
        /// reuse.
        /// </summary>
        public void FetchJobCustomerGeofenceExceptionsAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobCustomerGeofenceExceptionsDelegate == null)) {
                this.onBeginFetchJobCustomerGeofenceExceptionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobCustomerGeofenceExceptions);
            }
            if ((this.onEndFetchJobCustomerGeofenceExceptionsDelegate == null)) {
                this.onEndFetchJobCustomerGeofenceExceptionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobCustomerGeofenceExceptions);
            }
            if ((this.onFetchJobCustomerGeofenceExceptionsCompletedDelegate == null)) {
                this.onFetchJobCustomerGeofenceExceptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobCustomerGeofenceExceptionsCompleted);
            }
            // Single-entry array holding the boxed companyId at index 0.
            base.InvokeAsync(this.onBeginFetchJobCustomerGeofenceExceptionsDelegate, new object[] {
                        companyId}, this.onEndFetchJobCustomerGeofenceExceptionsDelegate, this.onFetchJobCustomerGeofenceExceptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for saving one JobGeofenceException for a company. The instance is
        /// forwarded to the channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveJobCustomerGeofenceException(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobCustomerGeofenceException(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply the channel produces for the save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveJobCustomerGeofenceException(System.IAsyncResult result) {
            return base.Channel.EndSaveJobCustomerGeofenceException(result);
        }
        
        /// <summary>
        /// Casts index 0 to int and index 1 to JobGeofenceException. A null exception instance
        /// passes through as null, and any other type in slot 1 throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobCustomerGeofenceException(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceException)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJobCustomerGeofenceException(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save reply as the sole element of Results.
        /// </summary>
        private object[] OnEndSaveJobCustomerGeofenceException(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveJobCustomerGeofenceException(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Creates SaveJobCustomerGeofenceExceptionCompletedEventArgs from the base args and raises
        /// the event, but only if someone listens.
        /// </summary>
        private void OnSaveJobCustomerGeofenceExceptionCompleted(object state) {
            if ((this.SaveJobCustomerGeofenceExceptionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobCustomerGeofenceExceptionCompleted(this, new SaveJobCustomerGeofenceExceptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies null as userState.
        /// </summary>
        public void SaveJobCustomerGeofenceExceptionAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance) {
            this.SaveJobCustomerGeofenceExceptionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Creates each delegate only while its field is null, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void SaveJobCustomerGeofenceExceptionAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance, object userState) {
            if ((this.onBeginSaveJobCustomerGeofenceExceptionDelegate == null)) {
                this.onBeginSaveJobCustomerGeofenceExceptionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobCustomerGeofenceException);
            }
            if ((this.onEndSaveJobCustomerGeofenceExceptionDelegate == null)) {
                this.onEndSaveJobCustomerGeofenceExceptionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobCustomerGeofenceException);
            }
            if ((this.onSaveJobCustomerGeofenceExceptionCompletedDelegate == null)) {
                this.onSaveJobCustomerGeofenceExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobCustomerGeofenceExceptionCompleted);
            }
            // Array order companyId, instance matches the casts in
            // OnBeginSaveJobCustomerGeofenceException.
            base.InvokeAsync(this.onBeginSaveJobCustomerGeofenceExceptionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJobCustomerGeofenceExceptionDelegate, this.onSaveJobCustomerGeofenceExceptionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for deleting one JobGeofenceException. It takes the same arguments as the
        /// save and passes them straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteJobCustomerGeofenceException(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobCustomerGeofenceException(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The delete returns nothing, so this End only finishes the call and lets any channel
        /// exception propagate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteJobCustomerGeofenceException(System.IAsyncResult result) {
            base.Channel.EndDeleteJobCustomerGeofenceException(result);
        }
        
        /// <summary>
        /// Unpacks the company id from index 0 and the exception instance from index 1, in the
        /// order the Async method stores them.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobCustomerGeofenceException(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceException)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteJobCustomerGeofenceException(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the delete has no result, and the completion handler for this
        /// operation does not read Results.
        /// </summary>
        private object[] OnEndDeleteJobCustomerGeofenceException(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteJobCustomerGeofenceException(result);
            return null;
        }
        
        /// <summary>
        /// Converts the state to the base completion args and raises
        /// DeleteJobCustomerGeofenceExceptionCompleted when subscribed.
        /// </summary>
        private void OnDeleteJobCustomerGeofenceExceptionCompleted(object state) {
            if ((this.DeleteJobCustomerGeofenceExceptionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // With no reply to carry, plain AsyncCompletedEventArgs is enough, holding only
                // Error, Cancelled and UserState.
                this.DeleteJobCustomerGeofenceExceptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null userState.
        /// </summary>
        public void DeleteJobCustomerGeofenceExceptionAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance) {
            this.DeleteJobCustomerGeofenceExceptionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The begin, end and completion delegates for this delete are created on first use and
        /// cached in their fields.
        /// </summary>
        public void DeleteJobCustomerGeofenceExceptionAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceException instance, object userState) {
            if ((this.onBeginDeleteJobCustomerGeofenceExceptionDelegate == null)) {
                this.onBeginDeleteJobCustomerGeofenceExceptionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteJobCustomerGeofenceException);
            }
            if ((this.onEndDeleteJobCustomerGeofenceExceptionDelegate == null)) {
                this.onEndDeleteJobCustomerGeofenceExceptionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteJobCustomerGeofenceException);
            }
            if ((this.onDeleteJobCustomerGeofenceExceptionCompletedDelegate == null)) {
                this.onDeleteJobCustomerGeofenceExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobCustomerGeofenceExceptionCompleted);
            }
            // companyId goes first and instance second, the order
            // OnBeginDeleteJobCustomerGeofenceException reads them.
            base.InvokeAsync(this.onBeginDeleteJobCustomerGeofenceExceptionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteJobCustomerGeofenceExceptionDelegate, this.onDeleteJobCustomerGeofenceExceptionCompletedDelegate, userState);
        }
    }
}
