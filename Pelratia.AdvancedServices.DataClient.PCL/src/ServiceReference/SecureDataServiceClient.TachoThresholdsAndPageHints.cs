/*
 * Event-based asynchronous wrappers over a WCF channel for remote operations on asset request
 * commands, Tacho thresholds and application page hints, each taking a company id. For each
 * operation, a public Async method with a userState binds three delegates on first use and caches
 * them in instance fields. It then boxes its arguments into an object array and hands both to
 * ClientBase.InvokeAsync. ClientBase calls the OnBegin delegate, which unpacks that array by
 * position and starts the call through the explicit interface Begin method on base.Channel. When
 * the call finishes, the OnEnd delegate puts the typed result into an object array, and the posted
 * SendOrPostCallback raises the matching Completed event. The positions in each argument array and
 * the casts in its OnBegin method must stay in step, since that array is the only link between
 * them.
 */
#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Starts the scheduling request without blocking. The arguments travel as an object array
        /// with companyId at index 0 and idCollection at index 1, which is the order the begin
        /// handler has to read them in.
        /// </summary>
        public void ScheduleDriverTachoDataRequestAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, object userState) {
            // Each null check binds a handler only once per client instance, so repeated calls
            // reuse the same delegate objects instead of allocating new ones.
            if ((this.onBeginScheduleDriverTachoDataRequestDelegate == null)) {
                this.onBeginScheduleDriverTachoDataRequestDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginScheduleDriverTachoDataRequest);
            }
            // The end delegate turns the finished IAsyncResult into the results array that
            // ClientBase hands to the completion step.
            if ((this.onEndScheduleDriverTachoDataRequestDelegate == null)) {
                this.onEndScheduleDriverTachoDataRequestDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndScheduleDriverTachoDataRequest);
            }
            // The completion delegate is a SendOrPostCallback because ClientBase posts it through
            // the synchronization context captured when InvokeAsync was called, so the Completed
            // event is raised on that context rather than on the thread that finished the I/O.
            if ((this.onScheduleDriverTachoDataRequestCompletedDelegate == null)) {
                this.onScheduleDriverTachoDataRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnScheduleDriverTachoDataRequestCompleted);
            }
            // InvokeAsync returns at once. An exception from the begin or end step is not thrown
            // to this caller; it reaches the completion callback as the Error of
            // InvokeAsyncCompletedEventArgs.
            base.InvokeAsync(this.onBeginScheduleDriverTachoDataRequestDelegate, new object[] {
                        companyId,
                        idCollection}, this.onEndScheduleDriverTachoDataRequestDelegate, this.onScheduleDriverTachoDataRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation that EditorBrowsable(Advanced) hides from
        /// the editor. It is reached only by casting the client to ISecureDataService, as
        /// OnBeginFetchRequestCommandCollectionForAsset does, and it passes all four values
        /// straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRequestCommandCollectionForAsset(int companyId, long assetId, int assetType, int status, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRequestCommandCollectionForAsset(companyId, assetId, assetType, status, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by the matching Begin call. The channel
        /// completes the call and yields the string reply, or throws the error that ended it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRequestCommandCollectionForAsset(System.IAsyncResult result) {
            return base.Channel.EndFetchRequestCommandCollectionForAsset(result);
        }
        
        /// <summary>
        /// Begin handler for InvokeAsync. It rebuilds the typed arguments from the positional array
        /// filled by FetchRequestCommandCollectionForAssetAsync and starts the call, with callback
        /// and asyncState supplied by ClientBase.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRequestCommandCollectionForAsset(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing must name the exact boxed type. assetId was boxed as long because the
            // public method declares it long, so a call like
            // FetchRequestCommandCollectionForAssetAsync(7, 42, 3, 1) still stores 42L at this
            // slot and the cast succeeds.
            long assetId = ((long)(inValues[1]));
            int assetType = ((int)(inValues[2]));
            int status = ((int)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchRequestCommandCollectionForAsset(companyId, assetId, assetType, status, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply as element 0 of the results array, which reaches the typed
        /// event args as e.Results.
        /// </summary>
        private object[] OnEndFetchRequestCommandCollectionForAsset(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRequestCommandCollectionForAsset(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the posted context. The state is the InvokeAsyncCompletedEventArgs that
        /// ClientBase passes to the callback, which is why it is cast directly.
        /// </summary>
        private void OnFetchRequestCommandCollectionForAssetCompleted(object state) {
            // With no subscriber, the reply and any error are dropped, and nothing else reports
            // them.
            if ((this.FetchRequestCommandCollectionForAssetCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState go into this operation's own args type,
                // so handlers see the userState given to the Async call and can tell overlapping
                // requests apart.
                this.FetchRequestCommandCollectionForAssetCompleted(this, new FetchRequestCommandCollectionForAssetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState. With several of these calls in flight, their
        /// completions cannot be matched to requests by UserState.
        /// </summary>
        public void FetchRequestCommandCollectionForAssetAsync(int companyId, long assetId, int assetType, int status) {
            this.FetchRequestCommandCollectionForAssetAsync(companyId, assetId, assetType, status, null);
        }
        
        /// <summary>
        /// The argument order must match the indexes read in
        /// OnBeginFetchRequestCommandCollectionForAsset: companyId 0, assetId 1, assetType 2,
        /// status 3. Swapping the two trailing ints would still compile and run but send each value
        /// in the other's parameter.
        /// </summary>
        public void FetchRequestCommandCollectionForAssetAsync(int companyId, long assetId, int assetType, int status, object userState) {
            if ((this.onBeginFetchRequestCommandCollectionForAssetDelegate == null)) {
                this.onBeginFetchRequestCommandCollectionForAssetDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchRequestCommandCollectionForAsset);
            }
            if ((this.onEndFetchRequestCommandCollectionForAssetDelegate == null)) {
                this.onEndFetchRequestCommandCollectionForAssetDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchRequestCommandCollectionForAsset);
            }
            if ((this.onFetchRequestCommandCollectionForAssetCompletedDelegate == null)) {
                this.onFetchRequestCommandCollectionForAssetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRequestCommandCollectionForAssetCompleted);
            }
            // ClientBase passes this boxed array to the begin delegate as inValues; it is the only
            // carrier of the arguments between here and the begin handler.
            base.InvokeAsync(this.onBeginFetchRequestCommandCollectionForAssetDelegate, new object[] {
                        companyId,
                        assetId,
                        assetType,
                        status}, this.onEndFetchRequestCommandCollectionForAssetDelegate, this.onFetchRequestCommandCollectionForAssetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the companyId and the threshold id to the channel. The explicit form keeps this
        /// method off the client's public surface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTachoThreshold(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTachoThreshold(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The string comes back exactly as the channel returns it; nothing in this client parses
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTachoThreshold(System.IAsyncResult result) {
            return base.Channel.EndFetchTachoThreshold(result);
        }
        
        /// <summary>
        /// Reads companyId at index 0 and the threshold id at index 1, the positions
        /// FetchTachoThresholdAsync fills.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTachoThreshold(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast is to long because FetchTachoThresholdAsync declares id as long. An int
            // boxed at this slot would fail to unbox with InvalidCastException.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchTachoThreshold(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the threshold string into a one-element results array for
        /// FetchTachoThresholdCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchTachoThreshold(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTachoThreshold(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchTachoThresholdCompleted on the posted context; the whole step is skipped
        /// when no handler is attached.
        /// </summary>
        private void OnFetchTachoThresholdCompleted(object state) {
            if ((this.FetchTachoThresholdCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTachoThresholdCompleted(this, new FetchTachoThresholdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with a null userState.
        /// </summary>
        public void FetchTachoThresholdAsync(int companyId, long id) {
            this.FetchTachoThresholdAsync(companyId, id, null);
        }
        
        /// <summary>
        /// The three handler fields for this operation are filled on the first call and reused
        /// afterwards.
        /// </summary>
        public void FetchTachoThresholdAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchTachoThresholdDelegate == null)) {
                this.onBeginFetchTachoThresholdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTachoThreshold);
            }
            if ((this.onEndFetchTachoThresholdDelegate == null)) {
                this.onEndFetchTachoThresholdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTachoThreshold);
            }
            if ((this.onFetchTachoThresholdCompletedDelegate == null)) {
                this.onFetchTachoThresholdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTachoThresholdCompleted);
            }
            // Two values go in: companyId first, then id.
            base.InvokeAsync(this.onBeginFetchTachoThresholdDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchTachoThresholdDelegate, this.onFetchTachoThresholdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the Threshold instance to the channel to be sent with the request. The string
        /// reply is collected later by EndSaveTachoThreshold.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveTachoThreshold(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTachoThreshold(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveTachoThreshold(System.IAsyncResult result) {
            return base.Channel.EndSaveTachoThreshold(result);
        }
        
        /// <summary>
        /// Index 1 holds the Threshold reference placed there by SaveTachoThresholdAsync. A null
        /// instance passes this cast and goes on to the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTachoThreshold(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Tacho.Threshold instance = ((Pelratia.AdvancedServices.Tacho.Threshold)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveTachoThreshold(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save reply is a string, returned as the only element of the results array.
        /// </summary>
        private object[] OnEndSaveTachoThreshold(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveTachoThreshold(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the results in SaveTachoThresholdCompletedEventArgs so handlers get the save reply
        /// alongside Error and Cancelled.
        /// </summary>
        private void OnSaveTachoThresholdCompleted(object state) {
            if ((this.SaveTachoThresholdCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTachoThresholdCompleted(this, new SaveTachoThresholdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the three-argument overload with userState set to null.
        /// </summary>
        public void SaveTachoThresholdAsync(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance) {
            this.SaveTachoThresholdAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Caches the save handlers on first use and places the instance reference at index 1 of
        /// the argument array.
        /// </summary>
        public void SaveTachoThresholdAsync(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, object userState) {
            if ((this.onBeginSaveTachoThresholdDelegate == null)) {
                this.onBeginSaveTachoThresholdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveTachoThreshold);
            }
            if ((this.onEndSaveTachoThresholdDelegate == null)) {
                this.onEndSaveTachoThresholdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveTachoThreshold);
            }
            if ((this.onSaveTachoThresholdCompletedDelegate == null)) {
                this.onSaveTachoThresholdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTachoThresholdCompleted);
            }
            // companyId at index 0 and instance at index 1, matching the reads in
            // OnBeginSaveTachoThreshold.
            base.InvokeAsync(this.onBeginSaveTachoThresholdDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveTachoThresholdDelegate, this.onSaveTachoThresholdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same arguments as the save call, but the reply is a bool. Its End method and
        /// result slot therefore differ in type from the string-returning operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginCheckIfTachoThresholdExists(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfTachoThresholdExists(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndCheckIfTachoThresholdExists(System.IAsyncResult result) {
            return base.Channel.EndCheckIfTachoThresholdExists(result);
        }
        
        /// <summary>
        /// Unpacks companyId and the Threshold from the same positions the save and delete handlers
        /// use.
        /// </summary>
        private System.IAsyncResult OnBeginCheckIfTachoThresholdExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Tacho.Threshold instance = ((Pelratia.AdvancedServices.Tacho.Threshold)(inValues[1]));
            return ((ISecureDataService)(this)).BeginCheckIfTachoThresholdExists(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The bool reply is boxed into element 0. Any reader of Results must unbox it as bool, not
        /// treat it as a string.
        /// </summary>
        private object[] OnEndCheckIfTachoThresholdExists(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndCheckIfTachoThresholdExists(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CheckIfTachoThresholdExistsCompleted only when subscribed, with the boxed bool
        /// carried in Results.
        /// </summary>
        private void OnCheckIfTachoThresholdExistsCompleted(object state) {
            if ((this.CheckIfTachoThresholdExistsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckIfTachoThresholdExistsCompleted(this, new CheckIfTachoThresholdExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload of the existence check.
        /// </summary>
        public void CheckIfTachoThresholdExistsAsync(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance) {
            this.CheckIfTachoThresholdExistsAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Binds the existence-check handlers on first use, then queues companyId and instance in
        /// that order.
        /// </summary>
        public void CheckIfTachoThresholdExistsAsync(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, object userState) {
            if ((this.onBeginCheckIfTachoThresholdExistsDelegate == null)) {
                this.onBeginCheckIfTachoThresholdExistsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginCheckIfTachoThresholdExists);
            }
            if ((this.onEndCheckIfTachoThresholdExistsDelegate == null)) {
                this.onEndCheckIfTachoThresholdExistsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndCheckIfTachoThresholdExists);
            }
            if ((this.onCheckIfTachoThresholdExistsCompletedDelegate == null)) {
                this.onCheckIfTachoThresholdExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfTachoThresholdExistsCompleted);
            }
            base.InvokeAsync(this.onBeginCheckIfTachoThresholdExistsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndCheckIfTachoThresholdExistsDelegate, this.onCheckIfTachoThresholdExistsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete has a void End method, so the only outcome a caller learns is success or an
        /// error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteTachoThreshold(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTachoThreshold(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Calling End still matters for a void operation: it completes the call and throws any
        /// error the channel recorded for it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteTachoThreshold(System.IAsyncResult result) {
            base.Channel.EndDeleteTachoThreshold(result);
        }
        
        /// <summary>
        /// Reads companyId and the Threshold to delete from indexes 0 and 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTachoThreshold(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Tacho.Threshold instance = ((Pelratia.AdvancedServices.Tacho.Threshold)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteTachoThreshold(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Calls End only to complete the call and surface its error; there is no value to keep.
        /// </summary>
        private object[] OnEndDeleteTachoThreshold(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteTachoThreshold(result);
            // Returns null rather than an array. OnDeleteTachoThresholdCompleted never reads
            // e.Results, so nothing downstream touches it.
            return null;
        }
        
        /// <summary>
        /// There is no result, so the event takes a plain AsyncCompletedEventArgs instead of a
        /// typed args class.
        /// </summary>
        private void OnDeleteTachoThresholdCompleted(object state) {
            if ((this.DeleteTachoThresholdCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are passed on; handlers check Error to learn
                // whether the delete succeeded.
                this.DeleteTachoThresholdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload of the delete.
        /// </summary>
        public void DeleteTachoThresholdAsync(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance) {
            this.DeleteTachoThresholdAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Caches the delete handlers on first use. The end delegate bound here yields null
        /// results, which the completion handler tolerates.
        /// </summary>
        public void DeleteTachoThresholdAsync(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, object userState) {
            if ((this.onBeginDeleteTachoThresholdDelegate == null)) {
                this.onBeginDeleteTachoThresholdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteTachoThreshold);
            }
            if ((this.onEndDeleteTachoThresholdDelegate == null)) {
                this.onEndDeleteTachoThresholdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteTachoThreshold);
            }
            if ((this.onDeleteTachoThresholdCompletedDelegate == null)) {
                this.onDeleteTachoThresholdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTachoThresholdCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTachoThresholdDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteTachoThresholdDelegate, this.onDeleteTachoThresholdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only a company id, and the whole collection comes back as one string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTachoThresholdCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTachoThresholdCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTachoThresholdCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTachoThresholdCollection(result);
        }
        
        /// <summary>
        /// Only index 0 is read, since FetchTachoThresholdCollectionAsync puts just companyId in
        /// the array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTachoThresholdCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTachoThresholdCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single string reply in slot 0 for
        /// FetchTachoThresholdCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchTachoThresholdCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTachoThresholdCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchTachoThresholdCollectionCompleted with that string in Results, or does
        /// nothing when unsubscribed.
        /// </summary>
        private void OnFetchTachoThresholdCollectionCompleted(object state) {
            if ((this.FetchTachoThresholdCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTachoThresholdCollectionCompleted(this, new FetchTachoThresholdCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload; the collection fetch then carries no caller token.
        /// </summary>
        public void FetchTachoThresholdCollectionAsync(int companyId) {
            this.FetchTachoThresholdCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Binds the collection handlers once and sends a one-element argument array.
        /// </summary>
        public void FetchTachoThresholdCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTachoThresholdCollectionDelegate == null)) {
                this.onBeginFetchTachoThresholdCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTachoThresholdCollection);
            }
            if ((this.onEndFetchTachoThresholdCollectionDelegate == null)) {
                this.onEndFetchTachoThresholdCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTachoThresholdCollection);
            }
            if ((this.onFetchTachoThresholdCollectionCompletedDelegate == null)) {
                this.onFetchTachoThresholdCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTachoThresholdCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTachoThresholdCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTachoThresholdCollectionDelegate, this.onFetchTachoThresholdCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the page hint list for a company. Like the threshold collection, it takes only
        /// companyId and returns a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchApplicationPageHintCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchApplicationPageHintCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchApplicationPageHintCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchApplicationPageHintCollection(result);
        }
        
        /// <summary>
        /// Reads index 0 only, matching the one-element array built in
        /// FetchApplicationPageHintCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchApplicationPageHintCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchApplicationPageHintCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchApplicationPageHintCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchApplicationPageHintCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchApplicationPageHintCollectionCompleted with the string in Results when a
        /// handler is attached.
        /// </summary>
        private void OnFetchApplicationPageHintCollectionCompleted(object state) {
            if ((this.FetchApplicationPageHintCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchApplicationPageHintCollectionCompleted(this, new FetchApplicationPageHintCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload of the page hint list fetch.
        /// </summary>
        public void FetchApplicationPageHintCollectionAsync(int companyId) {
            this.FetchApplicationPageHintCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Caches the page hint list handlers on first use and queues companyId alone.
        /// </summary>
        public void FetchApplicationPageHintCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchApplicationPageHintCollectionDelegate == null)) {
                this.onBeginFetchApplicationPageHintCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchApplicationPageHintCollection);
            }
            if ((this.onEndFetchApplicationPageHintCollectionDelegate == null)) {
                this.onEndFetchApplicationPageHintCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchApplicationPageHintCollection);
            }
            if ((this.onFetchApplicationPageHintCollectionCompletedDelegate == null)) {
                this.onFetchApplicationPageHintCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchApplicationPageHintCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchApplicationPageHintCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchApplicationPageHintCollectionDelegate, this.onFetchApplicationPageHintCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Adds an int platform argument to the company id. Both are plain ints, so the casts in
        /// the begin handler cannot catch them being put in the wrong order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchApplicationPageHintByApplicationCollection(int companyId, int platform, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchApplicationPageHintByApplicationCollection(companyId, platform, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchApplicationPageHintByApplicationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchApplicationPageHintByApplicationCollection(result);
        }
        
        /// <summary>
        /// companyId comes from index 0 and platform from index 1. Both casts are to int, so
        /// swapped positions would go unnoticed and each value would be sent as the other; for
        /// example, companyId 12 and platform 2 would reach the service as companyId 2 and platform
        /// 12.
        /// </summary>
        private System.IAsyncResult OnBeginFetchApplicationPageHintByApplicationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int platform = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchApplicationPageHintByApplicationCollection(companyId, platform, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the filtered hint string as element 0 of the results array.
        /// </summary>
        private object[] OnEndFetchApplicationPageHintByApplicationCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchApplicationPageHintByApplicationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes Results, Error, Cancelled and UserState to
        /// FetchApplicationPageHintByApplicationCollectionCompletedEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OnFetchApplicationPageHintByApplicationCollectionCompleted(object state) {
            if ((this.FetchApplicationPageHintByApplicationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchApplicationPageHintByApplicationCollectionCompleted(this, new FetchApplicationPageHintByApplicationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload of the platform-filtered fetch.
        /// </summary>
        public void FetchApplicationPageHintByApplicationCollectionAsync(int companyId, int platform) {
            this.FetchApplicationPageHintByApplicationCollectionAsync(companyId, platform, null);
        }
        
        /// <summary>
        /// Keep companyId first and platform second in the array below, the order the begin handler
        /// reads them.
        /// </summary>
        public void FetchApplicationPageHintByApplicationCollectionAsync(int companyId, int platform, object userState) {
            if ((this.onBeginFetchApplicationPageHintByApplicationCollectionDelegate == null)) {
                this.onBeginFetchApplicationPageHintByApplicationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchApplicationPageHintByApplicationCollection);
            }
            if ((this.onEndFetchApplicationPageHintByApplicationCollectionDelegate == null)) {
                this.onEndFetchApplicationPageHintByApplicationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchApplicationPageHintByApplicationCollection);
            }
            if ((this.onFetchApplicationPageHintByApplicationCollectionCompletedDelegate == null)) {
                this.onFetchApplicationPageHintByApplicationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchApplicationPageHintByApplicationCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchApplicationPageHintByApplicationCollectionDelegate, new object[] {
                        companyId,
                        platform}, this.onEndFetchApplicationPageHintByApplicationCollectionDelegate, this.onFetchApplicationPageHintByApplicationCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single page hint by its long id within a company, with the same argument shape
        /// as FetchTachoThreshold.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchApplicationPageHint(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchApplicationPageHint(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchApplicationPageHint(System.IAsyncResult result) {
            return base.Channel.EndFetchApplicationPageHint(result);
        }
        
        /// <summary>
        /// Reads companyId as int and id as long from indexes 0 and 1. Because of the long cast, an
        /// int placed in slot 1 would throw while unboxing.
        /// </summary>
        private System.IAsyncResult OnBeginFetchApplicationPageHint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchApplicationPageHint(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the hint string in slot 0 of the results array.
        /// </summary>
        private object[] OnEndFetchApplicationPageHint(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchApplicationPageHint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchApplicationPageHintCompleted on the posted context when someone is
        /// subscribed.
        /// </summary>
        private void OnFetchApplicationPageHintCompleted(object state) {
            if ((this.FetchApplicationPageHintCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchApplicationPageHintCompleted(this, new FetchApplicationPageHintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload of the single hint fetch.
        /// </summary>
        public void FetchApplicationPageHintAsync(int companyId, long id) {
            this.FetchApplicationPageHintAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Binds the single hint handlers once and queues companyId and id in that order.
        /// </summary>
        public void FetchApplicationPageHintAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchApplicationPageHintDelegate == null)) {
                this.onBeginFetchApplicationPageHintDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchApplicationPageHint);
            }
            if ((this.onEndFetchApplicationPageHintDelegate == null)) {
                this.onEndFetchApplicationPageHintDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchApplicationPageHint);
            }
            if ((this.onFetchApplicationPageHintCompletedDelegate == null)) {
                this.onFetchApplicationPageHintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchApplicationPageHintCompleted);
            }
            base.InvokeAsync(this.onBeginFetchApplicationPageHintDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchApplicationPageHintDelegate, this.onFetchApplicationPageHintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an ApplicationPageHint instance and receives a string reply, following the same
        /// pattern as SaveTachoThreshold.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveApplicationPageHint(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveApplicationPageHint(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save started by BeginSaveApplicationPageHint and returns its string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveApplicationPageHint(System.IAsyncResult result) {
            return base.Channel.EndSaveApplicationPageHint(result);
        }
        
        /// <summary>
        /// Begin handler for the page hint save. It reads companyId and the instance from indexes 0
        /// and 1 and starts the call through the explicit interface method.
        /// </summary>
        private System.IAsyncResult OnBeginSaveApplicationPageHint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast accepts a null reference, so a null instance is passed on to the channel
            // rather than rejected here.
            Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance = ((Pelratia.AdvancedServices.Core.UI.ApplicationPageHint)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveApplicationPageHint(companyId, instance, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
