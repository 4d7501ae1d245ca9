namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// This explicit implementation is hidden from IntelliSense by EditorBrowsable(Advanced),
        /// so callers see the event-based ...Async methods instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobStageCollectionByJobGuid(string jobId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel. When reached through
            // FetchJobStageCollectionByJobGuidAsync, callback and asyncState are supplied by
            // InvokeAsync, not by the caller.
            return base.Channel.BeginFetchJobStageCollectionByJobGuid(jobId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobStageCollectionByJobGuid(System.IAsyncResult result) {
            // The result must be the IAsyncResult returned by the matching Begin call on the same
            // channel. A fault raised by the service surfaces here, at End, rather than at Begin.
            return base.Channel.EndFetchJobStageCollectionByJobGuid(result);
        }
        
        /// <summary>
        /// Adapts the call to the BeginOperationDelegate shape by unpacking the argument array
        /// built in FetchJobStageCollectionByJobGuidAsync. Index 0 holds jobId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStageCollectionByJobGuid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null jobId casts to null without error and is passed on unchanged.
            string jobId = ((string)(inValues[0]));
            // The cast to IDataService is needed because the Begin method is implemented
            // explicitly and cannot be reached through this otherwise.
            return ((IDataService)(this)).BeginFetchJobStageCollectionByJobGuid(jobId, callback, asyncState);
        }
        
        private object[] OnEndFetchJobStageCollectionByJobGuid(System.IAsyncResult result) {
            // An exception thrown by End here is caught by InvokeAsync and handed to the completed
            // callback as e.Error, in place of Results.
            string retVal = ((IDataService)(this)).EndFetchJobStageCollectionByJobGuid(result);
            // A single-element array: the typed completed event args read the returned string from
            // index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobStageCollectionByJobGuidCompleted(object state) {
            // With no handler attached, the outcome of the call, including any error, is dropped
            // without notice.
            if ((this.FetchJobStageCollectionByJobGuidCompleted != null)) {
                // The state posted back by InvokeAsync is always this type. Results is the array
                // returned by OnEndFetchJobStageCollectionByJobGuid.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStageCollectionByJobGuidCompleted(this, new FetchJobStageCollectionByJobGuidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState, so a handler cannot tell apart several of these
        /// calls in flight at once.
        /// </summary>
        public void FetchJobStageCollectionByJobGuidAsync(string jobId) {
            this.FetchJobStageCollectionByJobGuidAsync(jobId, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as e.UserState. It is the only way for a handler to match
        /// a completion to the call that started it.
        /// </summary>
        public void FetchJobStageCollectionByJobGuidAsync(string jobId, object userState) {
            // The three delegates are created on first use and then reused by every later call on
            // this client, so each request does not allocate new ones.
            if ((this.onBeginFetchJobStageCollectionByJobGuidDelegate == null)) {
                this.onBeginFetchJobStageCollectionByJobGuidDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobStageCollectionByJobGuid);
            }
            if ((this.onEndFetchJobStageCollectionByJobGuidDelegate == null)) {
                this.onEndFetchJobStageCollectionByJobGuidDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobStageCollectionByJobGuid);
            }
            if ((this.onFetchJobStageCollectionByJobGuidCompletedDelegate == null)) {
                this.onFetchJobStageCollectionByJobGuidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStageCollectionByJobGuidCompleted);
            }
            // InvokeAsync runs the begin delegate with this array and calls the end delegate when
            // the channel completes. It then posts the completed callback to the synchronization
            // context that was current when this method was called, so handlers run on the
            // caller's context, typically the UI thread.
            base.InvokeAsync(this.onBeginFetchJobStageCollectionByJobGuidDelegate, new object[] {
                        jobId}, this.onEndFetchJobStageCollectionByJobGuidDelegate, this.onFetchJobStageCollectionByJobGuidCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobStageCollectionByJobNumber(int companyId, string jobNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStageCollectionByJobNumber(companyId, jobNumber, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobStageCollectionByJobNumber(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStageCollectionByJobNumber(result);
        }
        
        /// <summary>
        /// Index 0 is companyId (int) and index 1 is jobNumber (string), matching the array built
        /// in FetchJobStageCollectionByJobNumberAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStageCollectionByJobNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. companyId must have gone in as an int, so a
            // long or short at index 0 throws InvalidCastException here.
            int companyId = ((int)(inValues[0]));
            string jobNumber = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchJobStageCollectionByJobNumber(companyId, jobNumber, callback, asyncState);
        }
        
        private object[] OnEndFetchJobStageCollectionByJobNumber(System.IAsyncResult result) {
            // Service faults are thrown here and reach the handler as e.Error.
            string retVal = ((IDataService)(this)).EndFetchJobStageCollectionByJobNumber(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobStageCollectionByJobNumberCompleted(object state) {
            // With no subscriber, the result and any error are discarded.
            if ((this.FetchJobStageCollectionByJobNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStageCollectionByJobNumberCompleted(this, new FetchJobStageCollectionByJobNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobStageCollectionByJobNumberAsync(int companyId, string jobNumber) {
            this.FetchJobStageCollectionByJobNumberAsync(companyId, jobNumber, null);
        }
        
        /// <summary>
        /// Both arguments travel boxed in one object array, so their order there is the only link
        /// to the unpacking in OnBeginFetchJobStageCollectionByJobNumber.
        /// </summary>
        public void FetchJobStageCollectionByJobNumberAsync(int companyId, string jobNumber, object userState) {
            if ((this.onBeginFetchJobStageCollectionByJobNumberDelegate == null)) {
                this.onBeginFetchJobStageCollectionByJobNumberDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobStageCollectionByJobNumber);
            }
            if ((this.onEndFetchJobStageCollectionByJobNumberDelegate == null)) {
                this.onEndFetchJobStageCollectionByJobNumberDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobStageCollectionByJobNumber);
            }
            if ((this.onFetchJobStageCollectionByJobNumberCompletedDelegate == null)) {
                this.onFetchJobStageCollectionByJobNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStageCollectionByJobNumberCompleted);
            }
            // The order of this array must match the indexes
            // OnBeginFetchJobStageCollectionByJobNumber reads: companyId at 0, jobNumber at 1. If
            // they were swapped, the unboxing cast on companyId would throw.
            base.InvokeAsync(this.onBeginFetchJobStageCollectionByJobNumberDelegate, new object[] {
                        companyId,
                        jobNumber}, this.onEndFetchJobStageCollectionByJobNumberDelegate, this.onFetchJobStageCollectionByJobNumberCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTargetSiteCollection(int haulierCompanyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTargetSiteCollection(haulierCompanyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTargetSiteCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTargetSiteCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchTargetSiteCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxed as int, matching the int parameter boxed in FetchTargetSiteCollectionAsync.
            // Any other boxed numeric type throws here.
            int haulierCompanyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTargetSiteCollection(haulierCompanyId, callback, asyncState);
        }
        
        private object[] OnEndFetchTargetSiteCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTargetSiteCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The returned string reaches handlers through FetchTargetSiteCollectionCompletedEventArgs
        /// built from e.Results.
        /// </summary>
        private void OnFetchTargetSiteCollectionCompleted(object state) {
            if ((this.FetchTargetSiteCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTargetSiteCollectionCompleted(this, new FetchTargetSiteCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTargetSiteCollectionAsync(int haulierCompanyId) {
            this.FetchTargetSiteCollectionAsync(haulierCompanyId, null);
        }
        
        /// <summary>
        /// A single argument at index 0. The userState passed here comes back as e.UserState.
        /// </summary>
        public void FetchTargetSiteCollectionAsync(int haulierCompanyId, object userState) {
            if ((this.onBeginFetchTargetSiteCollectionDelegate == null)) {
                this.onBeginFetchTargetSiteCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTargetSiteCollection);
            }
            if ((this.onEndFetchTargetSiteCollectionDelegate == null)) {
                this.onEndFetchTargetSiteCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTargetSiteCollection);
            }
            if ((this.onFetchTargetSiteCollectionCompletedDelegate == null)) {
                this.onFetchTargetSiteCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTargetSiteCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTargetSiteCollectionDelegate, new object[] {
                        haulierCompanyId}, this.onEndFetchTargetSiteCollectionDelegate, this.onFetchTargetSiteCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTargetSite(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTargetSite(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTargetSite(System.IAsyncResult result) {
            return base.Channel.EndFetchTargetSite(result);
        }
        
        private System.IAsyncResult OnBeginFetchTargetSite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is the only element of the array and must be a boxed int.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTargetSite(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchTargetSite(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTargetSite(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTargetSiteCompleted(object state) {
            if ((this.FetchTargetSiteCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTargetSiteCompleted(this, new FetchTargetSiteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTargetSiteAsync(int companyId) {
            this.FetchTargetSiteAsync(companyId, null);
        }
        
        /// <summary>
        /// Delegates are created once and shared by every FetchTargetSiteAsync call on this client.
        /// </summary>
        public void FetchTargetSiteAsync(int companyId, object userState) {
            if ((this.onBeginFetchTargetSiteDelegate == null)) {
                this.onBeginFetchTargetSiteDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTargetSite);
            }
            if ((this.onEndFetchTargetSiteDelegate == null)) {
                this.onEndFetchTargetSiteDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTargetSite);
            }
            if ((this.onFetchTargetSiteCompletedDelegate == null)) {
                this.onFetchTargetSiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTargetSiteCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTargetSiteDelegate, new object[] {
                        companyId}, this.onEndFetchTargetSiteDelegate, this.onFetchTargetSiteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTargetSite(Pelratia.AdvancedServices.Settings.TargetSite targetSite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTargetSite(targetSite, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTargetSite(System.IAsyncResult result) {
            return base.Channel.EndSaveTargetSite(result);
        }
        
        private System.IAsyncResult OnBeginSaveTargetSite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null targetSite casts without error and is passed to the channel as it is.
            Pelratia.AdvancedServices.Settings.TargetSite targetSite = ((Pelratia.AdvancedServices.Settings.TargetSite)(inValues[0]));
            return ((IDataService)(this)).BeginSaveTargetSite(targetSite, callback, asyncState);
        }
        
        private object[] OnEndSaveTargetSite(System.IAsyncResult result) {
            // The string returned by SaveTargetSite is wrapped at index 0 for
            // SaveTargetSiteCompletedEventArgs.
            string retVal = ((IDataService)(this)).EndSaveTargetSite(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTargetSiteCompleted(object state) {
            if ((this.SaveTargetSiteCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTargetSiteCompleted(this, new SaveTargetSiteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTargetSiteAsync(Pelratia.AdvancedServices.Settings.TargetSite targetSite) {
            this.SaveTargetSiteAsync(targetSite, null);
        }
        
        /// <summary>
        /// The outcome, including any service fault, arrives only through the
        /// SaveTargetSiteCompleted event. This method returns before the call finishes.
        /// </summary>
        public void SaveTargetSiteAsync(Pelratia.AdvancedServices.Settings.TargetSite targetSite, object userState) {
            if ((this.onBeginSaveTargetSiteDelegate == null)) {
                this.onBeginSaveTargetSiteDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveTargetSite);
            }
            if ((this.onEndSaveTargetSiteDelegate == null)) {
                this.onEndSaveTargetSiteDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveTargetSite);
            }
            if ((this.onSaveTargetSiteCompletedDelegate == null)) {
                this.onSaveTargetSiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTargetSiteCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTargetSiteDelegate, new object[] {
                        targetSite}, this.onEndSaveTargetSiteDelegate, this.onSaveTargetSiteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTargetSite(Pelratia.AdvancedServices.Settings.TargetSite targetSite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTargetSite(targetSite, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTargetSite(System.IAsyncResult result) {
            // There is no return value. The call is still needed because it completes the
            // operation and raises any fault from the service.
            base.Channel.EndDeleteTargetSite(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTargetSite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.TargetSite targetSite = ((Pelratia.AdvancedServices.Settings.TargetSite)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteTargetSite(targetSite, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null rather than an empty array, since nothing is read from Results for this
        /// operation.
        /// </summary>
        private object[] OnEndDeleteTargetSite(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteTargetSite(result);
            // The operation returns nothing, so no result array is built. The completion handler
            // for it reads only Error, Cancelled and UserState and never touches Results.
            return null;
        }
        
        private void OnDeleteTargetSiteCompleted(object state) {
            if ((this.DeleteTargetSiteCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used because there is no result to carry, which
                // matches the null array returned from OnEndDeleteTargetSite.
                this.DeleteTargetSiteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// DeleteTargetSiteCompleted carries no result. A handler can detect failure only through
        /// e.Error.
        /// </summary>
        public void DeleteTargetSiteAsync(Pelratia.AdvancedServices.Settings.TargetSite targetSite) {
            this.DeleteTargetSiteAsync(targetSite, null);
        }
        
        public void DeleteTargetSiteAsync(Pelratia.AdvancedServices.Settings.TargetSite targetSite, object userState) {
            if ((this.onBeginDeleteTargetSiteDelegate == null)) {
                this.onBeginDeleteTargetSiteDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteTargetSite);
            }
            if ((this.onEndDeleteTargetSiteDelegate == null)) {
                this.onEndDeleteTargetSiteDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteTargetSite);
            }
            if ((this.onDeleteTargetSiteCompletedDelegate == null)) {
                this.onDeleteTargetSiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTargetSiteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTargetSiteDelegate, new object[] {
                        targetSite}, this.onEndDeleteTargetSiteDelegate, this.onDeleteTargetSiteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJourneyInformationCollection(int companyId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJourneyInformationCollection(companyId, unitId, fromDate, toDate, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJourneyInformationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJourneyInformationCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchJourneyInformationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // unitId is unboxed as long. This only works while the parameter of
            // FetchJourneyInformationCollectionAsync stays a long, so that a boxed long is what
            // goes into the array.
            long unitId = ((long)(inValues[1]));
            // Index 2 is fromDate and index 3 is toDate. Swapping them still compiles and casts,
            // but the service then receives the range reversed.
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchJourneyInformationCollection(companyId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// The single returned string is placed at index 0 for
        /// FetchJourneyInformationCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchJourneyInformationCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJourneyInformationCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJourneyInformationCollectionCompleted(object state) {
            if ((this.FetchJourneyInformationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJourneyInformationCollectionCompleted(this, new FetchJourneyInformationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJourneyInformationCollectionAsync(int companyId, long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchJourneyInformationCollectionAsync(companyId, unitId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// The array must keep the order companyId, unitId, fromDate, toDate, because
        /// OnBeginFetchJourneyInformationCollection reads indexes 0 to 3 in that order.
        /// </summary>
        public void FetchJourneyInformationCollectionAsync(int companyId, long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchJourneyInformationCollectionDelegate == null)) {
                this.onBeginFetchJourneyInformationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJourneyInformationCollection);
            }
            if ((this.onEndFetchJourneyInformationCollectionDelegate == null)) {
                this.onEndFetchJourneyInformationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJourneyInformationCollection);
            }
            if ((this.onFetchJourneyInformationCollectionCompletedDelegate == null)) {
                this.onFetchJourneyInformationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJourneyInformationCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJourneyInformationCollectionDelegate, new object[] {
                        companyId,
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchJourneyInformationCollectionDelegate, this.onFetchJourneyInformationCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginZipFolder(string folder, string zipfileName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginZipFolder(folder, zipfileName, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndZipFolder(System.IAsyncResult result) {
            return base.Channel.EndZipFolder(result);
        }
        
        /// <summary>
        /// Index 0 is folder and index 1 is zipfileName. Both are strings, so swapping them
        /// compiles and casts without error but sends the values to the service reversed.
        /// </summary>
        private System.IAsyncResult OnBeginZipFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string folder = ((string)(inValues[0]));
            string zipfileName = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginZipFolder(folder, zipfileName, callback, asyncState);
        }
        
        private object[] OnEndZipFolder(System.IAsyncResult result) {
            // A fault raised during the zip call on the service side is thrown here and ends up in
            // e.Error.
            string retVal = ((IDataService)(this)).EndZipFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnZipFolderCompleted(object state) {
            if ((this.ZipFolderCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ZipFolderCompleted(this, new ZipFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ZipFolderAsync(string folder, string zipfileName) {
            this.ZipFolderAsync(folder, zipfileName, null);
        }
        
        /// <summary>
        /// folder must stay at index 0 and zipfileName at index 1 to match OnBeginZipFolder.
        /// </summary>
        public void ZipFolderAsync(string folder, string zipfileName, object userState) {
            if ((this.onBeginZipFolderDelegate == null)) {
                this.onBeginZipFolderDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginZipFolder);
            }
            if ((this.onEndZipFolderDelegate == null)) {
                this.onEndZipFolderDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndZipFolder);
            }
            if ((this.onZipFolderCompletedDelegate == null)) {
                this.onZipFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnZipFolderCompleted);
            }
            base.InvokeAsync(this.onBeginZipFolderDelegate, new object[] {
                        folder,
                        zipfileName}, this.onEndZipFolderDelegate, this.onZipFolderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginZipFileCollection(string folder, string zipFileName, System.Collections.ObjectModel.ObservableCollection<string> filenameCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginZipFileCollection(folder, zipFileName, filenameCollection, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndZipFileCollection(System.IAsyncResult result) {
            return base.Channel.EndZipFileCollection(result);
        }
        
        private System.IAsyncResult OnBeginZipFileCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string folder = ((string)(inValues[0]));
            string zipFileName = ((string)(inValues[1]));
            // Index 2 is cast to ObservableCollection<string>. A null collection casts to null and
            // goes on to the channel, while any other collection type throws here.
            System.Collections.ObjectModel.ObservableCollection<string> filenameCollection = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[2]));
            return ((IDataService)(this)).BeginZipFileCollection(folder, zipFileName, filenameCollection, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result is wrapped at index 0 for ZipFileCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndZipFileCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndZipFileCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnZipFileCollectionCompleted(object state) {
            if ((this.ZipFileCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ZipFileCollectionCompleted(this, new ZipFileCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ZipFileCollectionAsync(string folder, string zipFileName, System.Collections.ObjectModel.ObservableCollection<string> filenameCollection) {
            this.ZipFileCollectionAsync(folder, zipFileName, filenameCollection, null);
        }
        
        /// <summary>
        /// The arguments are boxed in the order folder, zipFileName, filenameCollection, which
        /// OnBeginZipFileCollection reads back as indexes 0, 1 and 2.
        /// </summary>
        public void ZipFileCollectionAsync(string folder, string zipFileName, System.Collections.ObjectModel.ObservableCollection<string> filenameCollection, object userState) {
            if ((this.onBeginZipFileCollectionDelegate == null)) {
                this.onBeginZipFileCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginZipFileCollection);
            }
            if ((this.onEndZipFileCollectionDelegate == null)) {
                this.onEndZipFileCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndZipFileCollection);
            }
            if ((this.onZipFileCollectionCompletedDelegate == null)) {
                this.onZipFileCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnZipFileCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginZipFileCollectionDelegate, new object[] {
                        folder,
                        zipFileName,
                        filenameCollection}, this.onEndZipFileCollectionDelegate, this.onZipFileCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPostcodeDeliverySlotCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPostcodeDeliverySlotCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPostcodeDeliverySlotCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPostcodeDeliverySlotCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchPostcodeDeliverySlotCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is read from index 0 and must have been boxed as an int.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPostcodeDeliverySlotCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPostcodeDeliverySlotCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPostcodeDeliverySlotCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPostcodeDeliverySlotCollectionCompleted(object state) {
            // With no handler attached, the delivery slot result and any error are dropped.
            if ((this.FetchPostcodeDeliverySlotCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPostcodeDeliverySlotCollectionCompleted(this, new FetchPostcodeDeliverySlotCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPostcodeDeliverySlotCollectionAsync(int companyId) {
            this.FetchPostcodeDeliverySlotCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// As with the other ...Async methods, completion is reported only through the event, and
        /// userState comes back as e.UserState.
        /// </summary>
        public void FetchPostcodeDeliverySlotCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPostcodeDeliverySlotCollectionDelegate == null)) {
                this.onBeginFetchPostcodeDeliverySlotCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPostcodeDeliverySlotCollection);
            }
            if ((this.onEndFetchPostcodeDeliverySlotCollectionDelegate == null)) {
                this.onEndFetchPostcodeDeliverySlotCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPostcodeDeliverySlotCollection);
            }
            if ((this.onFetchPostcodeDeliverySlotCollectionCompletedDelegate == null)) {
                this.onFetchPostcodeDeliverySlotCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPostcodeDeliverySlotCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPostcodeDeliverySlotCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPostcodeDeliverySlotCollectionDelegate, this.onFetchPostcodeDeliverySlotCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards to the channel unchanged. Unlike most operations here, the key is a long id
        /// rather than an int companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPostcodeDeliverySlot(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPostcodeDeliverySlot(id, callback, asyncState);
        }
    }
}
