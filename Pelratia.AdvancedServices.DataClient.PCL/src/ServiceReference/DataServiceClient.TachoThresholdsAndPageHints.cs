/*
 * Wraps remote data-service operations on tacho thresholds, application page hints and job status
 * in an event-based asynchronous pattern built on the WCF ClientBase. For each operation, explicit
 * Begin/End interface members forward straight to the channel. Private OnBegin and OnEnd adapters
 * unpack arguments from an object array and pack the result back into one, and an On...Completed
 * handler turns the ClientBase completion state into the operation's public Completed event. A
 * public ...Async method ties these together: it creates the adapter delegates once, caches them
 * in instance fields shared by later calls, and hands them to ClientBase.InvokeAsync with the
 * packed arguments and the caller's state. Results reach callers only through events, and the
 * order of values in each argument array must match the indexes its OnBegin adapter reads.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Starts saving one threshold without blocking the caller. The outcome is reported through
        /// the callback bound to OnSaveTachoThresholdCompleted, and userState comes back unchanged
        /// so a caller can match overlapping requests to their results.
        /// </summary>
        public void SaveTachoThresholdAsync(Pelratia.AdvancedServices.Tacho.Threshold threshold, object userState) {
            // Each delegate field is filled on the first call only and reused afterwards, so
            // repeated saves do not allocate new delegates.
            if ((this.onBeginSaveTachoThresholdDelegate == null)) {
                this.onBeginSaveTachoThresholdDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveTachoThreshold);
            }
            if ((this.onEndSaveTachoThresholdDelegate == null)) {
                this.onEndSaveTachoThresholdDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveTachoThreshold);
            }
            if ((this.onSaveTachoThresholdCompletedDelegate == null)) {
                this.onSaveTachoThresholdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTachoThresholdCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element array and calls the end
            // delegate when the channel finishes. It then posts the completion callback with the
            // results, error, cancel flag and userState.
            base.InvokeAsync(this.onBeginSaveTachoThresholdDelegate, new object[] {
                        threshold}, this.onEndSaveTachoThresholdDelegate, this.onSaveTachoThresholdCompletedDelegate, userState);
        }
        /// <summary>
        /// This explicit interface implementation can be called only through an IDataService
        /// reference. The EditorBrowsable Advanced attribute keeps it out of normal member
        /// listings, so callers see the event-based methods instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCheckIfTachoThresholdExists(Pelratia.AdvancedServices.Tacho.Threshold threshold, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel, which performs the remote call. The callback and asyncState
            // pass through untouched so that the end step can be matched to this begin.
            return base.Channel.BeginCheckIfTachoThresholdExists(threshold, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndCheckIfTachoThresholdExists(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching begin call. A fault raised by the
            // service surfaces here as an exception, which InvokeAsync reports as the Error of the
            // completed event rather than throwing to the caller.
            return base.Channel.EndCheckIfTachoThresholdExists(result);
        }

        /// <summary>
        /// Adapter in the BeginOperationDelegate shape. It unpacks the argument array built by
        /// CheckIfTachoThresholdExistsAsync and calls the begin method through an IDataService
        /// cast, because the explicit implementation is not reachable through this alone.
        /// </summary>
        private System.IAsyncResult OnBeginCheckIfTachoThresholdExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the single-element array passed to InvokeAsync. A value of another
            // type at that position would throw InvalidCastException here.
            Pelratia.AdvancedServices.Tacho.Threshold threshold = ((Pelratia.AdvancedServices.Tacho.Threshold)(inValues[0]));
            return ((IDataService)(this)).BeginCheckIfTachoThresholdExists(threshold, callback, asyncState);
        }

        /// <summary>
        /// Adapter in the EndOperationDelegate shape. It completes the call and wraps the boolean
        /// in an array, because InvokeAsync passes results on only as object[].
        /// </summary>
        private object[] OnEndCheckIfTachoThresholdExists(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndCheckIfTachoThresholdExists(result);
            // The boolean is boxed into element 0, and the completed event args receive this whole
            // array as Results.
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the operation ends; state is
        /// the InvokeAsyncCompletedEventArgs that InvokeAsync built.
        /// </summary>
        private void OnCheckIfTachoThresholdExistsCompleted(object state) {
            // With no subscribers nothing is raised, so the answer and any error of this call are
            // dropped.
            if ((this.CheckIfTachoThresholdExistsCompleted != null)) {
                // The cast holds because InvokeAsync posts its own completed-args type to this
                // callback.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. The sender is this client, so one handler can serve several client
                // instances.
                this.CheckIfTachoThresholdExistsCompleted(this, new CheckIfTachoThresholdExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState. Callers that issue several checks at once
        /// cannot tell the completed events apart by state with this form.
        /// </summary>
        public void CheckIfTachoThresholdExistsAsync(Pelratia.AdvancedServices.Tacho.Threshold threshold) {
            this.CheckIfTachoThresholdExistsAsync(threshold, null);
        }
        
        /// <summary>
        /// Uses the same lazy setup as the other ...Async methods, wired to the
        /// CheckIfTachoThresholdExists adapters; its result reaches callers only through
        /// CheckIfTachoThresholdExistsCompleted.
        /// </summary>
        public void CheckIfTachoThresholdExistsAsync(Pelratia.AdvancedServices.Tacho.Threshold threshold, object userState) {
            if ((this.onBeginCheckIfTachoThresholdExistsDelegate == null)) {
                this.onBeginCheckIfTachoThresholdExistsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginCheckIfTachoThresholdExists);
            }
            if ((this.onEndCheckIfTachoThresholdExistsDelegate == null)) {
                this.onEndCheckIfTachoThresholdExistsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndCheckIfTachoThresholdExists);
            }
            if ((this.onCheckIfTachoThresholdExistsCompletedDelegate == null)) {
                this.onCheckIfTachoThresholdExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfTachoThresholdExistsCompleted);
            }
            // The array holds just the threshold, which OnBeginCheckIfTachoThresholdExists reads
            // back from index 0.
            base.InvokeAsync(this.onBeginCheckIfTachoThresholdExistsDelegate, new object[] {
                        threshold}, this.onEndCheckIfTachoThresholdExistsDelegate, this.onCheckIfTachoThresholdExistsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-forwarding begin for deleting a threshold, hidden from browsing like the other
        /// explicit members.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTachoThreshold(Pelratia.AdvancedServices.Tacho.Threshold threshold, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTachoThreshold(threshold, callback, asyncState);
        }
        
        /// <summary>
        /// The end call returns nothing, but it still has to run so that a service fault is raised
        /// and reported.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTachoThreshold(System.IAsyncResult result) {
            base.Channel.EndDeleteTachoThreshold(result);
        }
        
        /// <summary>
        /// Unpacks the threshold at index 0 and starts the deletion through the interface view of
        /// this client.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTachoThreshold(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Tacho.Threshold threshold = ((Pelratia.AdvancedServices.Tacho.Threshold)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteTachoThreshold(threshold, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete; with no return value there is nothing to pack.
        /// </summary>
        private object[] OnEndDeleteTachoThreshold(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteTachoThreshold(result);
            // Null is enough because OnDeleteTachoThresholdCompleted builds a plain
            // AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        
        /// <summary>
        /// Completion handler for deletion; like the others, it does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnDeleteTachoThresholdCompleted(object state) {
            if ((this.DeleteTachoThresholdCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the general AsyncCompletedEventArgs, so subscribers get only Error,
                // Cancelled and UserState.
                this.DeleteTachoThresholdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void DeleteTachoThresholdAsync(Pelratia.AdvancedServices.Tacho.Threshold threshold) {
            this.DeleteTachoThresholdAsync(threshold, null);
        }
        
        /// <summary>
        /// Caches the three deletion delegates on first use and starts the call; completion arrives
        /// on DeleteTachoThresholdCompleted.
        /// </summary>
        public void DeleteTachoThresholdAsync(Pelratia.AdvancedServices.Tacho.Threshold threshold, object userState) {
            if ((this.onBeginDeleteTachoThresholdDelegate == null)) {
                this.onBeginDeleteTachoThresholdDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteTachoThreshold);
            }
            if ((this.onEndDeleteTachoThresholdDelegate == null)) {
                this.onEndDeleteTachoThresholdDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteTachoThreshold);
            }
            if ((this.onDeleteTachoThresholdCompletedDelegate == null)) {
                this.onDeleteTachoThresholdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTachoThresholdCompleted);
            }
            // The threshold is passed as the only argument.
            base.InvokeAsync(this.onBeginDeleteTachoThresholdDelegate, new object[] {
                        threshold}, this.onEndDeleteTachoThresholdDelegate, this.onDeleteTachoThresholdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching the thresholds for one company. companyId goes to the channel unchanged,
        /// so any range check happens on the service side, if anywhere.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTachoThresholdCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTachoThresholdCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The collection comes back as a single string rather than as typed objects, and it is
        /// passed on as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTachoThresholdCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTachoThresholdCollection(result);
        }
        
        /// <summary>
        /// inValues holds a boxed int placed there by FetchTachoThresholdCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTachoThresholdCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact type: a boxed int at index 0 works, but a boxed long would
            // throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTachoThresholdCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the only element of the result array.
        /// </summary>
        private object[] OnEndFetchTachoThresholdCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTachoThresholdCollection(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Turns the completion state into FetchTachoThresholdCollectionCompletedEventArgs and
        /// passes the results array along.
        /// </summary>
        private void OnFetchTachoThresholdCollectionCompleted(object state) {
            if ((this.FetchTachoThresholdCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTachoThresholdCollectionCompleted(this, new FetchTachoThresholdCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument overload that leaves userState null.
        /// </summary>
        public void FetchTachoThresholdCollectionAsync(int companyId) {
            this.FetchTachoThresholdCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Sets up and starts the collection fetch. For example, calling it with companyId 7 boxes
        /// 7 into the argument array, OnBegin unboxes 7, and the string returned by the service
        /// appears as element 0 of Results in the completed event.
        /// </summary>
        public void FetchTachoThresholdCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTachoThresholdCollectionDelegate == null)) {
                this.onBeginFetchTachoThresholdCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTachoThresholdCollection);
            }
            if ((this.onEndFetchTachoThresholdCollectionDelegate == null)) {
                this.onEndFetchTachoThresholdCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTachoThresholdCollection);
            }
            if ((this.onFetchTachoThresholdCollectionCompletedDelegate == null)) {
                this.onFetchTachoThresholdCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTachoThresholdCollectionCompleted);
            }
            // companyId is boxed here as an int, which matches the cast in
            // OnBeginFetchTachoThresholdCollection.
            base.InvokeAsync(this.onBeginFetchTachoThresholdCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTachoThresholdCollectionDelegate, this.onFetchTachoThresholdCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching the page hints for a company through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchApplicationPageHintCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchApplicationPageHintCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the page-hint collection as the string sent by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchApplicationPageHintCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchApplicationPageHintCollection(result);
        }
        
        /// <summary>
        /// Reads companyId back from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchApplicationPageHintCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchApplicationPageHintCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string result for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchApplicationPageHintCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchApplicationPageHintCollection(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises FetchApplicationPageHintCollectionCompleted when someone listens.
        /// </summary>
        private void OnFetchApplicationPageHintCollectionCompleted(object state) {
            if ((this.FetchApplicationPageHintCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchApplicationPageHintCollectionCompleted(this, new FetchApplicationPageHintCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without caller state.
        /// </summary>
        public void FetchApplicationPageHintCollectionAsync(int companyId) {
            this.FetchApplicationPageHintCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Lazily binds the page-hint collection adapters and starts the call.
        /// </summary>
        public void FetchApplicationPageHintCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchApplicationPageHintCollectionDelegate == null)) {
                this.onBeginFetchApplicationPageHintCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchApplicationPageHintCollection);
            }
            if ((this.onEndFetchApplicationPageHintCollectionDelegate == null)) {
                this.onEndFetchApplicationPageHintCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchApplicationPageHintCollection);
            }
            if ((this.onFetchApplicationPageHintCollectionCompletedDelegate == null)) {
                this.onFetchApplicationPageHintCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchApplicationPageHintCollectionCompleted);
            }
            // One-element array with the boxed company id.
            base.InvokeAsync(this.onBeginFetchApplicationPageHintCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchApplicationPageHintCollectionDelegate, this.onFetchApplicationPageHintCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The two-int variant: companyId and platform travel to the channel in this order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchApplicationPageHintByApplicationCollection(int companyId, int platform, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchApplicationPageHintByApplicationCollection(companyId, platform, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchApplicationPageHintByApplicationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchApplicationPageHintByApplicationCollection(result);
        }
        
        /// <summary>
        /// This adapter reads two positions, so it depends on the order chosen in
        /// FetchApplicationPageHintByApplicationCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchApplicationPageHintByApplicationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is element 0.
            int companyId = ((int)(inValues[0]));
            // platform is element 1. Both values are ints, so a swap in the array would compile
            // and run but query the wrong pair; for example, companyId 3 with platform 1 would be
            // sent as company 1 and platform 3.
            int platform = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchApplicationPageHintByApplicationCollection(companyId, platform, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result.
        /// </summary>
        private object[] OnEndFetchApplicationPageHintByApplicationCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchApplicationPageHintByApplicationCollection(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises the by-application completion event with the result array.
        /// </summary>
        private void OnFetchApplicationPageHintByApplicationCollectionCompleted(object state) {
            if ((this.FetchApplicationPageHintByApplicationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchApplicationPageHintByApplicationCollectionCompleted(this, new FetchApplicationPageHintByApplicationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument overload that delegates with a null userState.
        /// </summary>
        public void FetchApplicationPageHintByApplicationCollectionAsync(int companyId, int platform) {
            this.FetchApplicationPageHintByApplicationCollectionAsync(companyId, platform, null);
        }
        
        /// <summary>
        /// Starts the filtered page-hint fetch after lazily creating its three delegates.
        /// </summary>
        public void FetchApplicationPageHintByApplicationCollectionAsync(int companyId, int platform, object userState) {
            if ((this.onBeginFetchApplicationPageHintByApplicationCollectionDelegate == null)) {
                this.onBeginFetchApplicationPageHintByApplicationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchApplicationPageHintByApplicationCollection);
            }
            if ((this.onEndFetchApplicationPageHintByApplicationCollectionDelegate == null)) {
                this.onEndFetchApplicationPageHintByApplicationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchApplicationPageHintByApplicationCollection);
            }
            if ((this.onFetchApplicationPageHintByApplicationCollectionCompletedDelegate == null)) {
                this.onFetchApplicationPageHintByApplicationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchApplicationPageHintByApplicationCollectionCompleted);
            }
            // The order here, companyId then platform, must stay aligned with the indexes read in
            // OnBeginFetchApplicationPageHintByApplicationCollection.
            base.InvokeAsync(this.onBeginFetchApplicationPageHintByApplicationCollectionDelegate, new object[] {
                        companyId,
                        platform}, this.onEndFetchApplicationPageHintByApplicationCollectionDelegate, this.onFetchApplicationPageHintByApplicationCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching a single page hint by its long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchApplicationPageHint(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchApplicationPageHint(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single page hint as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchApplicationPageHint(System.IAsyncResult result) {
            return base.Channel.EndFetchApplicationPageHint(result);
        }
        
        /// <summary>
        /// Unpacks the long id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchApplicationPageHint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The parameter of FetchApplicationPageHintAsync is long, so an int argument such as
            // 42 is widened before boxing. It arrives here as a boxed long 42, which this cast
            // accepts.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchApplicationPageHint(id, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the result string.
        /// </summary>
        private object[] OnEndFetchApplicationPageHint(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchApplicationPageHint(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises FetchApplicationPageHintCompleted.
        /// </summary>
        private void OnFetchApplicationPageHintCompleted(object state) {
            if ((this.FetchApplicationPageHintCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchApplicationPageHintCompleted(this, new FetchApplicationPageHintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchApplicationPageHintAsync(long id) {
            this.FetchApplicationPageHintAsync(id, null);
        }
        
        /// <summary>
        /// Lazily binds the single-hint adapters and starts the fetch.
        /// </summary>
        public void FetchApplicationPageHintAsync(long id, object userState) {
            if ((this.onBeginFetchApplicationPageHintDelegate == null)) {
                this.onBeginFetchApplicationPageHintDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchApplicationPageHint);
            }
            if ((this.onEndFetchApplicationPageHintDelegate == null)) {
                this.onEndFetchApplicationPageHintDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchApplicationPageHint);
            }
            if ((this.onFetchApplicationPageHintCompletedDelegate == null)) {
                this.onFetchApplicationPageHintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchApplicationPageHintCompleted);
            }
            // The id is boxed as a long because of the parameter type.
            base.InvokeAsync(this.onBeginFetchApplicationPageHintDelegate, new object[] {
                        id}, this.onEndFetchApplicationPageHintDelegate, this.onFetchApplicationPageHintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins saving a page-hint object through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveApplicationPageHint(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveApplicationPageHint(applicationPageHint, callback, asyncState);
        }
        
        /// <summary>
        /// Saving returns a string from the service, which is passed back to callers in the
        /// completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveApplicationPageHint(System.IAsyncResult result) {
            return base.Channel.EndSaveApplicationPageHint(result);
        }
        
        /// <summary>
        /// Reads the page hint at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginSaveApplicationPageHint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint = ((Pelratia.AdvancedServices.Core.UI.ApplicationPageHint)(inValues[0]));
            return ((IDataService)(this)).BeginSaveApplicationPageHint(applicationPageHint, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string returned by the save.
        /// </summary>
        private object[] OnEndSaveApplicationPageHint(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveApplicationPageHint(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises SaveApplicationPageHintCompleted with the results array.
        /// </summary>
        private void OnSaveApplicationPageHintCompleted(object state) {
            if ((this.SaveApplicationPageHintCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveApplicationPageHintCompleted(this, new SaveApplicationPageHintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SaveApplicationPageHintAsync(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint) {
            this.SaveApplicationPageHintAsync(applicationPageHint, null);
        }
        
        /// <summary>
        /// Lazy setup and start of the save.
        /// </summary>
        public void SaveApplicationPageHintAsync(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, object userState) {
            if ((this.onBeginSaveApplicationPageHintDelegate == null)) {
                this.onBeginSaveApplicationPageHintDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveApplicationPageHint);
            }
            if ((this.onEndSaveApplicationPageHintDelegate == null)) {
                this.onEndSaveApplicationPageHintDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveApplicationPageHint);
            }
            if ((this.onSaveApplicationPageHintCompletedDelegate == null)) {
                this.onSaveApplicationPageHintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveApplicationPageHintCompleted);
            }
            // Only the page hint is packed.
            base.InvokeAsync(this.onBeginSaveApplicationPageHintDelegate, new object[] {
                        applicationPageHint}, this.onEndSaveApplicationPageHintDelegate, this.onSaveApplicationPageHintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins the existence check for a page hint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCheckIfApplicationPageHintExists(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfApplicationPageHintExists(applicationPageHint, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean answer from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndCheckIfApplicationPageHintExists(System.IAsyncResult result) {
            return base.Channel.EndCheckIfApplicationPageHintExists(result);
        }
        
        /// <summary>
        /// Unpacks the page hint from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginCheckIfApplicationPageHintExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint = ((Pelratia.AdvancedServices.Core.UI.ApplicationPageHint)(inValues[0]));
            return ((IDataService)(this)).BeginCheckIfApplicationPageHintExists(applicationPageHint, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result into a one-element array.
        /// </summary>
        private object[] OnEndCheckIfApplicationPageHintExists(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndCheckIfApplicationPageHintExists(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises CheckIfApplicationPageHintExistsCompleted.
        /// </summary>
        private void OnCheckIfApplicationPageHintExistsCompleted(object state) {
            if ((this.CheckIfApplicationPageHintExistsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckIfApplicationPageHintExistsCompleted(this, new CheckIfApplicationPageHintExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void CheckIfApplicationPageHintExistsAsync(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint) {
            this.CheckIfApplicationPageHintExistsAsync(applicationPageHint, null);
        }
        
        /// <summary>
        /// Sets up and starts the existence check.
        /// </summary>
        public void CheckIfApplicationPageHintExistsAsync(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, object userState) {
            if ((this.onBeginCheckIfApplicationPageHintExistsDelegate == null)) {
                this.onBeginCheckIfApplicationPageHintExistsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginCheckIfApplicationPageHintExists);
            }
            if ((this.onEndCheckIfApplicationPageHintExistsDelegate == null)) {
                this.onEndCheckIfApplicationPageHintExistsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndCheckIfApplicationPageHintExists);
            }
            if ((this.onCheckIfApplicationPageHintExistsCompletedDelegate == null)) {
                this.onCheckIfApplicationPageHintExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfApplicationPageHintExistsCompleted);
            }
            // Single-element argument array.
            base.InvokeAsync(this.onBeginCheckIfApplicationPageHintExistsDelegate, new object[] {
                        applicationPageHint}, this.onEndCheckIfApplicationPageHintExistsDelegate, this.onCheckIfApplicationPageHintExistsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins deleting a page hint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteApplicationPageHint(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteApplicationPageHint(applicationPageHint, callback, asyncState);
        }
        
        /// <summary>
        /// There is no return value, but a fault still surfaces from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteApplicationPageHint(System.IAsyncResult result) {
            base.Channel.EndDeleteApplicationPageHint(result);
        }
        
        /// <summary>
        /// Unpacks the page hint.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteApplicationPageHint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint = ((Pelratia.AdvancedServices.Core.UI.ApplicationPageHint)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteApplicationPageHint(applicationPageHint, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the delete; there is nothing to return.
        /// </summary>
        private object[] OnEndDeleteApplicationPageHint(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteApplicationPageHint(result);
            // Null results fit DeleteApplicationPageHintCompleted, which uses
            // AsyncCompletedEventArgs without Results.
            return null;
        }
        
        /// <summary>
        /// Completion handler for page-hint deletion.
        /// </summary>
        private void OnDeleteApplicationPageHintCompleted(object state) {
            if ((this.DeleteApplicationPageHintCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState reach subscribers.
                this.DeleteApplicationPageHintCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteApplicationPageHintAsync(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint) {
            this.DeleteApplicationPageHintAsync(applicationPageHint, null);
        }
        
        /// <summary>
        /// Lazy setup and start of the page-hint deletion.
        /// </summary>
        public void DeleteApplicationPageHintAsync(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, object userState) {
            if ((this.onBeginDeleteApplicationPageHintDelegate == null)) {
                this.onBeginDeleteApplicationPageHintDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteApplicationPageHint);
            }
            if ((this.onEndDeleteApplicationPageHintDelegate == null)) {
                this.onEndDeleteApplicationPageHintDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteApplicationPageHint);
            }
            if ((this.onDeleteApplicationPageHintCompletedDelegate == null)) {
                this.onDeleteApplicationPageHintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteApplicationPageHintCompleted);
            }
            // The page hint is passed as the only argument.
            base.InvokeAsync(this.onBeginDeleteApplicationPageHintDelegate, new object[] {
                        applicationPageHint}, this.onEndDeleteApplicationPageHintDelegate, this.onDeleteApplicationPageHintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching a job status by its long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobStatusToEdit(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStatusToEdit(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the job status as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobStatusToEdit(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatusToEdit(result);
        }
        
        /// <summary>
        /// Like the other long-id adapters, this one expects a boxed long at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStatusToEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobStatusToEdit(id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the job-status fetch and packs its string for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchJobStatusToEdit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobStatusToEdit(result);
            // The string becomes the single Results element.
            return new object[] {
                        retVal};
        }
    }
}
