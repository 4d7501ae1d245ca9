#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Starts the fetch without blocking. The id is boxed into the argument array that the
        /// begin delegate later unpacks, and the outcome arrives through a completed event rather
        /// than a return value.
        /// </summary>
        public void FetchNortetecDistributionHubAsync(long id, object userState) {
            // Each of the three delegates is created on the first call and kept in its field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchNortetecDistributionHubDelegate == null)) {
                this.onBeginFetchNortetecDistributionHubDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchNortetecDistributionHub);
            }
            if ((this.onEndFetchNortetecDistributionHubDelegate == null)) {
                this.onEndFetchNortetecDistributionHubDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchNortetecDistributionHub);
            }
            if ((this.onFetchNortetecDistributionHubCompletedDelegate == null)) {
                this.onFetchNortetecDistributionHubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNortetecDistributionHubCompleted);
            }
            // InvokeAsync passes this array to the begin delegate and calls the end delegate once
            // the reply is in. It then posts the completed callback to the synchronization context
            // captured when the call started.
            base.InvokeAsync(this.onBeginFetchNortetecDistributionHubDelegate, new object[] {
                        id}, this.onEndFetchNortetecDistributionHubDelegate, this.onFetchNortetecDistributionHubCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface member, hidden from member lists by EditorBrowsable
        /// Advanced. It forwards unchanged to the channel, which does the actual request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveNortetecDistributionHub(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveNortetecDistributionHub(hub, callback, asyncState);
        }

        /// <summary>
        /// The string reply is whatever the channel returns for the save. It is passed back
        /// unchanged and is not parsed here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveNortetecDistributionHub(System.IAsyncResult result) {
            return base.Channel.EndSaveNortetecDistributionHub(result);
        }

        /// <summary>
        /// Index 0 must match the position where SaveNortetecDistributionHubAsync packed the hub.
        /// The cast to IDataService is required because the Begin method is an explicit interface
        /// member and cannot be called on this directly.
        /// </summary>
        private System.IAsyncResult OnBeginSaveNortetecDistributionHub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub hub = ((Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub)(inValues[0]));
            return ((IDataService)(this)).BeginSaveNortetecDistributionHub(hub, callback, asyncState);
        }
        
        /// <summary>
        /// The returned array becomes Results on the completion args. The reply must stay at index
        /// 0, where SaveNortetecDistributionHubCompletedEventArgs reads it.
        /// </summary>
        private object[] OnEndSaveNortetecDistributionHub(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveNortetecDistributionHub(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the posted context, not on the channel's callback thread. With no
        /// subscriber, the reply and any error are dropped, because nothing else reads this state.
        /// </summary>
        private void OnSaveNortetecDistributionHubCompleted(object state) {
            if ((this.SaveNortetecDistributionHubCompleted != null)) {
                // The state is always the InvokeAsyncCompletedEventArgs built by InvokeAsync, so
                // this cast matches whatever the end delegate returned or threw.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveNortetecDistributionHubCompleted(this, new SaveNortetecDistributionHubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState, so a handler cannot use it to tell overlapping
        /// save calls apart.
        /// </summary>
        public void SaveNortetecDistributionHubAsync(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub hub) {
            this.SaveNortetecDistributionHubAsync(hub, null);
        }
        
        /// <summary>
        /// The hub is the only element of the argument array. Adding a parameter here means adding
        /// it at the same index in OnBeginSaveNortetecDistributionHub.
        /// </summary>
        public void SaveNortetecDistributionHubAsync(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub hub, object userState) {
            if ((this.onBeginSaveNortetecDistributionHubDelegate == null)) {
                this.onBeginSaveNortetecDistributionHubDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveNortetecDistributionHub);
            }
            if ((this.onEndSaveNortetecDistributionHubDelegate == null)) {
                this.onEndSaveNortetecDistributionHubDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveNortetecDistributionHub);
            }
            if ((this.onSaveNortetecDistributionHubCompletedDelegate == null)) {
                this.onSaveNortetecDistributionHubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveNortetecDistributionHubCompleted);
            }
            // An exception thrown by the channel during begin or end is reported through e.Error
            // in the completed event rather than thrown to this caller.
            base.InvokeAsync(this.onBeginSaveNortetecDistributionHubDelegate, new object[] {
                        hub}, this.onEndSaveNortetecDistributionHubDelegate, this.onSaveNortetecDistributionHubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteNortetecDistributionHub(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteNortetecDistributionHub(hub, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteNortetecDistributionHub(System.IAsyncResult result) {
            // The delete has no reply value. Ending the call still surfaces a failure, which then
            // appears as the completion error.
            base.Channel.EndDeleteNortetecDistributionHub(result);
        }

        private System.IAsyncResult OnBeginDeleteNortetecDistributionHub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub hub = ((Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteNortetecDistributionHub(hub, callback, asyncState);
        }
        
        private object[] OnEndDeleteNortetecDistributionHub(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteNortetecDistributionHub(result);
            // There is no reply to hand on, so the results array is null. The completed handler
            // therefore never reads e.Results.
            return null;
        }
        
        private void OnDeleteNortetecDistributionHubCompleted(object state) {
            if ((this.DeleteNortetecDistributionHubCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only the error, the cancel flag and the user state are forwarded. Plain
                // AsyncCompletedEventArgs has no result property because e.Results is null for
                // this call.
                this.DeleteNortetecDistributionHubCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteNortetecDistributionHubAsync(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub hub) {
            // With a null userState, handlers cannot match a completion to the hub it deleted
            // unless they pass their own state.
            this.DeleteNortetecDistributionHubAsync(hub, null);
        }
        
        /// <summary>
        /// The hub is packed at index 0, the position OnBeginDeleteNortetecDistributionHub reads.
        /// </summary>
        public void DeleteNortetecDistributionHubAsync(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecDistributionHub hub, object userState) {
            if ((this.onBeginDeleteNortetecDistributionHubDelegate == null)) {
                this.onBeginDeleteNortetecDistributionHubDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteNortetecDistributionHub);
            }
            if ((this.onEndDeleteNortetecDistributionHubDelegate == null)) {
                this.onEndDeleteNortetecDistributionHubDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteNortetecDistributionHub);
            }
            if ((this.onDeleteNortetecDistributionHubCompletedDelegate == null)) {
                this.onDeleteNortetecDistributionHubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteNortetecDistributionHubCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteNortetecDistributionHubDelegate, new object[] {
                        hub}, this.onEndDeleteNortetecDistributionHubDelegate, this.onDeleteNortetecDistributionHubCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The collection fetch takes no arguments, so only the callback and async state travel to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchNortetecDistributionHubCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNortetecDistributionHubCollection(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchNortetecDistributionHubCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchNortetecDistributionHubCollection(result);
        }

        /// <summary>
        /// For this operation the argument array is null (see
        /// FetchNortetecDistributionHubCollectionAsync). It is never read here, and indexing it
        /// would throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNortetecDistributionHubCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchNortetecDistributionHubCollection(callback, asyncState);
        }
        
        /// <summary>
        /// The collection arrives as a single string at index 0, the same shape as the single-item
        /// fetch.
        /// </summary>
        private object[] OnEndFetchNortetecDistributionHubCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchNortetecDistributionHubCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchNortetecDistributionHubCollectionCompleted(object state) {
            if ((this.FetchNortetecDistributionHubCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNortetecDistributionHubCollectionCompleted(this, new FetchNortetecDistributionHubCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchNortetecDistributionHubCollectionAsync() {
            this.FetchNortetecDistributionHubCollectionAsync(null);
        }
        
        public void FetchNortetecDistributionHubCollectionAsync(object userState) {
            if ((this.onBeginFetchNortetecDistributionHubCollectionDelegate == null)) {
                this.onBeginFetchNortetecDistributionHubCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchNortetecDistributionHubCollection);
            }
            if ((this.onEndFetchNortetecDistributionHubCollectionDelegate == null)) {
                this.onEndFetchNortetecDistributionHubCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchNortetecDistributionHubCollection);
            }
            if ((this.onFetchNortetecDistributionHubCollectionCompletedDelegate == null)) {
                this.onFetchNortetecDistributionHubCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNortetecDistributionHubCollectionCompleted);
            }
            // This operation has no parameters, so null is passed instead of an argument array;
            // OnBeginFetchNortetecDistributionHubCollection does not touch it.
            base.InvokeAsync(this.onBeginFetchNortetecDistributionHubCollectionDelegate, null, this.onEndFetchNortetecDistributionHubCollectionDelegate, this.onFetchNortetecDistributionHubCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchNortetecBulkJobSetting(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNortetecBulkJobSetting(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchNortetecBulkJobSetting(System.IAsyncResult result) {
            return base.Channel.EndFetchNortetecBulkJobSetting(result);
        }

        private System.IAsyncResult OnBeginFetchNortetecBulkJobSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the boxed value to be exactly an int.
            // FetchNortetecBulkJobSettingAsync always boxes an int, but a boxed long here would
            // throw InvalidCastException, and null would throw NullReferenceException.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchNortetecBulkJobSetting(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The setting comes back as one string in Results[0], where
        /// FetchNortetecBulkJobSettingCompletedEventArgs expects it.
        /// </summary>
        private object[] OnEndFetchNortetecBulkJobSetting(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchNortetecBulkJobSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchNortetecBulkJobSettingCompleted(object state) {
            if ((this.FetchNortetecBulkJobSettingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNortetecBulkJobSettingCompleted(this, new FetchNortetecBulkJobSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchNortetecBulkJobSettingAsync(int companyId) {
            this.FetchNortetecBulkJobSettingAsync(companyId, null);
        }
        
        /// <summary>
        /// The companyId is boxed as an int at index 0. That exact type and position are what
        /// OnBeginFetchNortetecBulkJobSetting unboxes.
        /// </summary>
        public void FetchNortetecBulkJobSettingAsync(int companyId, object userState) {
            if ((this.onBeginFetchNortetecBulkJobSettingDelegate == null)) {
                this.onBeginFetchNortetecBulkJobSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchNortetecBulkJobSetting);
            }
            if ((this.onEndFetchNortetecBulkJobSettingDelegate == null)) {
                this.onEndFetchNortetecBulkJobSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchNortetecBulkJobSetting);
            }
            if ((this.onFetchNortetecBulkJobSettingCompletedDelegate == null)) {
                this.onFetchNortetecBulkJobSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNortetecBulkJobSettingCompleted);
            }
            base.InvokeAsync(this.onBeginFetchNortetecBulkJobSettingDelegate, new object[] {
                        companyId}, this.onEndFetchNortetecBulkJobSettingDelegate, this.onFetchNortetecBulkJobSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveNortetecBulkJobSetting(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting setting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveNortetecBulkJobSetting(setting, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveNortetecBulkJobSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveNortetecBulkJobSetting(result);
        }

        private System.IAsyncResult OnBeginSaveNortetecBulkJobSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast lets a null setting through unchanged. What the channel then does
            // with a null argument is decided outside this class.
            Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting setting = ((Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting)(inValues[0]));
            return ((IDataService)(this)).BeginSaveNortetecBulkJobSetting(setting, callback, asyncState);
        }
        
        /// <summary>
        /// The reply string sits at index 0 for SaveNortetecBulkJobSettingCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveNortetecBulkJobSetting(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveNortetecBulkJobSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveNortetecBulkJobSettingCompleted(object state) {
            if ((this.SaveNortetecBulkJobSettingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveNortetecBulkJobSettingCompleted(this, new SaveNortetecBulkJobSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveNortetecBulkJobSettingAsync(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting setting) {
            this.SaveNortetecBulkJobSettingAsync(setting, null);
        }
        
        /// <summary>
        /// The setting is the only element packed, matching index 0 in
        /// OnBeginSaveNortetecBulkJobSetting.
        /// </summary>
        public void SaveNortetecBulkJobSettingAsync(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting setting, object userState) {
            if ((this.onBeginSaveNortetecBulkJobSettingDelegate == null)) {
                this.onBeginSaveNortetecBulkJobSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveNortetecBulkJobSetting);
            }
            if ((this.onEndSaveNortetecBulkJobSettingDelegate == null)) {
                this.onEndSaveNortetecBulkJobSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveNortetecBulkJobSetting);
            }
            if ((this.onSaveNortetecBulkJobSettingCompletedDelegate == null)) {
                this.onSaveNortetecBulkJobSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveNortetecBulkJobSettingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveNortetecBulkJobSettingDelegate, new object[] {
                        setting}, this.onEndSaveNortetecBulkJobSettingDelegate, this.onSaveNortetecBulkJobSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteNortetecBulkJobSetting(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting setting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteNortetecBulkJobSetting(setting, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteNortetecBulkJobSetting(System.IAsyncResult result) {
            // There is no return value, but calling End is still needed so a fault from the
            // service is raised into the completion error.
            base.Channel.EndDeleteNortetecBulkJobSetting(result);
        }

        private System.IAsyncResult OnBeginDeleteNortetecBulkJobSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting setting = ((Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteNortetecBulkJobSetting(setting, callback, asyncState);
        }
        
        private object[] OnEndDeleteNortetecBulkJobSetting(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteNortetecBulkJobSetting(result);
            // A void operation yields no results array. The completed handler builds
            // AsyncCompletedEventArgs without results for this reason.
            return null;
        }
        
        private void OnDeleteNortetecBulkJobSettingCompleted(object state) {
            if ((this.DeleteNortetecBulkJobSettingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // This follows the same shape as the hub delete: only the error, cancellation and
                // user state reach the handler.
                this.DeleteNortetecBulkJobSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteNortetecBulkJobSettingAsync(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting setting) {
            this.DeleteNortetecBulkJobSettingAsync(setting, null);
        }
        
        /// <summary>
        /// The setting is packed at index 0 for OnBeginDeleteNortetecBulkJobSetting.
        /// </summary>
        public void DeleteNortetecBulkJobSettingAsync(Pelratia.AdvancedServices.DataClient.ServiceReference.NortetecBulkJobSetting setting, object userState) {
            if ((this.onBeginDeleteNortetecBulkJobSettingDelegate == null)) {
                this.onBeginDeleteNortetecBulkJobSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteNortetecBulkJobSetting);
            }
            if ((this.onEndDeleteNortetecBulkJobSettingDelegate == null)) {
                this.onEndDeleteNortetecBulkJobSettingDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteNortetecBulkJobSetting);
            }
            if ((this.onDeleteNortetecBulkJobSettingCompletedDelegate == null)) {
                this.onDeleteNortetecBulkJobSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteNortetecBulkJobSettingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteNortetecBulkJobSettingDelegate, new object[] {
                        setting}, this.onEndDeleteNortetecBulkJobSettingDelegate, this.onDeleteNortetecBulkJobSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchNortetecBulkJobSettingCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNortetecBulkJobSettingCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchNortetecBulkJobSettingCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchNortetecBulkJobSettingCollection(result);
        }

        private System.IAsyncResult OnBeginFetchNortetecBulkJobSettingCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The companyId must be boxed as an int at index 0, as
            // FetchNortetecBulkJobSettingCollectionAsync does. Any other boxed type fails the
            // unboxing cast.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchNortetecBulkJobSettingCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The whole collection is returned as one string in Results[0].
        /// </summary>
        private object[] OnEndFetchNortetecBulkJobSettingCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchNortetecBulkJobSettingCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchNortetecBulkJobSettingCollectionCompleted(object state) {
            if ((this.FetchNortetecBulkJobSettingCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNortetecBulkJobSettingCollectionCompleted(this, new FetchNortetecBulkJobSettingCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchNortetecBulkJobSettingCollectionAsync(int companyId) {
            this.FetchNortetecBulkJobSettingCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Unlike the hub collection fetch, this one is scoped by companyId, so the argument array
        /// is not null here.
        /// </summary>
        public void FetchNortetecBulkJobSettingCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchNortetecBulkJobSettingCollectionDelegate == null)) {
                this.onBeginFetchNortetecBulkJobSettingCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchNortetecBulkJobSettingCollection);
            }
            if ((this.onEndFetchNortetecBulkJobSettingCollectionDelegate == null)) {
                this.onEndFetchNortetecBulkJobSettingCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchNortetecBulkJobSettingCollection);
            }
            if ((this.onFetchNortetecBulkJobSettingCollectionCompletedDelegate == null)) {
                this.onFetchNortetecBulkJobSettingCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNortetecBulkJobSettingCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchNortetecBulkJobSettingCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchNortetecBulkJobSettingCollectionDelegate, this.onFetchNortetecBulkJobSettingCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateBulkJobSettingForCustomer(int companyid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateBulkJobSettingForCustomer(companyid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateBulkJobSettingForCustomer(System.IAsyncResult result) {
            return base.Channel.EndValidateBulkJobSettingForCustomer(result);
        }

        private System.IAsyncResult OnBeginValidateBulkJobSettingForCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The parameter is spelled companyid here; it still refers to the int packed at index
            // 0 by ValidateBulkJobSettingForCustomerAsync.
            int companyid = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginValidateBulkJobSettingForCustomer(companyid, callback, asyncState);
        }
        
        private object[] OnEndValidateBulkJobSettingForCustomer(System.IAsyncResult result) {
            // The bool is boxed into Results[0].
            // ValidateBulkJobSettingForCustomerCompletedEventArgs has to unbox it as a bool.
            bool retVal = ((IDataService)(this)).EndValidateBulkJobSettingForCustomer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateBulkJobSettingForCustomerCompleted(object state) {
            if ((this.ValidateBulkJobSettingForCustomerCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // If the call failed, e.Results is null. Reading the typed result in that case
                // depends on how the event args class handles a missing array.
                this.ValidateBulkJobSettingForCustomerCompleted(this, new ValidateBulkJobSettingForCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateBulkJobSettingForCustomerAsync(int companyid) {
            this.ValidateBulkJobSettingForCustomerAsync(companyid, null);
        }
        
        /// <summary>
        /// The companyid is boxed as an int at index 0. Changing its type here would break the
        /// unboxing cast in OnBeginValidateBulkJobSettingForCustomer.
        /// </summary>
        public void ValidateBulkJobSettingForCustomerAsync(int companyid, object userState) {
            if ((this.onBeginValidateBulkJobSettingForCustomerDelegate == null)) {
                this.onBeginValidateBulkJobSettingForCustomerDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateBulkJobSettingForCustomer);
            }
            if ((this.onEndValidateBulkJobSettingForCustomerDelegate == null)) {
                this.onEndValidateBulkJobSettingForCustomerDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateBulkJobSettingForCustomer);
            }
            if ((this.onValidateBulkJobSettingForCustomerCompletedDelegate == null)) {
                this.onValidateBulkJobSettingForCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateBulkJobSettingForCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginValidateBulkJobSettingForCustomerDelegate, new object[] {
                        companyid}, this.onEndValidateBulkJobSettingForCustomerDelegate, this.onValidateBulkJobSettingForCustomerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation takes two arguments, so the argument array built by
        /// FetchTachoDataAvailableForDownloadAsync has two elements in a fixed order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTachoDataAvailableForDownload(int companyId, Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTachoDataAvailableForDownload(companyId, parameters, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTachoDataAvailableForDownload(System.IAsyncResult result) {
            return base.Channel.EndFetchTachoDataAvailableForDownload(result);
        }

        private System.IAsyncResult OnBeginFetchTachoDataAvailableForDownload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the boxed int companyId and index 1 holds the parameters object. This
            // order must match the array built in FetchTachoDataAvailableForDownloadAsync.
            int companyId = ((int)(inValues[0]));
            // A reference cast lets null parameters through unchanged. It throws only if an object
            // of another type was packed at index 1.
            Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters = ((Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters)(inValues[1]));
            return ((IDataService)(this)).BeginFetchTachoDataAvailableForDownload(companyId, parameters, callback, asyncState);
        }
        
        /// <summary>
        /// The download listing arrives as one string in Results[0] for
        /// FetchTachoDataAvailableForDownloadCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchTachoDataAvailableForDownload(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTachoDataAvailableForDownload(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTachoDataAvailableForDownloadCompleted(object state) {
            if ((this.FetchTachoDataAvailableForDownloadCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTachoDataAvailableForDownloadCompleted(this, new FetchTachoDataAvailableForDownloadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState. Overlapping listing requests then cannot be told
        /// apart in the completed handler by their state.
        /// </summary>
        public void FetchTachoDataAvailableForDownloadAsync(int companyId, Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters) {
            this.FetchTachoDataAvailableForDownloadAsync(companyId, parameters, null);
        }
        
        public void FetchTachoDataAvailableForDownloadAsync(int companyId, Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters, object userState) {
            if ((this.onBeginFetchTachoDataAvailableForDownloadDelegate == null)) {
                this.onBeginFetchTachoDataAvailableForDownloadDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTachoDataAvailableForDownload);
            }
            if ((this.onEndFetchTachoDataAvailableForDownloadDelegate == null)) {
                this.onEndFetchTachoDataAvailableForDownloadDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTachoDataAvailableForDownload);
            }
            if ((this.onFetchTachoDataAvailableForDownloadCompletedDelegate == null)) {
                this.onFetchTachoDataAvailableForDownloadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTachoDataAvailableForDownloadCompleted);
            }
            // The element order here defines the indexes read in
            // OnBeginFetchTachoDataAvailableForDownload. Reordering these two lines without
            // changing that method would make the int unboxing fail.
            base.InvokeAsync(this.onBeginFetchTachoDataAvailableForDownloadDelegate, new object[] {
                        companyId,
                        parameters}, this.onEndFetchTachoDataAvailableForDownloadDelegate, this.onFetchTachoDataAvailableForDownloadCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDownloadTachoDataFiles(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadTachoDataFiles(companyId, idCollection, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IDataService.EndDownloadTachoDataFiles(System.IAsyncResult result) {
            return base.Channel.EndDownloadTachoDataFiles(result);
        }

        private System.IAsyncResult OnBeginDownloadTachoDataFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The boxed companyId must be an int at index 0, and the id collection must be at
            // index 1.
            int companyId = ((int)(inValues[0]));
            // A null idCollection passes the cast unchanged. Any other collection type at index 1,
            // for example a List<long>, throws InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<long> idCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            return ((IDataService)(this)).BeginDownloadTachoDataFiles(companyId, idCollection, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
