/*
 * Exposes geofence-boundary and location-fetch operations of a remote service in two forms:
 * explicit Begin/End interface members that forward to the WCF channel, and event-based XxxAsync
 * methods built on ClientBase.InvokeAsync. An XxxAsync call packs its arguments into an object
 * array and hands three cached delegates to InvokeAsync. ClientBase calls the OnBegin delegate,
 * which unpacks the array by position and starts the channel call. When that call finishes,
 * ClientBase calls the OnEnd delegate to collect the return value. It then posts the OnCompleted
 * delegate, which raises the matching public Completed event. Every operation except the delete
 * returns a string.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// ClientBase calls this with the exact array built in
        /// FetchLocationIndexCollectionForCompanyAsync, so each index must match that array's
        /// order. For example, a call with (12, true, false, 3) arrives as inValues {12, true,
        /// false, 3}, giving companyId 12, fetchOnlyFavorites true, excludeGlobalFences false and
        /// type 3.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationIndexCollectionForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type, so reordering the array in the Async method
            // would throw InvalidCastException here rather than silently mixing up values.
            int companyId = ((int)(inValues[0]));
            bool fetchOnlyFavorites = ((bool)(inValues[1]));
            bool excludeGlobalFences = ((bool)(inValues[2]));
            int type = ((int)(inValues[3]));
            // The cast reaches the interface implementation of Begin, because explicitly
            // implemented interface members can only be called through the interface type.
            return ((ISecureDataService)(this)).BeginFetchLocationIndexCollectionForCompany(companyId, fetchOnlyFavorites, excludeGlobalFences, type, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single string result in a one-element array, which ClientBase later exposes as
        /// Results on the completion arguments. If End throws, for example because of a fault or a
        /// communication error, ClientBase catches the exception and reports it as Error in the
        /// completed event, so the XxxAsync caller never sees it thrown.
        /// </summary>
        private object[] OnEndFetchLocationIndexCollectionForCompany(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationIndexCollectionForCompany(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// ClientBase posts this through the SendOrPostCallback delegate, on the synchronization
        /// context that was current when InvokeAsync was called, such as a UI thread. If nothing is
        /// subscribed to the event, the result and any error are dropped without notice.
        /// </summary>
        private void OnFetchLocationIndexCollectionForCompanyCompleted(object state) {
            if ((this.FetchLocationIndexCollectionForCompanyCompleted != null)) {
                // ClientBase always passes its own InvokeAsyncCompletedEventArgs as the state, so
                // this cast cannot fail for callbacks queued by InvokeAsync.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array returned by OnEndFetchLocationIndexCollectionForCompany.
                // The typed event arguments carry it along with the error, cancellation flag and
                // the caller's user state.
                this.FetchLocationIndexCollectionForCompanyCompleted(this, new FetchLocationIndexCollectionForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null user state, so a handler cannot tell overlapping
        /// calls apart by UserState.
        /// </summary>
        public void FetchLocationIndexCollectionForCompanyAsync(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type) {
            this.FetchLocationIndexCollectionForCompanyAsync(companyId, fetchOnlyFavorites, excludeGlobalFences, type, null);
        }

        /// <summary>
        /// Returns as soon as the call has been queued. The result comes only through
        /// FetchLocationIndexCollectionForCompanyCompleted.
        /// </summary>
        public void FetchLocationIndexCollectionForCompanyAsync(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, object userState) {
            // Each of the three delegates is created on first use and stored in a field on this
            // client instance. Later calls reuse the stored delegates instead of allocating new
            // ones.
            if ((this.onBeginFetchLocationIndexCollectionForCompanyDelegate == null)) {
                this.onBeginFetchLocationIndexCollectionForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationIndexCollectionForCompany);
            }
            if ((this.onEndFetchLocationIndexCollectionForCompanyDelegate == null)) {
                this.onEndFetchLocationIndexCollectionForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationIndexCollectionForCompany);
            }
            if ((this.onFetchLocationIndexCollectionForCompanyCompletedDelegate == null)) {
                this.onFetchLocationIndexCollectionForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationIndexCollectionForCompanyCompleted);
            }
            // The array order here is the contract with
            // OnBeginFetchLocationIndexCollectionForCompany. Index 0 is companyId, 1 is
            // fetchOnlyFavorites, 2 is excludeGlobalFences and 3 is type.
            base.InvokeAsync(this.onBeginFetchLocationIndexCollectionForCompanyDelegate, new object[] {
                        companyId,
                        fetchOnlyFavorites,
                        excludeGlobalFences,
                        type}, this.onEndFetchLocationIndexCollectionForCompanyDelegate, this.onFetchLocationIndexCollectionForCompanyCompletedDelegate, userState);
        }

        /// <summary>
        /// The EditorBrowsable Advanced attribute keeps this Begin member out of normal
        /// IntelliSense listings, so callers are steered to the Async method. This member only
        /// forwards the four filter values and the callback to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationWithBoundariesViewItemCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the ClientBase proxy for ISecureDataService, so the request is
            // serialized and sent from there.
            return base.Channel.BeginFetchLocationWithBoundariesViewItemCollectionForCompany(companyId, fetchOnlyFavorites, excludeGlobalFences, type, callback, asyncState);
        }

        /// <summary>
        /// This must be called with the IAsyncResult returned by the matching Begin. It blocks
        /// until the reply is available and returns the service's string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationWithBoundariesViewItemCollectionForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationWithBoundariesViewItemCollectionForCompany(result);
        }

        /// <summary>
        /// Same positional unpacking as the index-collection operation, with the same four values
        /// in the same order: companyId, fetchOnlyFavorites, excludeGlobalFences, type.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationWithBoundariesViewItemCollectionForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            bool fetchOnlyFavorites = ((bool)(inValues[1]));
            bool excludeGlobalFences = ((bool)(inValues[2]));
            int type = ((int)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchLocationWithBoundariesViewItemCollectionForCompany(companyId, fetchOnlyFavorites, excludeGlobalFences, type, callback, asyncState);
        }

        /// <summary>
        /// Turns the string from End into Results[0] for
        /// FetchLocationWithBoundariesViewItemCollectionForCompanyCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchLocationWithBoundariesViewItemCollectionForCompany(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationWithBoundariesViewItemCollectionForCompany(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the captured synchronization context. Without a subscriber, the completion is
        /// discarded.
        /// </summary>
        private void OnFetchLocationWithBoundariesViewItemCollectionForCompanyCompleted(object state) {
            if ((this.FetchLocationWithBoundariesViewItemCollectionForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationWithBoundariesViewItemCollectionForCompanyCompleted(this, new FetchLocationWithBoundariesViewItemCollectionForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void FetchLocationWithBoundariesViewItemCollectionForCompanyAsync(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type) {
            this.FetchLocationWithBoundariesViewItemCollectionForCompanyAsync(companyId, fetchOnlyFavorites, excludeGlobalFences, type, null);
        }

        /// <summary>
        /// Starts the boundaries view-item fetch without blocking. The outcome arrives only through
        /// FetchLocationWithBoundariesViewItemCollectionForCompanyCompleted.
        /// </summary>
        public void FetchLocationWithBoundariesViewItemCollectionForCompanyAsync(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, object userState) {
            if ((this.onBeginFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate == null)) {
                this.onBeginFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationWithBoundariesViewItemCollectionForCompany);
            }
            if ((this.onEndFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate == null)) {
                this.onEndFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationWithBoundariesViewItemCollectionForCompany);
            }
            if ((this.onFetchLocationWithBoundariesViewItemCollectionForCompanyCompletedDelegate == null)) {
                this.onFetchLocationWithBoundariesViewItemCollectionForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationWithBoundariesViewItemCollectionForCompanyCompleted);
            }
            // Array positions 0 to 3 must match the indices read in
            // OnBeginFetchLocationWithBoundariesViewItemCollectionForCompany.
            base.InvokeAsync(this.onBeginFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate, new object[] {
                        companyId,
                        fetchOnlyFavorites,
                        excludeGlobalFences,
                        type}, this.onEndFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate, this.onFetchLocationWithBoundariesViewItemCollectionForCompanyCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a company id and a single long Id, and forwards both unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationGeofenceBoundary(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
            // The AsyncCallback and asyncState come from ClientBase when this is reached through
            // FetchLocationGeofenceBoundaryAsync, and from the caller when it is used directly.
            return base.Channel.BeginFetchLocationGeofenceBoundary(companyId, Id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationGeofenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationGeofenceBoundary(result);
        }

        /// <summary>
        /// inValues comes from FetchLocationGeofenceBoundaryAsync as {companyId, Id}.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationGeofenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing as long works even when a caller writes an int literal. For example,
            // FetchLocationGeofenceBoundaryAsync(7, 42) converts 42 to long at the call site
            // before boxing, so inValues[1] holds a boxed long 42.
            long Id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchLocationGeofenceBoundary(companyId, Id, callback, asyncState);
        }

        /// <summary>
        /// Packs End's string as the only element of Results.
        /// </summary>
        private object[] OnEndFetchLocationGeofenceBoundary(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationGeofenceBoundary(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Turns the ClientBase completion state into
        /// FetchLocationGeofenceBoundaryCompletedEventArgs. It does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnFetchLocationGeofenceBoundaryCompleted(object state) {
            if ((this.FetchLocationGeofenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationGeofenceBoundaryCompleted(this, new FetchLocationGeofenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state, which passes null.
        /// </summary>
        public void FetchLocationGeofenceBoundaryAsync(int companyId, long Id) {
            this.FetchLocationGeofenceBoundaryAsync(companyId, Id, null);
        }

        /// <summary>
        /// Creates the three delegates once per client and queues the fetch. It returns before the
        /// service replies.
        /// </summary>
        public void FetchLocationGeofenceBoundaryAsync(int companyId, long Id, object userState) {
            if ((this.onBeginFetchLocationGeofenceBoundaryDelegate == null)) {
                this.onBeginFetchLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationGeofenceBoundary);
            }
            if ((this.onEndFetchLocationGeofenceBoundaryDelegate == null)) {
                this.onEndFetchLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationGeofenceBoundary);
            }
            if ((this.onFetchLocationGeofenceBoundaryCompletedDelegate == null)) {
                this.onFetchLocationGeofenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationGeofenceBoundaryCompleted);
            }
            // Two elements, companyId then Id, read back at indices 0 and 1 by
            // OnBeginFetchLocationGeofenceBoundary.
            base.InvokeAsync(this.onBeginFetchLocationGeofenceBoundaryDelegate, new object[] {
                        companyId,
                        Id}, this.onEndFetchLocationGeofenceBoundaryDelegate, this.onFetchLocationGeofenceBoundaryCompletedDelegate, userState);
        }

        /// <summary>
        /// Keyed by company and locationId rather than by a boundary Id. It forwards both values to
        /// the channel as they are.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationGeofenceBoundaries(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationGeofenceBoundaries(companyId, locationId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationGeofenceBoundaries(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationGeofenceBoundaries(result);
        }

        /// <summary>
        /// Reads companyId at index 0 and locationId as a long at index 1, in the order
        /// FetchLocationGeofenceBoundariesAsync stores them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationGeofenceBoundaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long locationId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchLocationGeofenceBoundaries(companyId, locationId, callback, asyncState);
        }

        /// <summary>
        /// The returned array becomes Results for
        /// FetchLocationGeofenceBoundariesCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchLocationGeofenceBoundaries(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationGeofenceBoundaries(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Delivered through the posted callback. An unsubscribed event means the reply, including
        /// any error, is ignored.
        /// </summary>
        private void OnFetchLocationGeofenceBoundariesCompleted(object state) {
            if ((this.FetchLocationGeofenceBoundariesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationGeofenceBoundariesCompleted(this, new FetchLocationGeofenceBoundariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchLocationGeofenceBoundariesAsync(int companyId, long locationId) {
            this.FetchLocationGeofenceBoundariesAsync(companyId, locationId, null);
        }

        /// <summary>
        /// Queues the request and returns at once. The three delegate fields are filled on the
        /// first call only.
        /// </summary>
        public void FetchLocationGeofenceBoundariesAsync(int companyId, long locationId, object userState) {
            if ((this.onBeginFetchLocationGeofenceBoundariesDelegate == null)) {
                this.onBeginFetchLocationGeofenceBoundariesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationGeofenceBoundaries);
            }
            if ((this.onEndFetchLocationGeofenceBoundariesDelegate == null)) {
                this.onEndFetchLocationGeofenceBoundariesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationGeofenceBoundaries);
            }
            if ((this.onFetchLocationGeofenceBoundariesCompletedDelegate == null)) {
                this.onFetchLocationGeofenceBoundariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationGeofenceBoundariesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationGeofenceBoundariesDelegate, new object[] {
                        companyId,
                        locationId}, this.onEndFetchLocationGeofenceBoundariesDelegate, this.onFetchLocationGeofenceBoundariesCompletedDelegate, userState);
        }

        /// <summary>
        /// Has the same parameter shape as BeginFetchLocationGeofenceBoundaries but calls a
        /// separate channel operation, BeginFetchLocationGeofenceBoundariesByLocation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationGeofenceBoundariesByLocation(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationGeofenceBoundariesByLocation(companyId, locationId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationGeofenceBoundariesByLocation(result);
        }

        /// <summary>
        /// Unpacks {companyId, locationId} built by FetchLocationGeofenceBoundariesByLocationAsync.
        /// Index 1 must hold a boxed long.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationGeofenceBoundariesByLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long locationId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchLocationGeofenceBoundariesByLocation(companyId, locationId, callback, asyncState);
        }

        /// <summary>
        /// The string from End becomes Results[0].
        /// </summary>
        private object[] OnEndFetchLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationGeofenceBoundariesByLocation(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchLocationGeofenceBoundariesByLocationCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OnFetchLocationGeofenceBoundariesByLocationCompleted(object state) {
            if ((this.FetchLocationGeofenceBoundariesByLocationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationGeofenceBoundariesByLocationCompleted(this, new FetchLocationGeofenceBoundariesByLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchLocationGeofenceBoundariesByLocationAsync(int companyId, long locationId) {
            this.FetchLocationGeofenceBoundariesByLocationAsync(companyId, locationId, null);
        }

        /// <summary>
        /// Non-blocking entry point. The result comes back through
        /// FetchLocationGeofenceBoundariesByLocationCompleted on the captured context.
        /// </summary>
        public void FetchLocationGeofenceBoundariesByLocationAsync(int companyId, long locationId, object userState) {
            if ((this.onBeginFetchLocationGeofenceBoundariesByLocationDelegate == null)) {
                this.onBeginFetchLocationGeofenceBoundariesByLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationGeofenceBoundariesByLocation);
            }
            if ((this.onEndFetchLocationGeofenceBoundariesByLocationDelegate == null)) {
                this.onEndFetchLocationGeofenceBoundariesByLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationGeofenceBoundariesByLocation);
            }
            if ((this.onFetchLocationGeofenceBoundariesByLocationCompletedDelegate == null)) {
                this.onFetchLocationGeofenceBoundariesByLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationGeofenceBoundariesByLocationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationGeofenceBoundariesByLocationDelegate, new object[] {
                        companyId,
                        locationId}, this.onEndFetchLocationGeofenceBoundariesByLocationDelegate, this.onFetchLocationGeofenceBoundariesByLocationCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a collection of location ids instead of a single id, and passes the collection
        /// object straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationGeofenceBoundariesByLocationRange(int companyId, System.Collections.ObjectModel.ObservableCollection<long> locationIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationGeofenceBoundariesByLocationRange(companyId, locationIds, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationGeofenceBoundariesByLocationRange(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationGeofenceBoundariesByLocationRange(result);
        }

        /// <summary>
        /// inValues[1] holds a reference to the caller's own ObservableCollection, not a snapshot.
        /// A null collection passes the cast unchanged and reaches the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationGeofenceBoundariesByLocationRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<long> locationIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchLocationGeofenceBoundariesByLocationRange(companyId, locationIds, callback, asyncState);
        }

        /// <summary>
        /// Wraps End's string as the single element of Results.
        /// </summary>
        private object[] OnEndFetchLocationGeofenceBoundariesByLocationRange(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationGeofenceBoundariesByLocationRange(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Turns the ClientBase completion state into
        /// FetchLocationGeofenceBoundariesByLocationRangeCompletedEventArgs.
        /// </summary>
        private void OnFetchLocationGeofenceBoundariesByLocationRangeCompleted(object state) {
            if ((this.FetchLocationGeofenceBoundariesByLocationRangeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationGeofenceBoundariesByLocationRangeCompleted(this, new FetchLocationGeofenceBoundariesByLocationRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchLocationGeofenceBoundariesByLocationRangeAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> locationIds) {
            this.FetchLocationGeofenceBoundariesByLocationRangeAsync(companyId, locationIds, null);
        }

        /// <summary>
        /// Stores the collection reference in the argument array. Edits the caller makes to it
        /// before the begin step runs are therefore visible to that step.
        /// </summary>
        public void FetchLocationGeofenceBoundariesByLocationRangeAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> locationIds, object userState) {
            if ((this.onBeginFetchLocationGeofenceBoundariesByLocationRangeDelegate == null)) {
                this.onBeginFetchLocationGeofenceBoundariesByLocationRangeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationGeofenceBoundariesByLocationRange);
            }
            if ((this.onEndFetchLocationGeofenceBoundariesByLocationRangeDelegate == null)) {
                this.onEndFetchLocationGeofenceBoundariesByLocationRangeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationGeofenceBoundariesByLocationRange);
            }
            if ((this.onFetchLocationGeofenceBoundariesByLocationRangeCompletedDelegate == null)) {
                this.onFetchLocationGeofenceBoundariesByLocationRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationGeofenceBoundariesByLocationRangeCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationGeofenceBoundariesByLocationRangeDelegate, new object[] {
                        companyId,
                        locationIds}, this.onEndFetchLocationGeofenceBoundariesByLocationRangeDelegate, this.onFetchLocationGeofenceBoundariesByLocationRangeCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a LocationGeofenceBoundary object for the given company and returns a string from
        /// End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveLocationGeofenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationGeofenceBoundary(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveLocationGeofenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationGeofenceBoundary(result);
        }

        /// <summary>
        /// Casting a reference type lets a null instance through unchanged, so the channel receives
        /// whatever the caller passed to SaveLocationGeofenceBoundaryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationGeofenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance = ((Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveLocationGeofenceBoundary(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The string reply becomes Results[0] for SaveLocationGeofenceBoundaryCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveLocationGeofenceBoundary(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveLocationGeofenceBoundary(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Handlers learn of success or failure only through this event, because the Async call
        /// itself never throws service errors.
        /// </summary>
        private void OnSaveLocationGeofenceBoundaryCompleted(object state) {
            if ((this.SaveLocationGeofenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationGeofenceBoundaryCompleted(this, new SaveLocationGeofenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveLocationGeofenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance) {
            this.SaveLocationGeofenceBoundaryAsync(companyId, instance, null);
        }

        /// <summary>
        /// Queues the save and returns before the service replies. The order {companyId, instance}
        /// must match OnBeginSaveLocationGeofenceBoundary.
        /// </summary>
        public void SaveLocationGeofenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance, object userState) {
            if ((this.onBeginSaveLocationGeofenceBoundaryDelegate == null)) {
                this.onBeginSaveLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveLocationGeofenceBoundary);
            }
            if ((this.onEndSaveLocationGeofenceBoundaryDelegate == null)) {
                this.onEndSaveLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveLocationGeofenceBoundary);
            }
            if ((this.onSaveLocationGeofenceBoundaryCompletedDelegate == null)) {
                this.onSaveLocationGeofenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationGeofenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLocationGeofenceBoundaryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveLocationGeofenceBoundaryDelegate, this.onSaveLocationGeofenceBoundaryCompletedDelegate, userState);
        }

        /// <summary>
        /// The delete operation's End returns nothing, unlike the other operations in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteLocationGeofenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLocationGeofenceBoundary(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteLocationGeofenceBoundary(System.IAsyncResult result) {
            // Still has to be called, because it completes the exchange and rethrows any failure
            // from the channel.
            base.Channel.EndDeleteLocationGeofenceBoundary(result);
        }

        private System.IAsyncResult OnBeginDeleteLocationGeofenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance = ((Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteLocationGeofenceBoundary(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Returns null because there is no value to carry. A failure in End is still reported to
        /// ClientBase as an error.
        /// </summary>
        private object[] OnEndDeleteLocationGeofenceBoundary(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteLocationGeofenceBoundary(result);
            return null;
        }

        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, so handlers get Error, Cancelled and UserState but
        /// no result.
        /// </summary>
        private void OnDeleteLocationGeofenceBoundaryCompleted(object state) {
            if ((this.DeleteLocationGeofenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLocationGeofenceBoundaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteLocationGeofenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance) {
            this.DeleteLocationGeofenceBoundaryAsync(companyId, instance, null);
        }

        /// <summary>
        /// Non-blocking delete. Completion is signalled only through
        /// DeleteLocationGeofenceBoundaryCompleted.
        /// </summary>
        public void DeleteLocationGeofenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance, object userState) {
            if ((this.onBeginDeleteLocationGeofenceBoundaryDelegate == null)) {
                this.onBeginDeleteLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteLocationGeofenceBoundary);
            }
            if ((this.onEndDeleteLocationGeofenceBoundaryDelegate == null)) {
                this.onEndDeleteLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteLocationGeofenceBoundary);
            }
            if ((this.onDeleteLocationGeofenceBoundaryCompletedDelegate == null)) {
                this.onDeleteLocationGeofenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLocationGeofenceBoundaryCompleted);
            }
            // Array order companyId then instance, read back at the same indices by
            // OnBeginDeleteLocationGeofenceBoundary.
            base.InvokeAsync(this.onBeginDeleteLocationGeofenceBoundaryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteLocationGeofenceBoundaryDelegate, this.onDeleteLocationGeofenceBoundaryCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a company id, a latitude and longitude as doubles, and an integer radius, and
        /// forwards all four to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(int companyId, double latitude, double longitude, int radius, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(companyId, latitude, longitude, radius, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(result);
        }

        /// <summary>
        /// Expects {companyId, latitude, longitude, radius}. Indices 1 and 2 must hold boxed
        /// doubles and index 3 a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing requires a boxed double. A boxed int or float here would throw
            // InvalidCastException rather than convert.
            double latitude = ((double)(inValues[1]));
            double longitude = ((double)(inValues[2]));
            int radius = ((int)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(companyId, latitude, longitude, radius, callback, asyncState);
        }

        /// <summary>
        /// Places End's string at Results[0] for the radius-search completion arguments.
        /// </summary>
        private object[] OnEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised through the posted SendOrPostCallback like the other operations. It is skipped
        /// when no handler is attached.
        /// </summary>
        private void OnFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompleted(object state) {
            if ((this.FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into
                // FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedEventArgs.
                this.FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompleted(this, new FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
