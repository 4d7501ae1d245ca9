namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        public void FetchStatusCodesAsync(int companyId, object userState) {
            // Each delegate is created on first use and kept in a field, so later calls on this
            // client reuse it instead of allocating a new one. The three checks are independent,
            // and none is locked.
            if ((this.onBeginFetchStatusCodesDelegate == null)) {
                this.onBeginFetchStatusCodesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCodes);
            }
            if ((this.onEndFetchStatusCodesDelegate == null)) {
                this.onEndFetchStatusCodesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStatusCodes);
            }
            if ((this.onFetchStatusCodesCompletedDelegate == null)) {
                this.onFetchStatusCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodesCompleted);
            }
            // InvokeAsync calls the Begin delegate with this array and runs the End delegate when
            // the call finishes. It then posts the completed delegate along with userState.
            base.InvokeAsync(this.onBeginFetchStatusCodesDelegate, new object[] {
                        companyId}, this.onEndFetchStatusCodesDelegate, this.onFetchStatusCodesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden from editor completion. It is reached only through an ISecureDataService
        /// reference, which the OnBegin and OnEnd helpers obtain by casting this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStatusCodesByGroup(int companyId, long groupId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel. Nothing on the client side checks the arguments.
            return base.Channel.BeginFetchStatusCodesByGroup(companyId, groupId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStatusCodesByGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusCodesByGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchStatusCodesByGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The Begin delegate gets back the exact array built in FetchStatusCodesByGroupAsync,
            // so index 0 is companyId and index 1 is groupId. Unboxing needs the exact boxed type.
            // groupId is boxed as a long, so changing either side to int would throw
            // InvalidCastException here.
            int companyId = ((int)(inValues[0]));
            long groupId = ((long)(inValues[1]));
            // The cast is needed because BeginFetchStatusCodesByGroup is an explicit interface
            // implementation and cannot be called through the class type.
            return ((ISecureDataService)(this)).BeginFetchStatusCodesByGroup(companyId, groupId, callback, asyncState);
        }

        private object[] OnEndFetchStatusCodesByGroup(System.IAsyncResult result) {
            // A fault from the service surfaces as an exception from this End call. ClientBase
            // catches it and hands it to the completed handler as Error, so subscribers check
            // Error before reading the result.
            string retVal = ((ISecureDataService)(this)).EndFetchStatusCodesByGroup(result);
            // The single string is the only element of e.Results in the completed handler.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStatusCodesByGroupCompleted(object state) {
            // With no subscriber the outcome is dropped, including any exception held in Error.
            // Nothing else reports a failed call.
            if ((this.FetchStatusCodesByGroupCompleted != null)) {
                // The cast relies on this method being used only as the completion callback given
                // to InvokeAsync. That call passes InvokeAsyncCompletedEventArgs as state.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed event args so
                // subscribers get them in one object.
                this.FetchStatusCodesByGroupCompleted(this, new FetchStatusCodesByGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStatusCodesByGroupAsync(int companyId, long groupId) {
            // A null userState leaves subscribers no way to match a completion to its call when
            // several calls are in flight.
            this.FetchStatusCodesByGroupAsync(companyId, groupId, null);
        }
        
        public void FetchStatusCodesByGroupAsync(int companyId, long groupId, object userState) {
            if ((this.onBeginFetchStatusCodesByGroupDelegate == null)) {
                this.onBeginFetchStatusCodesByGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCodesByGroup);
            }
            if ((this.onEndFetchStatusCodesByGroupDelegate == null)) {
                this.onEndFetchStatusCodesByGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStatusCodesByGroup);
            }
            if ((this.onFetchStatusCodesByGroupCompletedDelegate == null)) {
                this.onFetchStatusCodesByGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodesByGroupCompleted);
            }
            // The order of this array is the index contract read by
            // OnBeginFetchStatusCodesByGroup. Keep both in step when adding or reordering
            // parameters.
            base.InvokeAsync(this.onBeginFetchStatusCodesByGroupDelegate, new object[] {
                        companyId,
                        groupId}, this.onEndFetchStatusCodesByGroupDelegate, this.onFetchStatusCodesByGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStatusCodeGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusCodeGroup(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStatusCodeGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusCodeGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchStatusCodeGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same contract as the array in FetchStatusCodeGroupAsync: companyId at 0, id at 1.
            // They are boxed as int and long, and unboxing as any other type throws.
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchStatusCodeGroup(companyId, id, callback, asyncState);
        }

        private object[] OnEndFetchStatusCodeGroup(System.IAsyncResult result) {
            // Any service fault is raised from this End call and reaches subscribers as Error.
            string retVal = ((ISecureDataService)(this)).EndFetchStatusCodeGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStatusCodeGroupCompleted(object state) {
            if ((this.FetchStatusCodeGroupCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs supplied by InvokeAsync for
                // this operation.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusCodeGroupCompleted(this, new FetchStatusCodeGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStatusCodeGroupAsync(int companyId, long id) {
            this.FetchStatusCodeGroupAsync(companyId, id, null);
        }
        
        public void FetchStatusCodeGroupAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchStatusCodeGroupDelegate == null)) {
                this.onBeginFetchStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCodeGroup);
            }
            if ((this.onEndFetchStatusCodeGroupDelegate == null)) {
                this.onEndFetchStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStatusCodeGroup);
            }
            if ((this.onFetchStatusCodeGroupCompletedDelegate == null)) {
                this.onFetchStatusCodeGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodeGroupCompleted);
            }
            // Order must match the indexes read in OnBeginFetchStatusCodeGroup.
            base.InvokeAsync(this.onBeginFetchStatusCodeGroupDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchStatusCodeGroupDelegate, this.onFetchStatusCodeGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStatusCodeGroupGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusCodeGroupGroupByName(companyId, name, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStatusCodeGroupGroupByName(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusCodeGroupGroupByName(result);
        }
        
        private System.IAsyncResult OnBeginFetchStatusCodeGroupGroupByName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId at 0, name at 1. A null name casts to a null string without error and is
            // forwarded as is.
            int companyId = ((int)(inValues[0]));
            string name = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchStatusCodeGroupGroupByName(companyId, name, callback, asyncState);
        }

        private object[] OnEndFetchStatusCodeGroupGroupByName(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchStatusCodeGroupGroupByName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStatusCodeGroupGroupByNameCompleted(object state) {
            if ((this.FetchStatusCodeGroupGroupByNameCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusCodeGroupGroupByNameCompleted(this, new FetchStatusCodeGroupGroupByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStatusCodeGroupGroupByNameAsync(int companyId, string name) {
            this.FetchStatusCodeGroupGroupByNameAsync(companyId, name, null);
        }
        
        public void FetchStatusCodeGroupGroupByNameAsync(int companyId, string name, object userState) {
            if ((this.onBeginFetchStatusCodeGroupGroupByNameDelegate == null)) {
                this.onBeginFetchStatusCodeGroupGroupByNameDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCodeGroupGroupByName);
            }
            if ((this.onEndFetchStatusCodeGroupGroupByNameDelegate == null)) {
                this.onEndFetchStatusCodeGroupGroupByNameDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStatusCodeGroupGroupByName);
            }
            if ((this.onFetchStatusCodeGroupGroupByNameCompletedDelegate == null)) {
                this.onFetchStatusCodeGroupGroupByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodeGroupGroupByNameCompleted);
            }
            // Order must match the indexes read in OnBeginFetchStatusCodeGroupGroupByName.
            base.InvokeAsync(this.onBeginFetchStatusCodeGroupGroupByNameDelegate, new object[] {
                        companyId,
                        name}, this.onEndFetchStatusCodeGroupGroupByNameDelegate, this.onFetchStatusCodeGroupGroupByNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveStatusCodeGroup(int companyId, Pelratia.AdvancedServices.PDA.StatusCodeGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStatusCodeGroup(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveStatusCodeGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveStatusCodeGroup(result);
        }
        
        private System.IAsyncResult OnBeginSaveStatusCodeGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId at 0, instance at 1, matching SaveStatusCodeGroupAsync. A null instance
            // passes the cast and is forwarded unchanged.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.StatusCodeGroup instance = ((Pelratia.AdvancedServices.PDA.StatusCodeGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveStatusCodeGroup(companyId, instance, callback, asyncState);
        }

        private object[] OnEndSaveStatusCodeGroup(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveStatusCodeGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveStatusCodeGroupCompleted(object state) {
            if ((this.SaveStatusCodeGroupCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers read the string reply from these args once Error is checked.
                this.SaveStatusCodeGroupCompleted(this, new SaveStatusCodeGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveStatusCodeGroupAsync(int companyId, Pelratia.AdvancedServices.PDA.StatusCodeGroup instance) {
            this.SaveStatusCodeGroupAsync(companyId, instance, null);
        }
        
        public void SaveStatusCodeGroupAsync(int companyId, Pelratia.AdvancedServices.PDA.StatusCodeGroup instance, object userState) {
            if ((this.onBeginSaveStatusCodeGroupDelegate == null)) {
                this.onBeginSaveStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveStatusCodeGroup);
            }
            if ((this.onEndSaveStatusCodeGroupDelegate == null)) {
                this.onEndSaveStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveStatusCodeGroup);
            }
            if ((this.onSaveStatusCodeGroupCompletedDelegate == null)) {
                this.onSaveStatusCodeGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStatusCodeGroupCompleted);
            }
            // Order must match the indexes read in OnBeginSaveStatusCodeGroup.
            base.InvokeAsync(this.onBeginSaveStatusCodeGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveStatusCodeGroupDelegate, this.onSaveStatusCodeGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteStatusCodeGroup(int companyId, Pelratia.AdvancedServices.PDA.StatusCodeGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStatusCodeGroup(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteStatusCodeGroup(System.IAsyncResult result) {
            base.Channel.EndDeleteStatusCodeGroup(result);
        }
        
        private System.IAsyncResult OnBeginDeleteStatusCodeGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId at 0, instance at 1, matching DeleteStatusCodeGroupAsync.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.StatusCodeGroup instance = ((Pelratia.AdvancedServices.PDA.StatusCodeGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteStatusCodeGroup(companyId, instance, callback, asyncState);
        }

        private object[] OnEndDeleteStatusCodeGroup(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteStatusCodeGroup(result);
            // The operation returns nothing, so no results array is produced. The completed
            // handler therefore builds plain AsyncCompletedEventArgs, which has no Results.
            return null;
        }
        
        private void OnDeleteStatusCodeGroupCompleted(object state) {
            if ((this.DeleteStatusCodeGroupCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers learn only whether the delete failed or was cancelled, through Error
                // and Cancelled.
                this.DeleteStatusCodeGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteStatusCodeGroupAsync(int companyId, Pelratia.AdvancedServices.PDA.StatusCodeGroup instance) {
            this.DeleteStatusCodeGroupAsync(companyId, instance, null);
        }
        
        public void DeleteStatusCodeGroupAsync(int companyId, Pelratia.AdvancedServices.PDA.StatusCodeGroup instance, object userState) {
            if ((this.onBeginDeleteStatusCodeGroupDelegate == null)) {
                this.onBeginDeleteStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteStatusCodeGroup);
            }
            if ((this.onEndDeleteStatusCodeGroupDelegate == null)) {
                this.onEndDeleteStatusCodeGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteStatusCodeGroup);
            }
            if ((this.onDeleteStatusCodeGroupCompletedDelegate == null)) {
                this.onDeleteStatusCodeGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteStatusCodeGroupCompleted);
            }
            // Order must match the indexes read in OnBeginDeleteStatusCodeGroup.
            base.InvokeAsync(this.onBeginDeleteStatusCodeGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteStatusCodeGroupDelegate, this.onDeleteStatusCodeGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStatusCodeGroups(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusCodeGroups(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStatusCodeGroups(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusCodeGroups(result);
        }
        
        private System.IAsyncResult OnBeginFetchStatusCodeGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Only one input here, companyId at index 0. Adding a parameter means widening the
            // array in FetchStatusCodeGroupsAsync too.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchStatusCodeGroups(companyId, callback, asyncState);
        }

        private object[] OnEndFetchStatusCodeGroups(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchStatusCodeGroups(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStatusCodeGroupsCompleted(object state) {
            if ((this.FetchStatusCodeGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusCodeGroupsCompleted(this, new FetchStatusCodeGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStatusCodeGroupsAsync(int companyId) {
            this.FetchStatusCodeGroupsAsync(companyId, null);
        }
        
        public void FetchStatusCodeGroupsAsync(int companyId, object userState) {
            if ((this.onBeginFetchStatusCodeGroupsDelegate == null)) {
                this.onBeginFetchStatusCodeGroupsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCodeGroups);
            }
            if ((this.onEndFetchStatusCodeGroupsDelegate == null)) {
                this.onEndFetchStatusCodeGroupsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStatusCodeGroups);
            }
            if ((this.onFetchStatusCodeGroupsCompletedDelegate == null)) {
                this.onFetchStatusCodeGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodeGroupsCompleted);
            }
            // Single-element array, read at index 0 by OnBeginFetchStatusCodeGroups.
            base.InvokeAsync(this.onBeginFetchStatusCodeGroupsDelegate, new object[] {
                        companyId}, this.onEndFetchStatusCodeGroupsDelegate, this.onFetchStatusCodeGroupsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDownloadQueueItems(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDownloadQueueItems(companyId, reg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDownloadQueueItems(System.IAsyncResult result) {
            return base.Channel.EndFetchDownloadQueueItems(result);
        }
        
        private System.IAsyncResult OnBeginFetchDownloadQueueItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId at 0, reg at 1, matching FetchDownloadQueueItemsAsync. reg is forwarded
            // unchanged, including when null.
            int companyId = ((int)(inValues[0]));
            string reg = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDownloadQueueItems(companyId, reg, callback, asyncState);
        }

        private object[] OnEndFetchDownloadQueueItems(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDownloadQueueItems(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDownloadQueueItemsCompleted(object state) {
            if ((this.FetchDownloadQueueItemsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDownloadQueueItemsCompleted(this, new FetchDownloadQueueItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDownloadQueueItemsAsync(int companyId, string reg) {
            this.FetchDownloadQueueItemsAsync(companyId, reg, null);
        }
        
        public void FetchDownloadQueueItemsAsync(int companyId, string reg, object userState) {
            if ((this.onBeginFetchDownloadQueueItemsDelegate == null)) {
                this.onBeginFetchDownloadQueueItemsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDownloadQueueItems);
            }
            if ((this.onEndFetchDownloadQueueItemsDelegate == null)) {
                this.onEndFetchDownloadQueueItemsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDownloadQueueItems);
            }
            if ((this.onFetchDownloadQueueItemsCompletedDelegate == null)) {
                this.onFetchDownloadQueueItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDownloadQueueItemsCompleted);
            }
            // Order must match the indexes read in OnBeginFetchDownloadQueueItems.
            base.InvokeAsync(this.onBeginFetchDownloadQueueItemsDelegate, new object[] {
                        companyId,
                        reg}, this.onEndFetchDownloadQueueItemsDelegate, this.onFetchDownloadQueueItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTop100Downloads(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTop100Downloads(companyId, reg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTop100Downloads(System.IAsyncResult result) {
            return base.Channel.EndFetchTop100Downloads(result);
        }
        
        private System.IAsyncResult OnBeginFetchTop100Downloads(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId at 0, reg at 1, matching FetchTop100DownloadsAsync.
            int companyId = ((int)(inValues[0]));
            string reg = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchTop100Downloads(companyId, reg, callback, asyncState);
        }

        private object[] OnEndFetchTop100Downloads(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTop100Downloads(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTop100DownloadsCompleted(object state) {
            if ((this.FetchTop100DownloadsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTop100DownloadsCompleted(this, new FetchTop100DownloadsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTop100DownloadsAsync(int companyId, string reg) {
            this.FetchTop100DownloadsAsync(companyId, reg, null);
        }
        
        public void FetchTop100DownloadsAsync(int companyId, string reg, object userState) {
            if ((this.onBeginFetchTop100DownloadsDelegate == null)) {
                this.onBeginFetchTop100DownloadsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTop100Downloads);
            }
            if ((this.onEndFetchTop100DownloadsDelegate == null)) {
                this.onEndFetchTop100DownloadsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTop100Downloads);
            }
            if ((this.onFetchTop100DownloadsCompletedDelegate == null)) {
                this.onFetchTop100DownloadsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTop100DownloadsCompleted);
            }
            // Order must match the indexes read in OnBeginFetchTop100Downloads.
            base.InvokeAsync(this.onBeginFetchTop100DownloadsDelegate, new object[] {
                        companyId,
                        reg}, this.onEndFetchTop100DownloadsDelegate, this.onFetchTop100DownloadsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginCancelDownloadQueueItems(int companyId, string compressedDownloadItems, System.AsyncCallback callback, object asyncState) {
            // compressedDownloadItems is passed through untouched. Whatever packing it holds is
            // produced by the caller, not here.
            return base.Channel.BeginCancelDownloadQueueItems(companyId, compressedDownloadItems, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndCancelDownloadQueueItems(System.IAsyncResult result) {
            base.Channel.EndCancelDownloadQueueItems(result);
        }
        
        private System.IAsyncResult OnBeginCancelDownloadQueueItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId at 0, compressedDownloadItems at 1, matching
            // CancelDownloadQueueItemsAsync.
            int companyId = ((int)(inValues[0]));
            string compressedDownloadItems = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginCancelDownloadQueueItems(companyId, compressedDownloadItems, callback, asyncState);
        }

        private object[] OnEndCancelDownloadQueueItems(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndCancelDownloadQueueItems(result);
            // No return value, so no results array. The completed handler uses
            // AsyncCompletedEventArgs, which carries only Error, Cancelled and UserState.
            return null;
        }
        
        private void OnCancelDownloadQueueItemsCompleted(object state) {
            if ((this.CancelDownloadQueueItemsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only failure or cancellation is reported. Subscribers get no confirmation data
                // beyond Error being null.
                this.CancelDownloadQueueItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CancelDownloadQueueItemsAsync(int companyId, string compressedDownloadItems) {
            this.CancelDownloadQueueItemsAsync(companyId, compressedDownloadItems, null);
        }
        
        public void CancelDownloadQueueItemsAsync(int companyId, string compressedDownloadItems, object userState) {
            if ((this.onBeginCancelDownloadQueueItemsDelegate == null)) {
                this.onBeginCancelDownloadQueueItemsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginCancelDownloadQueueItems);
            }
            if ((this.onEndCancelDownloadQueueItemsDelegate == null)) {
                this.onEndCancelDownloadQueueItemsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndCancelDownloadQueueItems);
            }
            if ((this.onCancelDownloadQueueItemsCompletedDelegate == null)) {
                this.onCancelDownloadQueueItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelDownloadQueueItemsCompleted);
            }
            // Order must match the indexes read in OnBeginCancelDownloadQueueItems.
            base.InvokeAsync(this.onBeginCancelDownloadQueueItemsDelegate, new object[] {
                        companyId,
                        compressedDownloadItems}, this.onEndCancelDownloadQueueItemsDelegate, this.onCancelDownloadQueueItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMessageQueueItemsForVehicle(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string reg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageQueueItemsForVehicle(companyId, dateFrom, dateTo, reg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMessageQueueItemsForVehicle(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageQueueItemsForVehicle(result);
        }
        
        private System.IAsyncResult OnBeginFetchMessageQueueItemsForVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Four inputs in fixed order: companyId, dateFrom, dateTo, reg. Swapping dateFrom and
            // dateTo where the array is built still casts without error, since both are DateTime.
            // That mix-up would show only in the service's results.
            int companyId = ((int)(inValues[0]));
            System.DateTime dateFrom = ((System.DateTime)(inValues[1]));
            System.DateTime dateTo = ((System.DateTime)(inValues[2]));
            string reg = ((string)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchMessageQueueItemsForVehicle(companyId, dateFrom, dateTo, reg, callback, asyncState);
        }

        private object[] OnEndFetchMessageQueueItemsForVehicle(System.IAsyncResult result) {
            // The reply string becomes the sole element of the results array, index 0.
            string retVal = ((ISecureDataService)(this)).EndFetchMessageQueueItemsForVehicle(result);
            return new object[] {
                    retVal};
        }
    }
}
