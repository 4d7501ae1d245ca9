/*
 * Disabling warning 1591 stops the compiler from reporting missing XML doc comments on the public
 * members below. The class is an event-based asynchronous client for a WCF service: it saves and
 * deletes restricted access groups and fetches vehicle, index, tractor and trailor collections,
 * either for a given user id or "WithoutRestrictedAccess". For each operation, the public XxxAsync
 * method creates three delegates the first time and caches them, boxes its arguments into an
 * object[] and hands everything to ClientBase.InvokeAsync. InvokeAsync calls OnBeginXxx, which
 * unboxes the arguments by position and calls the explicit Begin implementation that forwards to
 * base.Channel. When the call finishes, OnEndXxx collects the result into an object[], and
 * OnXxxCompleted is posted back to raise the public event with typed arguments. The order of
 * values in each argument array must match the indices the matching OnBegin method reads.
 */
#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Completion callback for the save operation. ClientBase.InvokeAsync posts it through the
        /// SendOrPostCallback cached in the save delegate field, so it runs on the synchronization
        /// context captured when the call started, which is usually the UI thread. If no handler is
        /// subscribed, the outcome is dropped without notice, and that includes any Error from the
        /// service.
        /// </summary>
        private void OnSaveRestrictedAccessGroupCompleted(object state) {
            if ((this.SaveRestrictedAccessGroupCompleted != null)) {
                // The cast holds because the only poster of this callback is InvokeAsync, which
                // always passes its own InvokeAsyncCompletedEventArgs. Calling the method directly
                // with any other object throws InvalidCastException.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the object[] returned by the end delegate, and the typed args class
                // takes over that array. Error and Cancelled pass through unchanged, so a handler
                // must check Error before it reads the result.
                this.SaveRestrictedAccessGroupCompleted(this, new SaveRestrictedAccessGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. With null state, the completed
        /// handler cannot tell two overlapping save calls apart.
        /// </summary>
        public void SaveRestrictedAccessGroupAsync(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance) {
            this.SaveRestrictedAccessGroupAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Each of the three delegates is built once and cached in its field. Later calls reuse the
        /// same instances instead of allocating new ones.
        /// </summary>
        public void SaveRestrictedAccessGroupAsync(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance, object userState) {
            if ((this.onBeginSaveRestrictedAccessGroupDelegate == null)) {
                this.onBeginSaveRestrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveRestrictedAccessGroup);
            }
            if ((this.onEndSaveRestrictedAccessGroupDelegate == null)) {
                this.onEndSaveRestrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveRestrictedAccessGroup);
            }
            if ((this.onSaveRestrictedAccessGroupCompletedDelegate == null)) {
                this.onSaveRestrictedAccessGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRestrictedAccessGroupCompleted);
            }
            // The argument array is ordered companyId then instance, and that is the order the
            // begin handler expects by index. InvokeAsync runs the begin delegate, then the end
            // delegate when the channel call finishes, and then posts the completion delegate
            // along with userState.
            base.InvokeAsync(this.onBeginSaveRestrictedAccessGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveRestrictedAccessGroupDelegate, this.onSaveRestrictedAccessGroupCompletedDelegate, userState);
        }

        /// <summary>
        /// Advanced browsable state hides this member from default IntelliSense listings. As an
        /// explicit interface implementation, it can only be reached through an ISecureDataService
        /// reference, which is how OnBeginDeleteRetrictedAccessGroup calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteRetrictedAccessGroup(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance, System.AsyncCallback callback, object asyncState) {
            // Forwards directly to the channel proxy. The callback and asyncState pass through
            // unchanged, so the ClientBase machinery that supplied them is notified when the call
            // completes.
            return base.Channel.BeginDeleteRetrictedAccessGroup(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteRetrictedAccessGroup(System.IAsyncResult result) {
            base.Channel.EndDeleteRetrictedAccessGroup(result);
        }
        
        /// <summary>
        /// Reads the positional array built in DeleteRetrictedAccessGroupAsync: index 0 is
        /// companyId and index 1 is the group instance. If the two sides disagree on order, the
        /// casts below throw InvalidCastException at run time rather than failing at compile time.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteRetrictedAccessGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing with (int) requires the boxed value to be exactly an int. The caller boxes
            // its int parameter, so the types line up.
            int companyId = ((int)(inValues[0]));
            // A null instance passes through the reference cast without error and is sent to the
            // service as is.
            Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance = ((Pelratia.AdvancedServices.Settings.RestrictedAccessGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteRetrictedAccessGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Calls End only so that completion and any fault are observed.
        /// </summary>
        private object[] OnEndDeleteRetrictedAccessGroup(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteRetrictedAccessGroup(result);
            // Null serves as the results array because delete returns nothing, and this null
            // becomes e.Results in the completion callback.
            return null;
        }
        
        /// <summary>
        /// Completion callback for delete. It raises the event with a plain AsyncCompletedEventArgs
        /// because there is no result to carry, so e.Results is ignored here.
        /// </summary>
        private void OnDeleteRetrictedAccessGroupCompleted(object state) {
            if ((this.DeleteRetrictedAccessGroupCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState reach the handler. A handler can learn of a
                // failed delete only by checking Error.
                this.DeleteRetrictedAccessGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null user state, for callers that run one delete at a time.
        /// </summary>
        public void DeleteRetrictedAccessGroupAsync(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance) {
            this.DeleteRetrictedAccessGroupAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Three delegates are lazily cached, following the same scheme as the save path, but they
        /// point at the delete handlers.
        /// </summary>
        public void DeleteRetrictedAccessGroupAsync(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance, object userState) {
            if ((this.onBeginDeleteRetrictedAccessGroupDelegate == null)) {
                this.onBeginDeleteRetrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteRetrictedAccessGroup);
            }
            if ((this.onEndDeleteRetrictedAccessGroupDelegate == null)) {
                this.onEndDeleteRetrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteRetrictedAccessGroup);
            }
            if ((this.onDeleteRetrictedAccessGroupCompletedDelegate == null)) {
                this.onDeleteRetrictedAccessGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRetrictedAccessGroupCompleted);
            }
            // Two-element array: companyId at 0 and instance at 1, which is exactly what
            // OnBeginDeleteRetrictedAccessGroup reads.
            base.InvokeAsync(this.onBeginDeleteRetrictedAccessGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteRetrictedAccessGroupDelegate, this.onDeleteRetrictedAccessGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The "WithoutRestrictedAccess" fetch takes a company id and a fleet id but no user id.
        /// FetchVehicleCollection below additionally takes userId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleCollectionWithoutRestrictedAccess(int companyId, long fleetid, System.AsyncCallback callback, object asyncState) {
            // The fleetid goes to the channel as a long, the same width as the interface
            // signature.
            return base.Channel.BeginFetchVehicleCollectionWithoutRestrictedAccess(companyId, fleetid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            // The result arrives from the service as a single string. This class passes it on
            // unchanged and never parses it.
            return base.Channel.EndFetchVehicleCollectionWithoutRestrictedAccess(result);
        }
        
        /// <summary>
        /// Index 0 is unboxed as int and index 1 as long. For example, companyId 7 and fleetid 42
        /// are boxed as {7, 42L}, and (long)inValues[1] yields 42. If a boxed int were put at index
        /// 1, this unboxing would throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleCollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long fleetid = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchVehicleCollectionWithoutRestrictedAccess(companyId, fleetid, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string in a one-element array. InvokeAsync carries that array to the
        /// completion callback as e.Results.
        /// </summary>
        private object[] OnEndFetchVehicleCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleCollectionWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the fetch-without-restricted-access event only if someone is subscribed.
        /// Otherwise the fetched string is discarded.
        /// </summary>
        private void OnFetchVehicleCollectionWithoutRestrictedAccessCompleted(object state) {
            if ((this.FetchVehicleCollectionWithoutRestrictedAccessCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive the whole results array together with Error, Cancelled
                // and UserState, so a failed call still raises the event.
                this.FetchVehicleCollectionWithoutRestrictedAccessCompleted(this, new FetchVehicleCollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null user state on to the full overload below.
        /// </summary>
        public void FetchVehicleCollectionWithoutRestrictedAccessAsync(int companyId, long fleetid) {
            this.FetchVehicleCollectionWithoutRestrictedAccessAsync(companyId, fleetid, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completed delegates on first use, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void FetchVehicleCollectionWithoutRestrictedAccessAsync(int companyId, long fleetid, object userState) {
            if ((this.onBeginFetchVehicleCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onBeginFetchVehicleCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleCollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onEndFetchVehicleCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehicleCollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleCollectionWithoutRestrictedAccessCompletedDelegate == null)) {
                this.onFetchVehicleCollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCollectionWithoutRestrictedAccessCompleted);
            }
            // The array holds companyId then fleetid, and fleetid stays a boxed long to match the
            // unboxing in OnBeginFetchVehicleCollectionWithoutRestrictedAccess.
            base.InvokeAsync(this.onBeginFetchVehicleCollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyId,
                        fleetid}, this.onEndFetchVehicleCollectionWithoutRestrictedAccessDelegate, this.onFetchVehicleCollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This variant adds a user id after the fleet id, making three values before the callback
        /// and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleCollection(int companyId, long fleetid, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleCollection(companyId, fleetid, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleCollection(System.IAsyncResult result) {
            // The string result is passed back unchanged. Any fault from the service is thrown
            // here instead of being returned.
            return base.Channel.EndFetchVehicleCollection(result);
        }
        
        /// <summary>
        /// Three-position array. For example, companyId 3, fleetid 10 and userId 99 arrive as {3,
        /// 10L, 99L}, and indices 0, 1 and 2 are read in that order. If fleetid and userId were
        /// swapped in the builder, the call would still succeed, because both are long, but it
        /// would send the ids in the wrong roles.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long fleetid = ((long)(inValues[1]));
            long userId = ((long)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchVehicleCollection(companyId, fleetid, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single string result as element 0 of a new array for the completed event args.
        /// </summary>
        private object[] OnEndFetchVehicleCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The completion handler for FetchVehicleCollection follows the same shape as the other
        /// fetch handlers: cast the state, then raise the typed event only if a subscriber exists.
        /// </summary>
        private void OnFetchVehicleCollectionCompleted(object state) {
            if ((this.FetchVehicleCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleCollectionCompleted(this, new FetchVehicleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Overlapping calls then report with identical null
        /// UserState.
        /// </summary>
        public void FetchVehicleCollectionAsync(int companyId, long fleetid, long userId) {
            this.FetchVehicleCollectionAsync(companyId, fleetid, userId, null);
        }
        
        /// <summary>
        /// Lazily builds the three FetchVehicleCollection delegates and keeps them in fields for
        /// reuse.
        /// </summary>
        public void FetchVehicleCollectionAsync(int companyId, long fleetid, long userId, object userState) {
            if ((this.onBeginFetchVehicleCollectionDelegate == null)) {
                this.onBeginFetchVehicleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleCollection);
            }
            if ((this.onEndFetchVehicleCollectionDelegate == null)) {
                this.onEndFetchVehicleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehicleCollection);
            }
            if ((this.onFetchVehicleCollectionCompletedDelegate == null)) {
                this.onFetchVehicleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCollectionCompleted);
            }
            // The array order is companyId, fleetid, userId, which matches indices 0 to 2 in
            // OnBeginFetchVehicleCollection.
            base.InvokeAsync(this.onBeginFetchVehicleCollectionDelegate, new object[] {
                        companyId,
                        fleetid,
                        userId}, this.onEndFetchVehicleCollectionDelegate, this.onFetchVehicleCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The index collection fetch without restricted access needs only the company id. No fleet
        /// or user is involved.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleIndexCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleIndexCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleIndexCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            // Returns the service's string result as received.
            return base.Channel.EndFetchVehicleIndexCollectionWithoutRestrictedAccess(result);
        }
        
        /// <summary>
        /// Reads only index 0, so the argument array for this operation has exactly one element.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleIndexCollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchVehicleIndexCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string in a one-element results array.
        /// </summary>
        private object[] OnEndFetchVehicleIndexCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleIndexCollectionWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchVehicleIndexCollectionWithoutRestrictedAccessCompleted with typed args built
        /// from e. The call is skipped when no handler is attached.
        /// </summary>
        private void OnFetchVehicleIndexCollectionWithoutRestrictedAccessCompleted(object state) {
            if ((this.FetchVehicleIndexCollectionWithoutRestrictedAccessCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleIndexCollectionWithoutRestrictedAccessCompleted(this, new FetchVehicleIndexCollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload for the index fetch without restricted access.
        /// </summary>
        public void FetchVehicleIndexCollectionWithoutRestrictedAccessAsync(int companyId) {
            this.FetchVehicleIndexCollectionWithoutRestrictedAccessAsync(companyId, null);
        }
        
        /// <summary>
        /// Delegate fields are filled on the first call and reused afterwards.
        /// </summary>
        public void FetchVehicleIndexCollectionWithoutRestrictedAccessAsync(int companyId, object userState) {
            if ((this.onBeginFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onBeginFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleIndexCollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onEndFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehicleIndexCollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleIndexCollectionWithoutRestrictedAccessCompletedDelegate == null)) {
                this.onFetchVehicleIndexCollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleIndexCollectionWithoutRestrictedAccessCompleted);
            }
            // Single-element array holding companyId, which matches the one read in the begin
            // handler.
            base.InvokeAsync(this.onBeginFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleIndexCollectionWithoutRestrictedAccessDelegate, this.onFetchVehicleIndexCollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The user-scoped index fetch takes a company id and a user id, with no fleet id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleIndexCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleIndexCollection(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleIndexCollection(System.IAsyncResult result) {
            // The string result of the user-scoped index fetch is forwarded unchanged.
            return base.Channel.EndFetchVehicleIndexCollection(result);
        }
        
        /// <summary>
        /// Index 0 is an int and index 1 a long. For example, {5, 12L} yields companyId 5 and
        /// userId 12.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleIndexCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchVehicleIndexCollection(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string in a one-element array for e.Results.
        /// </summary>
        private object[] OnEndFetchVehicleIndexCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleIndexCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for the user-scoped index fetch. It converts the posted state and raises the
        /// typed event when a subscriber exists.
        /// </summary>
        private void OnFetchVehicleIndexCollectionCompleted(object state) {
            if ((this.FetchVehicleIndexCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleIndexCollectionCompleted(this, new FetchVehicleIndexCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies null as userState.
        /// </summary>
        public void FetchVehicleIndexCollectionAsync(int companyId, long userId) {
            this.FetchVehicleIndexCollectionAsync(companyId, userId, null);
        }
        
        /// <summary>
        /// Builds and caches the index-collection delegates on first use.
        /// </summary>
        public void FetchVehicleIndexCollectionAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchVehicleIndexCollectionDelegate == null)) {
                this.onBeginFetchVehicleIndexCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleIndexCollection);
            }
            if ((this.onEndFetchVehicleIndexCollectionDelegate == null)) {
                this.onEndFetchVehicleIndexCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehicleIndexCollection);
            }
            if ((this.onFetchVehicleIndexCollectionCompletedDelegate == null)) {
                this.onFetchVehicleIndexCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleIndexCollectionCompleted);
            }
            // The order is companyId then userId, the same two positions
            // OnBeginFetchVehicleIndexCollection reads.
            base.InvokeAsync(this.onBeginFetchVehicleIndexCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehicleIndexCollectionDelegate, this.onFetchVehicleIndexCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The tractor collection fetch without restricted access is keyed by company id alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleTractorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleTractorCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleTractorCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            // Forwards End to the channel and returns its string.
            return base.Channel.EndFetchVehicleTractorCollectionWithoutRestrictedAccess(result);
        }
        
        /// <summary>
        /// Only position 0 is used, holding the boxed int company id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleTractorCollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchVehicleTractorCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the tractor string result as the sole element of the results array.
        /// </summary>
        private object[] OnEndFetchVehicleTractorCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleTractorCollectionWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchVehicleTractorCollectionWithoutRestrictedAccessCompleted, passing through
        /// the error and cancellation flags from the posted state.
        /// </summary>
        private void OnFetchVehicleTractorCollectionWithoutRestrictedAccessCompleted(object state) {
            if ((this.FetchVehicleTractorCollectionWithoutRestrictedAccessCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleTractorCollectionWithoutRestrictedAccessCompleted(this, new FetchVehicleTractorCollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that forwards with null user state.
        /// </summary>
        public void FetchVehicleTractorCollectionWithoutRestrictedAccessAsync(int companyId) {
            this.FetchVehicleTractorCollectionWithoutRestrictedAccessAsync(companyId, null);
        }
        
        /// <summary>
        /// Lazily creates the tractor-without-restriction delegates, once each.
        /// </summary>
        public void FetchVehicleTractorCollectionWithoutRestrictedAccessAsync(int companyId, object userState) {
            if ((this.onBeginFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onBeginFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleTractorCollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onEndFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehicleTractorCollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleTractorCollectionWithoutRestrictedAccessCompletedDelegate == null)) {
                this.onFetchVehicleTractorCollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTractorCollectionWithoutRestrictedAccessCompleted);
            }
            // One-element argument array with companyId.
            base.InvokeAsync(this.onBeginFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate, this.onFetchVehicleTractorCollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The user-scoped tractor fetch takes a company id and a user id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleTractorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleTractorCollection(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleTractorCollection(System.IAsyncResult result) {
            // Returns the tractor collection string from the channel.
            return base.Channel.EndFetchVehicleTractorCollection(result);
        }
        
        /// <summary>
        /// Unboxes an int at 0 and a long at 1. For example, {2, 8L} becomes companyId 2 and userId
        /// 8.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleTractorCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchVehicleTractorCollection(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the tractor result string for the completion callback.
        /// </summary>
        private object[] OnEndFetchVehicleTractorCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleTractorCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for the user-scoped tractor fetch, raised only when a handler is registered.
        /// </summary>
        private void OnFetchVehicleTractorCollectionCompleted(object state) {
            if ((this.FetchVehicleTractorCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleTractorCollectionCompleted(this, new FetchVehicleTractorCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with null user state.
        /// </summary>
        public void FetchVehicleTractorCollectionAsync(int companyId, long userId) {
            this.FetchVehicleTractorCollectionAsync(companyId, userId, null);
        }
        
        /// <summary>
        /// Builds the tractor delegates the first time and reuses them on later calls.
        /// </summary>
        public void FetchVehicleTractorCollectionAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchVehicleTractorCollectionDelegate == null)) {
                this.onBeginFetchVehicleTractorCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleTractorCollection);
            }
            if ((this.onEndFetchVehicleTractorCollectionDelegate == null)) {
                this.onEndFetchVehicleTractorCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehicleTractorCollection);
            }
            if ((this.onFetchVehicleTractorCollectionCompletedDelegate == null)) {
                this.onFetchVehicleTractorCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTractorCollectionCompleted);
            }
            // The array order is companyId then userId, which matches
            // OnBeginFetchVehicleTractorCollection.
            base.InvokeAsync(this.onBeginFetchVehicleTractorCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehicleTractorCollectionDelegate, this.onFetchVehicleTractorCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The trailor collection fetch without restricted access is keyed by company id only.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleTrailorCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            // Passes the trailor string result through from the channel.
            return base.Channel.EndFetchVehicleTrailorCollectionWithoutRestrictedAccess(result);
        }
        
        /// <summary>
        /// Reads the single boxed int company id at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the trailor string into a one-element results array.
        /// </summary>
        private object[] OnEndFetchVehicleTrailorCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleTrailorCollectionWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted with typed args
        /// when subscribed.
        /// </summary>
        private void OnFetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted(object state) {
            if ((this.FetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted(this, new FetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null user state.
        /// </summary>
        public void FetchVehicleTrailorCollectionWithoutRestrictedAccessAsync(int companyId) {
            this.FetchVehicleTrailorCollectionWithoutRestrictedAccessAsync(companyId, null);
        }
        
        /// <summary>
        /// Caches the three trailor-without-restriction delegates on first use.
        /// </summary>
        public void FetchVehicleTrailorCollectionWithoutRestrictedAccessAsync(int companyId, object userState) {
            if ((this.onBeginFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onBeginFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleTrailorCollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onEndFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehicleTrailorCollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedDelegate == null)) {
                this.onFetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted);
            }
            // Single-element array carrying companyId into InvokeAsync.
            base.InvokeAsync(this.onBeginFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate, this.onFetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The user-scoped trailor fetch, with company id and user id forwarded to the channel
        /// together with callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleTrailorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleTrailorCollection(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the user-scoped trailor fetch and returns the string the service produced. A
        /// service fault is rethrown from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleTrailorCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleTrailorCollection(result);
        }
    }
}

#pragma warning restore 1591
