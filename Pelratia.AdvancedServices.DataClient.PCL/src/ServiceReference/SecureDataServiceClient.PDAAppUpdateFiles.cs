namespace Pelratia.AdvancedServices.DataClient.ServiceReference {


    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        private void OnFetchPDAAppUpdateInstallDirectoriesCompleted(object state) {
            // With no subscriber the outcome is dropped, including any error in e.Error. Failures
            // are never thrown to the caller of the Async method, so an unobserved call fails
            // silently.
            if ((this.FetchPDAAppUpdateInstallDirectoriesCompleted != null)) {
                // ClientBase.InvokeAsync passes this state through the SendOrPostCallback
                // registered in the Async method. The cast therefore holds for every call that
                // arrives here.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateInstallDirectoriesCompleted(this, new FetchPDAAppUpdateInstallDirectoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAAppUpdateInstallDirectoriesAsync(int companyId) {
            // With a null userState, the completed event cannot tell apart concurrent calls of
            // this operation. Use the overload taking userState when more than one call may be
            // pending.
            this.FetchPDAAppUpdateInstallDirectoriesAsync(companyId, null);
        }
        
        public void FetchPDAAppUpdateInstallDirectoriesAsync(int companyId, object userState) {
            // Each delegate is built on the first call and kept on the client, and later calls of
            // this operation reuse it. The three fields are checked separately, so each one is
            // filled on its own.
            if ((this.onBeginFetchPDAAppUpdateInstallDirectoriesDelegate == null)) {
                this.onBeginFetchPDAAppUpdateInstallDirectoriesDelegate = new BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateInstallDirectories);
            }
            if ((this.onEndFetchPDAAppUpdateInstallDirectoriesDelegate == null)) {
                this.onEndFetchPDAAppUpdateInstallDirectoriesDelegate = new EndOperationDelegate(this.OnEndFetchPDAAppUpdateInstallDirectories);
            }
            if ((this.onFetchPDAAppUpdateInstallDirectoriesCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateInstallDirectoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateInstallDirectoriesCompleted);
            }
            // The begin, end and completion delegates are passed together. The completion callback
            // is posted to the synchronization context that was current when InvokeAsync was
            // called. Called from a UI thread, the completed event is therefore raised on that
            // thread.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateInstallDirectoriesDelegate, new object[] {
                        companyId}, this.onEndFetchPDAAppUpdateInstallDirectoriesDelegate, this.onFetchPDAAppUpdateInstallDirectoriesCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden from IntelliSense except in advanced mode. The event-based Async methods reach
        /// this member through OnBeginSavePDAAppUpdateInstallDirectory, and it maps the call
        /// straight onto the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePDAAppUpdateInstallDirectory(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAAppUpdateInstallDirectory(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call. A fault from the
            // service surfaces here rather than in Begin.
            return base.Channel.EndSavePDAAppUpdateInstallDirectory(result);
        }
        
        private System.IAsyncResult OnBeginSavePDAAppUpdateInstallDirectory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in SavePDAAppUpdateInstallDirectoryAsync, with companyId
            // at index 0 and the instance at index 1. Reordering either side still compiles, but
            // fails with InvalidCastException when the call runs.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance = ((Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory)(inValues[1]));
            // The cast to the interface is required because BeginSavePDAAppUpdateInstallDirectory
            // is implemented explicitly. It cannot be called through the class type alone.
            return ((ISecureDataService)(this)).BeginSavePDAAppUpdateInstallDirectory(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSavePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
            // An exception thrown by End is caught by ClientBase and reported as e.Error in the
            // completed handler. That is why this method does no error handling of its own.
            string retVal = ((ISecureDataService)(this)).EndSavePDAAppUpdateInstallDirectory(result);
            // The returned string travels as element 0 of this array and reaches the completed
            // handler as e.Results. The event args receive the whole array.
            return new object[] {
                    retVal};
        }
        
        private void OnSavePDAAppUpdateInstallDirectoryCompleted(object state) {
            if ((this.SavePDAAppUpdateInstallDirectoryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The results array from OnEndSavePDAAppUpdateInstallDirectory is handed over
                // whole, together with error, cancellation and the caller's user state.
                this.SavePDAAppUpdateInstallDirectoryCompleted(this, new SavePDAAppUpdateInstallDirectoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload. It passes a null userState, so concurrent saves cannot be told
        /// apart in SavePDAAppUpdateInstallDirectoryCompleted.
        /// </summary>
        public void SavePDAAppUpdateInstallDirectoryAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance) {
            this.SavePDAAppUpdateInstallDirectoryAsync(companyId, instance, null);
        }
        
        public void SavePDAAppUpdateInstallDirectoryAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance, object userState) {
            if ((this.onBeginSavePDAAppUpdateInstallDirectoryDelegate == null)) {
                this.onBeginSavePDAAppUpdateInstallDirectoryDelegate = new BeginOperationDelegate(this.OnBeginSavePDAAppUpdateInstallDirectory);
            }
            if ((this.onEndSavePDAAppUpdateInstallDirectoryDelegate == null)) {
                this.onEndSavePDAAppUpdateInstallDirectoryDelegate = new EndOperationDelegate(this.OnEndSavePDAAppUpdateInstallDirectory);
            }
            if ((this.onSavePDAAppUpdateInstallDirectoryCompletedDelegate == null)) {
                this.onSavePDAAppUpdateInstallDirectoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAAppUpdateInstallDirectoryCompleted);
            }
            // Array order is companyId, then instance, which
            // OnBeginSavePDAAppUpdateInstallDirectory reads back by index.
            base.InvokeAsync(this.onBeginSavePDAAppUpdateInstallDirectoryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePDAAppUpdateInstallDirectoryDelegate, this.onSavePDAAppUpdateInstallDirectoryCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletePDAAppUpdateInstallDirectory(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAAppUpdateInstallDirectory(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
            // No value comes back, but End must still be called to finish the call and raise any
            // fault from the service.
            base.Channel.EndDeletePDAAppUpdateInstallDirectory(result);
        }
        
        private System.IAsyncResult OnBeginDeletePDAAppUpdateInstallDirectory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance = ((Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePDAAppUpdateInstallDirectory(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndDeletePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeletePDAAppUpdateInstallDirectory(result);
            // The service call returns nothing, so there is no result array. The completed handler
            // for this operation builds plain AsyncCompletedEventArgs and never reads e.Results,
            // so null is never dereferenced.
            return null;
        }
        
        private void OnDeletePDAAppUpdateInstallDirectoryCompleted(object state) {
            if ((this.DeletePDAAppUpdateInstallDirectoryCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No results argument is passed, which matches the null returned by
                // OnEndDeletePDAAppUpdateInstallDirectory. A results-carrying args type here would
                // also need OnEnd to return an array.
                this.DeletePDAAppUpdateInstallDirectoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePDAAppUpdateInstallDirectoryAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance) {
            this.DeletePDAAppUpdateInstallDirectoryAsync(companyId, instance, null);
        }
        
        public void DeletePDAAppUpdateInstallDirectoryAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory instance, object userState) {
            if ((this.onBeginDeletePDAAppUpdateInstallDirectoryDelegate == null)) {
                this.onBeginDeletePDAAppUpdateInstallDirectoryDelegate = new BeginOperationDelegate(this.OnBeginDeletePDAAppUpdateInstallDirectory);
            }
            if ((this.onEndDeletePDAAppUpdateInstallDirectoryDelegate == null)) {
                this.onEndDeletePDAAppUpdateInstallDirectoryDelegate = new EndOperationDelegate(this.OnEndDeletePDAAppUpdateInstallDirectory);
            }
            if ((this.onDeletePDAAppUpdateInstallDirectoryCompletedDelegate == null)) {
                this.onDeletePDAAppUpdateInstallDirectoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAAppUpdateInstallDirectoryCompleted);
            }
            // Order must match the indexes read in OnBeginDeletePDAAppUpdateInstallDirectory:
            // companyId at 0, instance at 1.
            base.InvokeAsync(this.onBeginDeletePDAAppUpdateInstallDirectoryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePDAAppUpdateInstallDirectoryDelegate, this.onDeletePDAAppUpdateInstallDirectoryCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAAppUpdateFileCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateFileCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAAppUpdateFileCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateFileCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAAppUpdateFileCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The single-element array from FetchPDAAppUpdateFileCollectionAsync carries only
            // companyId, boxed as an int.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPDAAppUpdateFileCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAAppUpdateFileCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAAppUpdateFileCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDAAppUpdateFileCollectionCompleted(object state) {
            if ((this.FetchPDAAppUpdateFileCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateFileCollectionCompleted(this, new FetchPDAAppUpdateFileCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAAppUpdateFileCollectionAsync(int companyId) {
            this.FetchPDAAppUpdateFileCollectionAsync(companyId, null);
        }
        
        public void FetchPDAAppUpdateFileCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAAppUpdateFileCollectionDelegate == null)) {
                this.onBeginFetchPDAAppUpdateFileCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateFileCollection);
            }
            if ((this.onEndFetchPDAAppUpdateFileCollectionDelegate == null)) {
                this.onEndFetchPDAAppUpdateFileCollectionDelegate = new EndOperationDelegate(this.OnEndFetchPDAAppUpdateFileCollection);
            }
            if ((this.onFetchPDAAppUpdateFileCollectionCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateFileCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateFileCollectionCompleted);
            }
            // Only companyId is sent, so OnBeginFetchPDAAppUpdateFileCollection reads index 0
            // alone.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateFileCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPDAAppUpdateFileCollectionDelegate, this.onFetchPDAAppUpdateFileCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAAppUpdateFileCollectionForVersion(int companyId, long appUpdateId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateFileCollectionForVersion(companyId, appUpdateId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAAppUpdateFileCollectionForVersion(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateFileCollectionForVersion(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAAppUpdateFileCollectionForVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast unboxes, so the boxed type must match exactly.
            // FetchPDAAppUpdateFileCollectionForVersionAsync boxes appUpdateId as a long. A boxed
            // int here would throw InvalidCastException, even though int widens to long in
            // ordinary code.
            long appUpdateId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPDAAppUpdateFileCollectionForVersion(companyId, appUpdateId, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAAppUpdateFileCollectionForVersion(System.IAsyncResult result) {
            // A fault from the service is raised by this End call and reported through e.Error,
            // not thrown to the caller of FetchPDAAppUpdateFileCollectionForVersionAsync.
            string retVal = ((ISecureDataService)(this)).EndFetchPDAAppUpdateFileCollectionForVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDAAppUpdateFileCollectionForVersionCompleted(object state) {
            if ((this.FetchPDAAppUpdateFileCollectionForVersionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateFileCollectionForVersionCompleted(this, new FetchPDAAppUpdateFileCollectionForVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAAppUpdateFileCollectionForVersionAsync(int companyId, long appUpdateId) {
            this.FetchPDAAppUpdateFileCollectionForVersionAsync(companyId, appUpdateId, null);
        }
        
        public void FetchPDAAppUpdateFileCollectionForVersionAsync(int companyId, long appUpdateId, object userState) {
            if ((this.onBeginFetchPDAAppUpdateFileCollectionForVersionDelegate == null)) {
                this.onBeginFetchPDAAppUpdateFileCollectionForVersionDelegate = new BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateFileCollectionForVersion);
            }
            if ((this.onEndFetchPDAAppUpdateFileCollectionForVersionDelegate == null)) {
                this.onEndFetchPDAAppUpdateFileCollectionForVersionDelegate = new EndOperationDelegate(this.OnEndFetchPDAAppUpdateFileCollectionForVersion);
            }
            if ((this.onFetchPDAAppUpdateFileCollectionForVersionCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateFileCollectionForVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateFileCollectionForVersionCompleted);
            }
            // companyId is boxed as an int and appUpdateId as a long. The casts in
            // OnBeginFetchPDAAppUpdateFileCollectionForVersion depend on both this order and these
            // boxed types.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateFileCollectionForVersionDelegate, new object[] {
                        companyId,
                        appUpdateId}, this.onEndFetchPDAAppUpdateFileCollectionForVersionDelegate, this.onFetchPDAAppUpdateFileCollectionForVersionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePDAAppUpdateFile(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateFile instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAAppUpdateFile(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePDAAppUpdateFile(System.IAsyncResult result) {
            return base.Channel.EndSavePDAAppUpdateFile(result);
        }
        
        private System.IAsyncResult OnBeginSavePDAAppUpdateFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.AppUpdateFile instance = ((Pelratia.AdvancedServices.PDA.AppUpdateFile)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePDAAppUpdateFile(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSavePDAAppUpdateFile(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSavePDAAppUpdateFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePDAAppUpdateFileCompleted(object state) {
            if ((this.SavePDAAppUpdateFileCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The results array from OnEndSavePDAAppUpdateFile is passed on unchanged. When
                // e.Error is set, the result should not be relied on.
                this.SavePDAAppUpdateFileCompleted(this, new SavePDAAppUpdateFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePDAAppUpdateFileAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateFile instance) {
            this.SavePDAAppUpdateFileAsync(companyId, instance, null);
        }
        
        public void SavePDAAppUpdateFileAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateFile instance, object userState) {
            if ((this.onBeginSavePDAAppUpdateFileDelegate == null)) {
                this.onBeginSavePDAAppUpdateFileDelegate = new BeginOperationDelegate(this.OnBeginSavePDAAppUpdateFile);
            }
            if ((this.onEndSavePDAAppUpdateFileDelegate == null)) {
                this.onEndSavePDAAppUpdateFileDelegate = new EndOperationDelegate(this.OnEndSavePDAAppUpdateFile);
            }
            if ((this.onSavePDAAppUpdateFileCompletedDelegate == null)) {
                this.onSavePDAAppUpdateFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAAppUpdateFileCompleted);
            }
            // Order must match the indexes read in OnBeginSavePDAAppUpdateFile: companyId at 0,
            // instance at 1.
            base.InvokeAsync(this.onBeginSavePDAAppUpdateFileDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePDAAppUpdateFileDelegate, this.onSavePDAAppUpdateFileCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletePDAAppUpdateFile(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateFile instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAAppUpdateFile(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePDAAppUpdateFile(System.IAsyncResult result) {
            // As with the directory delete, End completes the call even though it returns nothing.
            base.Channel.EndDeletePDAAppUpdateFile(result);
        }
        
        private System.IAsyncResult OnBeginDeletePDAAppUpdateFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.AppUpdateFile instance = ((Pelratia.AdvancedServices.PDA.AppUpdateFile)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePDAAppUpdateFile(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndDeletePDAAppUpdateFile(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeletePDAAppUpdateFile(result);
            // Same as the directory delete: null results pair with the AsyncCompletedEventArgs
            // built in OnDeletePDAAppUpdateFileCompleted.
            return null;
        }
        
        private void OnDeletePDAAppUpdateFileCompleted(object state) {
            if ((this.DeletePDAAppUpdateFileCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Carries only error, cancellation and user state, because
                // OnEndDeletePDAAppUpdateFile yields no results.
                this.DeletePDAAppUpdateFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePDAAppUpdateFileAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateFile instance) {
            // Convenience overload with a null userState. Use the three-argument form when several
            // deletes may be pending at once.
            this.DeletePDAAppUpdateFileAsync(companyId, instance, null);
        }
        
        public void DeletePDAAppUpdateFileAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateFile instance, object userState) {
            if ((this.onBeginDeletePDAAppUpdateFileDelegate == null)) {
                this.onBeginDeletePDAAppUpdateFileDelegate = new BeginOperationDelegate(this.OnBeginDeletePDAAppUpdateFile);
            }
            if ((this.onEndDeletePDAAppUpdateFileDelegate == null)) {
                this.onEndDeletePDAAppUpdateFileDelegate = new EndOperationDelegate(this.OnEndDeletePDAAppUpdateFile);
            }
            if ((this.onDeletePDAAppUpdateFileCompletedDelegate == null)) {
                this.onDeletePDAAppUpdateFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAAppUpdateFileCompleted);
            }
            // Order must match the indexes read in OnBeginDeletePDAAppUpdateFile: companyId at 0,
            // instance at 1.
            base.InvokeAsync(this.onBeginDeletePDAAppUpdateFileDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePDAAppUpdateFileDelegate, this.onDeletePDAAppUpdateFileCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAAppUpdateState(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateState(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAAppUpdateState(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateState(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAAppUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Same unboxing rule: id must arrive boxed as a long at index 1, as
            // FetchPDAAppUpdateStateAsync builds it. Any other boxed numeric type throws here.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPDAAppUpdateState(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAAppUpdateState(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAAppUpdateState(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPDAAppUpdateStateCompleted(object state) {
            if ((this.FetchPDAAppUpdateStateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The single string from OnEndFetchPDAAppUpdateState arrives inside e.Results.
                // Subscribers should check e.Error and e.Cancelled before using it.
                this.FetchPDAAppUpdateStateCompleted(this, new FetchPDAAppUpdateStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAAppUpdateStateAsync(int companyId, long id) {
            this.FetchPDAAppUpdateStateAsync(companyId, id, null);
        }
        
        public void FetchPDAAppUpdateStateAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchPDAAppUpdateStateDelegate == null)) {
                this.onBeginFetchPDAAppUpdateStateDelegate = new BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateState);
            }
            if ((this.onEndFetchPDAAppUpdateStateDelegate == null)) {
                this.onEndFetchPDAAppUpdateStateDelegate = new EndOperationDelegate(this.OnEndFetchPDAAppUpdateState);
            }
            if ((this.onFetchPDAAppUpdateStateCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateStateCompleted);
            }
            // Order and boxed types (int, then long) must match the unboxing in
            // OnBeginFetchPDAAppUpdateState.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateStateDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchPDAAppUpdateStateDelegate, this.onFetchPDAAppUpdateStateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePDAAppUpdateState(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateState instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAAppUpdateState(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePDAAppUpdateState(System.IAsyncResult result) {
            return base.Channel.EndSavePDAAppUpdateState(result);
        }
        
        private System.IAsyncResult OnBeginSavePDAAppUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.AppUpdateState instance = ((Pelratia.AdvancedServices.PDA.AppUpdateState)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePDAAppUpdateState(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSavePDAAppUpdateState(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSavePDAAppUpdateState(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePDAAppUpdateStateCompleted(object state) {
            if ((this.SavePDAAppUpdateStateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAAppUpdateStateCompleted(this, new SavePDAAppUpdateStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePDAAppUpdateStateAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateState instance) {
            this.SavePDAAppUpdateStateAsync(companyId, instance, null);
        }
        
        public void SavePDAAppUpdateStateAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateState instance, object userState) {
            if ((this.onBeginSavePDAAppUpdateStateDelegate == null)) {
                this.onBeginSavePDAAppUpdateStateDelegate = new BeginOperationDelegate(this.OnBeginSavePDAAppUpdateState);
            }
            if ((this.onEndSavePDAAppUpdateStateDelegate == null)) {
                this.onEndSavePDAAppUpdateStateDelegate = new EndOperationDelegate(this.OnEndSavePDAAppUpdateState);
            }
            if ((this.onSavePDAAppUpdateStateCompletedDelegate == null)) {
                this.onSavePDAAppUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAAppUpdateStateCompleted);
            }
            // Order must match the indexes read in OnBeginSavePDAAppUpdateState: companyId at 0,
            // instance at 1.
            base.InvokeAsync(this.onBeginSavePDAAppUpdateStateDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePDAAppUpdateStateDelegate, this.onSavePDAAppUpdateStateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletePDAAppUpdateState(int companyId, Pelratia.AdvancedServices.PDA.AppUpdateState instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAAppUpdateState(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePDAAppUpdateState(System.IAsyncResult result) {
            // Calling End is what completes the state delete and surfaces a fault, although no
            // value is returned.
            base.Channel.EndDeletePDAAppUpdateState(result);
        }
    }
}
