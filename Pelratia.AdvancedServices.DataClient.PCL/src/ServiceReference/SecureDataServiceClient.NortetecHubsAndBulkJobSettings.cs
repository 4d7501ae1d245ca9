/*
 * Event-based asynchronous wrappers for a set of service operations: mobile device details,
 * Nortetec distribution hubs and Nortetec bulk job settings. Each operation follows one chain. A
 * public XxxAsync method packs its arguments into an object array, creates and caches three
 * delegates on first use, and hands everything to ClientBase.InvokeAsync. InvokeAsync calls
 * OnBeginXxx, which unpacks the array by position and calls the explicit interface BeginXxx that
 * forwards to base.Channel. On completion, OnEndXxx calls EndXxx and wraps the result, and
 * OnXxxCompleted raises the public XxxCompleted event. Fetch and save operations return a string,
 * while delete operations return nothing and report only error, cancellation and user state.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// Convenience overload that passes a null userState, so every completion started this way
        /// carries a null UserState and a handler cannot tell overlapping calls apart by it.
        /// </summary>
        public void FetchMobileDeviceDetailsCollectionAsync(int companyId) {
            this.FetchMobileDeviceDetailsCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// The three delegate fields are filled the first time this method runs and reused on later
        /// calls, so one delegate object per stage serves every call of this operation on this
        /// client instance.
        /// </summary>
        public void FetchMobileDeviceDetailsCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchMobileDeviceDetailsCollectionDelegate == null)) {
                this.onBeginFetchMobileDeviceDetailsCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchMobileDeviceDetailsCollection);
            }
            if ((this.onEndFetchMobileDeviceDetailsCollectionDelegate == null)) {
                this.onEndFetchMobileDeviceDetailsCollectionDelegate = new EndOperationDelegate(this.OnEndFetchMobileDeviceDetailsCollection);
            }
            if ((this.onFetchMobileDeviceDetailsCollectionCompletedDelegate == null)) {
                this.onFetchMobileDeviceDetailsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMobileDeviceDetailsCollectionCompleted);
            }
            // The single argument sits at index 0 of the array, and the begin delegate reads it
            // back by that position. ClientBase posts the completion callback through the
            // synchronization context that was current when InvokeAsync ran, so handlers run on
            // the caller's context when one exists.
            base.InvokeAsync(this.onBeginFetchMobileDeviceDetailsCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchMobileDeviceDetailsCollectionDelegate, this.onFetchMobileDeviceDetailsCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation: it can only be reached through an ISecureDataService
        /// reference, which is why the OnBegin helpers cast this before calling it. The attribute
        /// only controls editor visibility and has no runtime effect.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMobileDeviceDetails(int companyId, string serial, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the proxy channel owned by ClientBase. The IAsyncResult returned
            // here must be passed back to EndFetchMobileDeviceDetails to finish the call and
            // collect its string result.
            return base.Channel.BeginFetchMobileDeviceDetails(companyId, serial, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMobileDeviceDetails(System.IAsyncResult result) {
            // If the service call failed, the End call throws. When reached through InvokeAsync,
            // ClientBase catches that exception and delivers it as Error on the completion event
            // args instead of letting it reach the caller.
            return base.Channel.EndFetchMobileDeviceDetails(result);
        }
        
        /// <summary>
        /// Unpacks the array built by FetchMobileDeviceDetailsAsync: companyId at index 0 and
        /// serial at index 1. Unboxing to int needs a boxed int exactly, but the public method's
        /// int parameter guarantees that.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMobileDeviceDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A cast to string lets a null serial through unchanged, so null reaches the channel
            // call as it is.
            string serial = ((string)(inValues[1]));
            // The cast to the interface is required because BeginFetchMobileDeviceDetails is
            // implemented explicitly and cannot be called on the class type.
            return ((ISecureDataService)(this)).BeginFetchMobileDeviceDetails(companyId, serial, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result in a one-element array. ClientBase stores this array as Results,
        /// and the typed completion args receive it unchanged.
        /// </summary>
        private object[] OnEndFetchMobileDeviceDetails(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMobileDeviceDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that ClientBase posts. state is the
        /// InvokeAsyncCompletedEventArgs ClientBase built from the End step's array or its caught
        /// exception.
        /// </summary>
        private void OnFetchMobileDeviceDetailsCompleted(object state) {
            // With no handler attached, the completion is dropped, and so is any error it carried.
            if ((this.FetchMobileDeviceDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type so handlers receive a typed result for this operation.
                this.FetchMobileDeviceDetailsCompleted(this, new FetchMobileDeviceDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the three-argument overload, with a null userState.
        /// </summary>
        public void FetchMobileDeviceDetailsAsync(int companyId, string serial) {
            this.FetchMobileDeviceDetailsAsync(companyId, serial, null);
        }
        
        /// <summary>
        /// Starts the device details fetch without blocking. The result arrives later through the
        /// FetchMobileDeviceDetailsCompleted event, never as a return value.
        /// </summary>
        public void FetchMobileDeviceDetailsAsync(int companyId, string serial, object userState) {
            if ((this.onBeginFetchMobileDeviceDetailsDelegate == null)) {
                this.onBeginFetchMobileDeviceDetailsDelegate = new BeginOperationDelegate(this.OnBeginFetchMobileDeviceDetails);
            }
            if ((this.onEndFetchMobileDeviceDetailsDelegate == null)) {
                this.onEndFetchMobileDeviceDetailsDelegate = new EndOperationDelegate(this.OnEndFetchMobileDeviceDetails);
            }
            if ((this.onFetchMobileDeviceDetailsCompletedDelegate == null)) {
                this.onFetchMobileDeviceDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMobileDeviceDetailsCompleted);
            }
            // companyId at index 0 and serial at index 1 must stay in this order;
            // OnBeginFetchMobileDeviceDetails reads them back by position and casts each one.
            base.InvokeAsync(this.onBeginFetchMobileDeviceDetailsDelegate, new object[] {
                        companyId,
                        serial}, this.onEndFetchMobileDeviceDetailsDelegate, this.onFetchMobileDeviceDetailsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards straight to the channel. The long id travels with companyId to the service
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchNortetecDistributionHub(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNortetecDistributionHub(companyId, id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchNortetecDistributionHub(System.IAsyncResult result) {
            // Completes the hub fetch started by BeginFetchNortetecDistributionHub and returns the
            // service's string result.
            return base.Channel.EndFetchNortetecDistributionHub(result);
        }
        
        /// <summary>
        /// This unpacks the array built in FetchNortetecDistributionHubAsync. Index 1 must hold a
        /// boxed long.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNortetecDistributionHub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing must match the boxed type exactly. Because
            // FetchNortetecDistributionHubAsync takes a long parameter, a caller writing
            // FetchNortetecDistributionHubAsync(1, 5) still boxes 5 as a long, so this cast
            // succeeds. An int placed here directly would throw InvalidCastException.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchNortetecDistributionHub(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string result at index 0, where the completed event args pick it up.
        /// </summary>
        private object[] OnEndFetchNortetecDistributionHub(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchNortetecDistributionHub(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the hub fetch result to FetchNortetecDistributionHubCompleted subscribers.
        /// Without subscribers the result and any error are discarded.
        /// </summary>
        private void OnFetchNortetecDistributionHubCompleted(object state) {
            if ((this.FetchNortetecDistributionHubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchNortetecDistributionHubCompleted(this, new FetchNortetecDistributionHubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState, for callers that do not need to correlate completions.
        /// </summary>
        public void FetchNortetecDistributionHubAsync(int companyId, long id) {
            this.FetchNortetecDistributionHubAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Each call goes through the same cached delegates. Several fetches may be in flight at
        /// once, and only userState distinguishes their completions.
        /// </summary>
        public void FetchNortetecDistributionHubAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchNortetecDistributionHubDelegate == null)) {
                this.onBeginFetchNortetecDistributionHubDelegate = new BeginOperationDelegate(this.OnBeginFetchNortetecDistributionHub);
            }
            if ((this.onEndFetchNortetecDistributionHubDelegate == null)) {
                this.onEndFetchNortetecDistributionHubDelegate = new EndOperationDelegate(this.OnEndFetchNortetecDistributionHub);
            }
            if ((this.onFetchNortetecDistributionHubCompletedDelegate == null)) {
                this.onFetchNortetecDistributionHubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNortetecDistributionHubCompleted);
            }
            // companyId goes at index 0 and id at index 1, matching
            // OnBeginFetchNortetecDistributionHub.
            base.InvokeAsync(this.onBeginFetchNortetecDistributionHubDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchNortetecDistributionHubDelegate, this.onFetchNortetecDistributionHubCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends companyId and the hub object to the service's save operation through the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveNortetecDistributionHub(int companyId, Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveNortetecDistributionHub(companyId, hub, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveNortetecDistributionHub(System.IAsyncResult result) {
            // The string returned by the save is passed on as the only entry of the results array
            // built in OnEndSaveNortetecDistributionHub.
            return base.Channel.EndSaveNortetecDistributionHub(result);
        }
        
        /// <summary>
        /// Save returns a string result that is surfaced through
        /// SaveNortetecDistributionHubCompletedEventArgs.
        /// </summary>
        private System.IAsyncResult OnBeginSaveNortetecDistributionHub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null hub passes this reference cast unchanged, so how a null hub is handled is
            // decided by the channel call and the service, not here.
            Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub = ((Pelratia.AdvancedServices.Jobs.NortetecDistributionHub)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveNortetecDistributionHub(companyId, hub, callback, asyncState);
        }
        
        /// <summary>
        /// Index 0 carries the save's string result. The completed args type reads the result from
        /// that position.
        /// </summary>
        private object[] OnEndSaveNortetecDistributionHub(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveNortetecDistributionHub(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveNortetecDistributionHubCompleted on the posted callback; an exception from
        /// the End step shows up as Error here instead of being thrown.
        /// </summary>
        private void OnSaveNortetecDistributionHubCompleted(object state) {
            if ((this.SaveNortetecDistributionHubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveNortetecDistributionHubCompleted(this, new SaveNortetecDistributionHubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void SaveNortetecDistributionHubAsync(int companyId, Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub) {
            this.SaveNortetecDistributionHubAsync(companyId, hub, null);
        }
        
        /// <summary>
        /// Initiates the hub save. The hub object is placed into the argument array at index 1,
        /// after companyId, matching the order OnBeginSaveNortetecDistributionHub unpacks.
        /// </summary>
        public void SaveNortetecDistributionHubAsync(int companyId, Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub, object userState) {
            if ((this.onBeginSaveNortetecDistributionHubDelegate == null)) {
                this.onBeginSaveNortetecDistributionHubDelegate = new BeginOperationDelegate(this.OnBeginSaveNortetecDistributionHub);
            }
            if ((this.onEndSaveNortetecDistributionHubDelegate == null)) {
                this.onEndSaveNortetecDistributionHubDelegate = new EndOperationDelegate(this.OnEndSaveNortetecDistributionHub);
            }
            if ((this.onSaveNortetecDistributionHubCompletedDelegate == null)) {
                this.onSaveNortetecDistributionHubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveNortetecDistributionHubCompleted);
            }
            // InvokeAsync returns at once; the save result only reaches the caller through the
            // completed event.
            base.InvokeAsync(this.onBeginSaveNortetecDistributionHubDelegate, new object[] {
                        companyId,
                        hub}, this.onEndSaveNortetecDistributionHubDelegate, this.onSaveNortetecDistributionHubCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete takes the whole hub object rather than an id, and passes it to the channel
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteNortetecDistributionHub(int companyId, Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteNortetecDistributionHub(companyId, hub, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteNortetecDistributionHub(System.IAsyncResult result) {
            // The service returns no value, but End must still be called to complete the call and
            // surface any fault as an exception.
            base.Channel.EndDeleteNortetecDistributionHub(result);
        }
        
        /// <summary>
        /// Unpacks companyId from index 0 and the hub from index 1, the order used by
        /// DeleteNortetecDistributionHubAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteNortetecDistributionHub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub = ((Pelratia.AdvancedServices.Jobs.NortetecDistributionHub)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteNortetecDistributionHub(companyId, hub, callback, asyncState);
        }
        
        private object[] OnEndDeleteNortetecDistributionHub(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteNortetecDistributionHub(result);
            // Returning null is only valid because OnDeleteNortetecDistributionHubCompleted ignores
            // e.Results. A typed event args class reading Results would get nothing here.
            return null;
        }
        
        /// <summary>
        /// Because there is no result, this uses the plain AsyncCompletedEventArgs, and handlers
        /// see only Error, Cancelled and UserState.
        /// </summary>
        private void OnDeleteNortetecDistributionHubCompleted(object state) {
            if ((this.DeleteNortetecDistributionHubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteNortetecDistributionHubCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void DeleteNortetecDistributionHubAsync(int companyId, Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub) {
            this.DeleteNortetecDistributionHubAsync(companyId, hub, null);
        }
        
        /// <summary>
        /// Starts the hub delete. Success shows up only as a DeleteNortetecDistributionHubCompleted
        /// event whose Error is null.
        /// </summary>
        public void DeleteNortetecDistributionHubAsync(int companyId, Pelratia.AdvancedServices.Jobs.NortetecDistributionHub hub, object userState) {
            if ((this.onBeginDeleteNortetecDistributionHubDelegate == null)) {
                this.onBeginDeleteNortetecDistributionHubDelegate = new BeginOperationDelegate(this.OnBeginDeleteNortetecDistributionHub);
            }
            if ((this.onEndDeleteNortetecDistributionHubDelegate == null)) {
                this.onEndDeleteNortetecDistributionHubDelegate = new EndOperationDelegate(this.OnEndDeleteNortetecDistributionHub);
            }
            if ((this.onDeleteNortetecDistributionHubCompletedDelegate == null)) {
                this.onDeleteNortetecDistributionHubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteNortetecDistributionHubCompleted);
            }
            // companyId goes at index 0 and hub at index 1, matching
            // OnBeginDeleteNortetecDistributionHub.
            base.InvokeAsync(this.onBeginDeleteNortetecDistributionHubDelegate, new object[] {
                        companyId,
                        hub}, this.onEndDeleteNortetecDistributionHubDelegate, this.onDeleteNortetecDistributionHubCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The collection fetch takes only companyId, so the whole request is that one value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchNortetecDistributionHubCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNortetecDistributionHubCollection(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchNortetecDistributionHubCollection(System.IAsyncResult result) {
            // The collection comes back as a single string, not as typed objects.
            return base.Channel.EndFetchNortetecDistributionHubCollection(result);
        }
        
        /// <summary>
        /// Index 0 holds companyId, the only element in the array built by
        /// FetchNortetecDistributionHubCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNortetecDistributionHubCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchNortetecDistributionHubCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection string as the only results entry for
        /// FetchNortetecDistributionHubCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchNortetecDistributionHubCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchNortetecDistributionHubCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the collection result to subscribers on the posted callback; if none are
        /// attached, the result is not kept anywhere.
        /// </summary>
        private void OnFetchNortetecDistributionHubCollectionCompleted(object state) {
            if ((this.FetchNortetecDistributionHubCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchNortetecDistributionHubCollectionCompleted(this, new FetchNortetecDistributionHubCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchNortetecDistributionHubCollectionAsync(int companyId) {
            this.FetchNortetecDistributionHubCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Starts the hub collection fetch with the same lazily cached delegate trio used by the
        /// other operations.
        /// </summary>
        public void FetchNortetecDistributionHubCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchNortetecDistributionHubCollectionDelegate == null)) {
                this.onBeginFetchNortetecDistributionHubCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchNortetecDistributionHubCollection);
            }
            if ((this.onEndFetchNortetecDistributionHubCollectionDelegate == null)) {
                this.onEndFetchNortetecDistributionHubCollectionDelegate = new EndOperationDelegate(this.OnEndFetchNortetecDistributionHubCollection);
            }
            if ((this.onFetchNortetecDistributionHubCollectionCompletedDelegate == null)) {
                this.onFetchNortetecDistributionHubCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNortetecDistributionHubCollectionCompleted);
            }
            // One-element argument array; the begin delegate reads companyId back from index 0.
            base.InvokeAsync(this.onBeginFetchNortetecDistributionHubCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchNortetecDistributionHubCollectionDelegate, this.onFetchNortetecDistributionHubCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The bulk job setting fetch is keyed by companyId alone, with no separate id as the hub
        /// fetch has.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchNortetecBulkJobSetting(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNortetecBulkJobSetting(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchNortetecBulkJobSetting(System.IAsyncResult result) {
            // Returns the setting as the service's string result, which
            // OnEndFetchNortetecBulkJobSetting then wraps in an array.
            return base.Channel.EndFetchNortetecBulkJobSetting(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0; the array never has more than this one element for this
        /// operation.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNortetecBulkJobSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchNortetecBulkJobSetting(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array becomes Results on the completion args passed to
        /// OnFetchNortetecBulkJobSettingCompleted.
        /// </summary>
        private object[] OnEndFetchNortetecBulkJobSetting(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchNortetecBulkJobSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchNortetecBulkJobSettingCompleted with the typed args; errors from the End
        /// step arrive in e.Error.
        /// </summary>
        private void OnFetchNortetecBulkJobSettingCompleted(object state) {
            if ((this.FetchNortetecBulkJobSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchNortetecBulkJobSettingCompleted(this, new FetchNortetecBulkJobSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchNortetecBulkJobSettingAsync(int companyId) {
            this.FetchNortetecBulkJobSettingAsync(companyId, null);
        }
        
        /// <summary>
        /// Starts the bulk job setting fetch. The three delegate fields for this operation are
        /// created only on the first call.
        /// </summary>
        public void FetchNortetecBulkJobSettingAsync(int companyId, object userState) {
            if ((this.onBeginFetchNortetecBulkJobSettingDelegate == null)) {
                this.onBeginFetchNortetecBulkJobSettingDelegate = new BeginOperationDelegate(this.OnBeginFetchNortetecBulkJobSetting);
            }
            if ((this.onEndFetchNortetecBulkJobSettingDelegate == null)) {
                this.onEndFetchNortetecBulkJobSettingDelegate = new EndOperationDelegate(this.OnEndFetchNortetecBulkJobSetting);
            }
            if ((this.onFetchNortetecBulkJobSettingCompletedDelegate == null)) {
                this.onFetchNortetecBulkJobSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNortetecBulkJobSettingCompleted);
            }
            // companyId is boxed into the single slot the begin delegate unpacks.
            base.InvokeAsync(this.onBeginFetchNortetecBulkJobSettingDelegate, new object[] {
                        companyId}, this.onEndFetchNortetecBulkJobSettingDelegate, this.onFetchNortetecBulkJobSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends companyId and the setting instance to the channel's save operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveNortetecBulkJobSetting(int companyId, Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveNortetecBulkJobSetting(companyId, instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveNortetecBulkJobSetting(System.IAsyncResult result) {
            // Returns the save's string result for OnEndSaveNortetecBulkJobSetting to wrap.
            return base.Channel.EndSaveNortetecBulkJobSetting(result);
        }
        
        /// <summary>
        /// instance is read from index 1, as placed by SaveNortetecBulkJobSettingAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveNortetecBulkJobSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // As with the hub, a null instance passes this reference cast, so null reaches the
            // service call.
            Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance = ((Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveNortetecBulkJobSetting(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save result goes at index 0 so SaveNortetecBulkJobSettingCompletedEventArgs can read
        /// it.
        /// </summary>
        private object[] OnEndSaveNortetecBulkJobSetting(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveNortetecBulkJobSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers attached after the call started still receive this completion, because the
        /// event is only read when the callback runs.
        /// </summary>
        private void OnSaveNortetecBulkJobSettingCompleted(object state) {
            if ((this.SaveNortetecBulkJobSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveNortetecBulkJobSettingCompleted(this, new SaveNortetecBulkJobSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SaveNortetecBulkJobSettingAsync(int companyId, Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance) {
            this.SaveNortetecBulkJobSettingAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the bulk job setting save; completion is reported through
        /// SaveNortetecBulkJobSettingCompleted.
        /// </summary>
        public void SaveNortetecBulkJobSettingAsync(int companyId, Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance, object userState) {
            if ((this.onBeginSaveNortetecBulkJobSettingDelegate == null)) {
                this.onBeginSaveNortetecBulkJobSettingDelegate = new BeginOperationDelegate(this.OnBeginSaveNortetecBulkJobSetting);
            }
            if ((this.onEndSaveNortetecBulkJobSettingDelegate == null)) {
                this.onEndSaveNortetecBulkJobSettingDelegate = new EndOperationDelegate(this.OnEndSaveNortetecBulkJobSetting);
            }
            if ((this.onSaveNortetecBulkJobSettingCompletedDelegate == null)) {
                this.onSaveNortetecBulkJobSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveNortetecBulkJobSettingCompleted);
            }
            // The argument order must match OnBeginSaveNortetecBulkJobSetting.
            base.InvokeAsync(this.onBeginSaveNortetecBulkJobSettingDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveNortetecBulkJobSettingDelegate, this.onSaveNortetecBulkJobSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes by sending the whole setting instance together with companyId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteNortetecBulkJobSetting(int companyId, Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteNortetecBulkJobSetting(companyId, instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteNortetecBulkJobSetting(System.IAsyncResult result) {
            // No result is returned, but calling End completes the operation and rethrows any
            // fault, which InvokeAsync turns into e.Error.
            base.Channel.EndDeleteNortetecBulkJobSetting(result);
        }
        
        /// <summary>
        /// Unpacks companyId from index 0 and the setting from index 1, the order
        /// DeleteNortetecBulkJobSettingAsync uses.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteNortetecBulkJobSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance = ((Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteNortetecBulkJobSetting(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndDeleteNortetecBulkJobSetting(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteNortetecBulkJobSetting(result);
            // There is nothing to report. OnDeleteNortetecBulkJobSettingCompleted builds
            // AsyncCompletedEventArgs, which has no Results, so this null is never read.
            return null;
        }
        
        /// <summary>
        /// Handlers learn success only from a null Error and a false Cancelled; no payload is
        /// available.
        /// </summary>
        private void OnDeleteNortetecBulkJobSettingCompleted(object state) {
            if ((this.DeleteNortetecBulkJobSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteNortetecBulkJobSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteNortetecBulkJobSettingAsync(int companyId, Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance) {
            this.DeleteNortetecBulkJobSettingAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the bulk job setting delete using cached begin, end and completion delegates.
        /// </summary>
        public void DeleteNortetecBulkJobSettingAsync(int companyId, Pelratia.AdvancedServices.Jobs.NortetecBulkJobSetting instance, object userState) {
            if ((this.onBeginDeleteNortetecBulkJobSettingDelegate == null)) {
                this.onBeginDeleteNortetecBulkJobSettingDelegate = new BeginOperationDelegate(this.OnBeginDeleteNortetecBulkJobSetting);
            }
            if ((this.onEndDeleteNortetecBulkJobSettingDelegate == null)) {
                this.onEndDeleteNortetecBulkJobSettingDelegate = new EndOperationDelegate(this.OnEndDeleteNortetecBulkJobSetting);
            }
            if ((this.onDeleteNortetecBulkJobSettingCompletedDelegate == null)) {
                this.onDeleteNortetecBulkJobSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteNortetecBulkJobSettingCompleted);
            }
            // The argument order must match OnBeginDeleteNortetecBulkJobSetting.
            base.InvokeAsync(this.onBeginDeleteNortetecBulkJobSettingDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteNortetecBulkJobSettingDelegate, this.onDeleteNortetecBulkJobSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The collection fetch for bulk job settings is keyed only by companyId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchNortetecBulkJobSettingCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNortetecBulkJobSettingCollection(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchNortetecBulkJobSettingCollection(System.IAsyncResult result) {
            // Returns the whole collection as one string from the service.
            return base.Channel.EndFetchNortetecBulkJobSettingCollection(result);
        }
        
        /// <summary>
        /// companyId is the only element read from the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNortetecBulkJobSettingCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchNortetecBulkJobSettingCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result goes at index 0 for
        /// FetchNortetecBulkJobSettingCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchNortetecBulkJobSettingCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchNortetecBulkJobSettingCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchNortetecBulkJobSettingCollectionCompleted with the collection string
        /// available through the typed args.
        /// </summary>
        private void OnFetchNortetecBulkJobSettingCollectionCompleted(object state) {
            if ((this.FetchNortetecBulkJobSettingCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchNortetecBulkJobSettingCollectionCompleted(this, new FetchNortetecBulkJobSettingCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState to the two-argument form.
        /// </summary>
        public void FetchNortetecBulkJobSettingCollectionAsync(int companyId) {
            this.FetchNortetecBulkJobSettingCollectionAsync(companyId, null);
        }
    }
}
