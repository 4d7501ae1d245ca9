namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// The three delegates are built on first use and cached on the instance, so repeated calls
        /// reuse them. The object[] order here (companyId, then reg) must match the indices the
        /// begin handler reads back, or its casts fail at run time.
        /// </summary>
        public void FetchDownloadQueueItemsAsync(int companyId, string reg, object userState) {
            if ((this.onBeginFetchDownloadQueueItemsDelegate == null)) {
                this.onBeginFetchDownloadQueueItemsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDownloadQueueItems);
            }
            if ((this.onEndFetchDownloadQueueItemsDelegate == null)) {
                this.onEndFetchDownloadQueueItemsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDownloadQueueItems);
            }
            if ((this.onFetchDownloadQueueItemsCompletedDelegate == null)) {
                this.onFetchDownloadQueueItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDownloadQueueItemsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDownloadQueueItemsDelegate, new object[] {
                        companyId,
                        reg}, this.onEndFetchDownloadQueueItemsDelegate, this.onFetchDownloadQueueItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced keeps this channel forwarder out of default IntelliSense.
        /// Callers are steered to the event-based *Async methods instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchTop100Downloads(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel unchanged. Arguments are neither validated nor converted on
            // this side.
            return base.Channel.BeginFetchTop100Downloads(companyId, reg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchTop100Downloads(System.IAsyncResult result) {
            return base.Channel.EndFetchTop100Downloads(result);
        }
        
        /// <summary>
        /// Unpacks in the same order FetchTop100DownloadsAsync packs: companyId at 0, reg at 1. The
        /// int cast unboxes and fails if element 0 is anything but a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTop100Downloads(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string reg = ((string)(inValues[1]));
            // The Begin/End pair is implemented explicitly, so it is reachable only through an
            // IDataService cast. Calling it via this directly would not compile.
            return ((IDataService)(this)).BeginFetchTop100Downloads(companyId, reg, callback, asyncState);
        }
        
        private object[] OnEndFetchTop100Downloads(System.IAsyncResult result) {
            // End must be called with the IAsyncResult from the matching Begin. A fault from the
            // service is rethrown here, and ClientBase catches it into the Error of the completed
            // args.
            string retVal = ((IDataService)(this)).EndFetchTop100Downloads(result);
            // The single string sits at index 0 of Results. The completed event args read it from
            // that position, so the array layout and this position must stay aligned.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs that ClientBase builds after the end handler
        /// runs. Its Results is the array returned by OnEndFetchTop100Downloads.
        /// </summary>
        private void OnFetchTop100DownloadsCompleted(object state) {
            // With no subscriber the completion is dropped, and any service error in e.Error is
            // never surfaced. Attach the handler before starting the call.
            if ((this.FetchTop100DownloadsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTop100DownloadsCompleted(this, new FetchTop100DownloadsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState. Callers that need to tell overlapping calls apart in the
        /// completed handler should use the overload that takes userState.
        /// </summary>
        public void FetchTop100DownloadsAsync(int companyId, string reg) {
            this.FetchTop100DownloadsAsync(companyId, reg, null);
        }
        
        /// <summary>
        /// The array order (companyId, reg) is the contract with OnBeginFetchTop100Downloads.
        /// Changing one side means changing the other.
        /// </summary>
        public void FetchTop100DownloadsAsync(int companyId, string reg, object userState) {
            if ((this.onBeginFetchTop100DownloadsDelegate == null)) {
                this.onBeginFetchTop100DownloadsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTop100Downloads);
            }
            if ((this.onEndFetchTop100DownloadsDelegate == null)) {
                this.onEndFetchTop100DownloadsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTop100Downloads);
            }
            if ((this.onFetchTop100DownloadsCompletedDelegate == null)) {
                this.onFetchTop100DownloadsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTop100DownloadsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTop100DownloadsDelegate, new object[] {
                        companyId,
                        reg}, this.onEndFetchTop100DownloadsDelegate, this.onFetchTop100DownloadsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginCancelDownloadQueueItems(string compressedDownloadItems, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelDownloadQueueItems(compressedDownloadItems, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndCancelDownloadQueueItems(System.IAsyncResult result) {
            base.Channel.EndCancelDownloadQueueItems(result);
        }
        
        /// <summary>
        /// Reads the single string argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginCancelDownloadQueueItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string compressedDownloadItems = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginCancelDownloadQueueItems(compressedDownloadItems, callback, asyncState);
        }
        
        /// <summary>
        /// The operation is void, so there are no results to hand back. The completion handler
        /// therefore uses plain AsyncCompletedEventArgs and never reads Results.
        /// </summary>
        private object[] OnEndCancelDownloadQueueItems(System.IAsyncResult result) {
            ((IDataService)(this)).EndCancelDownloadQueueItems(result);
            return null;
        }
        
        private void OnCancelDownloadQueueItemsCompleted(object state) {
            if ((this.CancelDownloadQueueItemsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancellation and userState reach subscribers. Callers learn nothing
                // else about the outcome of the cancel.
                this.CancelDownloadQueueItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CancelDownloadQueueItemsAsync(string compressedDownloadItems) {
            this.CancelDownloadQueueItemsAsync(compressedDownloadItems, null);
        }
        
        /// <summary>
        /// The delegates are created once and reused, as in the other operations on this client.
        /// </summary>
        public void CancelDownloadQueueItemsAsync(string compressedDownloadItems, object userState) {
            if ((this.onBeginCancelDownloadQueueItemsDelegate == null)) {
                this.onBeginCancelDownloadQueueItemsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginCancelDownloadQueueItems);
            }
            if ((this.onEndCancelDownloadQueueItemsDelegate == null)) {
                this.onEndCancelDownloadQueueItemsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndCancelDownloadQueueItems);
            }
            if ((this.onCancelDownloadQueueItemsCompletedDelegate == null)) {
                this.onCancelDownloadQueueItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelDownloadQueueItemsCompleted);
            }
            // Only one element goes into the array, so the begin handler reads index 0 alone.
            // Completion is posted through the SendOrPostCallback, which ClientBase raises on the
            // synchronization context captured when InvokeAsync is called.
            base.InvokeAsync(this.onBeginCancelDownloadQueueItemsDelegate, new object[] {
                        compressedDownloadItems}, this.onEndCancelDownloadQueueItemsDelegate, this.onCancelDownloadQueueItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchMessageQueueItemsForVehicle(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string reg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageQueueItemsForVehicle(companyId, dateFrom, dateTo, reg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchMessageQueueItemsForVehicle(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageQueueItemsForVehicle(result);
        }
        
        /// <summary>
        /// Indices are fixed as companyId 0, dateFrom 1, dateTo 2, reg 3. Swapping the two DateTime
        /// entries in the sender would not fail a cast, but would silently invert the range.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMessageQueueItemsForVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // DateTime values are passed through with their Kind unchanged. How the range is
            // interpreted is left to the service.
            System.DateTime dateFrom = ((System.DateTime)(inValues[1]));
            System.DateTime dateTo = ((System.DateTime)(inValues[2]));
            string reg = ((string)(inValues[3]));
            return ((IDataService)(this)).BeginFetchMessageQueueItemsForVehicle(companyId, dateFrom, dateTo, reg, callback, asyncState);
        }
        
        private object[] OnEndFetchMessageQueueItemsForVehicle(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMessageQueueItemsForVehicle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards results, error, cancellation and userState unchanged into the typed args.
        /// </summary>
        private void OnFetchMessageQueueItemsForVehicleCompleted(object state) {
            if ((this.FetchMessageQueueItemsForVehicleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageQueueItemsForVehicleCompleted(this, new FetchMessageQueueItemsForVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMessageQueueItemsForVehicleAsync(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string reg) {
            this.FetchMessageQueueItemsForVehicleAsync(companyId, dateFrom, dateTo, reg, null);
        }
        
        /// <summary>
        /// Packs the values in the exact order OnBeginFetchMessageQueueItemsForVehicle unpacks
        /// them.
        /// </summary>
        public void FetchMessageQueueItemsForVehicleAsync(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string reg, object userState) {
            if ((this.onBeginFetchMessageQueueItemsForVehicleDelegate == null)) {
                this.onBeginFetchMessageQueueItemsForVehicleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMessageQueueItemsForVehicle);
            }
            if ((this.onEndFetchMessageQueueItemsForVehicleDelegate == null)) {
                this.onEndFetchMessageQueueItemsForVehicleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMessageQueueItemsForVehicle);
            }
            if ((this.onFetchMessageQueueItemsForVehicleCompletedDelegate == null)) {
                this.onFetchMessageQueueItemsForVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageQueueItemsForVehicleCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageQueueItemsForVehicleDelegate, new object[] {
                        companyId,
                        dateFrom,
                        dateTo,
                        reg}, this.onEndFetchMessageQueueItemsForVehicleDelegate, this.onFetchMessageQueueItemsForVehicleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchMessageQueueItemsForUser(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageQueueItemsForUser(companyId, dateFrom, dateTo, user, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchMessageQueueItemsForUser(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageQueueItemsForUser(result);
        }
        
        /// <summary>
        /// Same layout as the vehicle variant, with user at index 3 in place of reg. Again, swapped
        /// dates would go unnoticed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMessageQueueItemsForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.DateTime dateFrom = ((System.DateTime)(inValues[1]));
            System.DateTime dateTo = ((System.DateTime)(inValues[2]));
            string user = ((string)(inValues[3]));
            return ((IDataService)(this)).BeginFetchMessageQueueItemsForUser(companyId, dateFrom, dateTo, user, callback, asyncState);
        }
        
        private object[] OnEndFetchMessageQueueItemsForUser(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMessageQueueItemsForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Silently skipped when nobody subscribes to FetchMessageQueueItemsForUserCompleted.
        /// </summary>
        private void OnFetchMessageQueueItemsForUserCompleted(object state) {
            if ((this.FetchMessageQueueItemsForUserCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageQueueItemsForUserCompleted(this, new FetchMessageQueueItemsForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMessageQueueItemsForUserAsync(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string user) {
            this.FetchMessageQueueItemsForUserAsync(companyId, dateFrom, dateTo, user, null);
        }
        
        /// <summary>
        /// Packs companyId, dateFrom, dateTo, user in the order the begin handler expects.
        /// </summary>
        public void FetchMessageQueueItemsForUserAsync(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string user, object userState) {
            if ((this.onBeginFetchMessageQueueItemsForUserDelegate == null)) {
                this.onBeginFetchMessageQueueItemsForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMessageQueueItemsForUser);
            }
            if ((this.onEndFetchMessageQueueItemsForUserDelegate == null)) {
                this.onEndFetchMessageQueueItemsForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMessageQueueItemsForUser);
            }
            if ((this.onFetchMessageQueueItemsForUserCompletedDelegate == null)) {
                this.onFetchMessageQueueItemsForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageQueueItemsForUserCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageQueueItemsForUserDelegate, new object[] {
                        companyId,
                        dateFrom,
                        dateTo,
                        user}, this.onEndFetchMessageQueueItemsForUserDelegate, this.onFetchMessageQueueItemsForUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchPDAPingHistory(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAPingHistory(companyId, reg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchPDAPingHistory(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAPingHistory(result);
        }
        
        /// <summary>
        /// Unpacks companyId at 0 and reg at 1, matching FetchPDAPingHistoryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAPingHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string reg = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchPDAPingHistory(companyId, reg, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAPingHistory(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPDAPingHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The result string reaches subscribers only through
        /// FetchPDAPingHistoryCompletedEventArgs.
        /// </summary>
        private void OnFetchPDAPingHistoryCompleted(object state) {
            if ((this.FetchPDAPingHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAPingHistoryCompleted(this, new FetchPDAPingHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAPingHistoryAsync(int companyId, string reg) {
            this.FetchPDAPingHistoryAsync(companyId, reg, null);
        }
        
        /// <summary>
        /// Array order companyId, reg must match OnBeginFetchPDAPingHistory.
        /// </summary>
        public void FetchPDAPingHistoryAsync(int companyId, string reg, object userState) {
            if ((this.onBeginFetchPDAPingHistoryDelegate == null)) {
                this.onBeginFetchPDAPingHistoryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAPingHistory);
            }
            if ((this.onEndFetchPDAPingHistoryDelegate == null)) {
                this.onEndFetchPDAPingHistoryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAPingHistory);
            }
            if ((this.onFetchPDAPingHistoryCompletedDelegate == null)) {
                this.onFetchPDAPingHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAPingHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAPingHistoryDelegate, new object[] {
                        companyId,
                        reg}, this.onEndFetchPDAPingHistoryDelegate, this.onFetchPDAPingHistoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchPDAPingVehiclesHistory(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAPingVehiclesHistory(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchPDAPingVehiclesHistory(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAPingVehiclesHistory(result);
        }
        
        /// <summary>
        /// Only companyId is sent, as a boxed int at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAPingVehiclesHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAPingVehiclesHistory(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAPingVehiclesHistory(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPDAPingVehiclesHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dropped when no handler is attached.
        /// </summary>
        private void OnFetchPDAPingVehiclesHistoryCompleted(object state) {
            if ((this.FetchPDAPingVehiclesHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAPingVehiclesHistoryCompleted(this, new FetchPDAPingVehiclesHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAPingVehiclesHistoryAsync(int companyId) {
            this.FetchPDAPingVehiclesHistoryAsync(companyId, null);
        }
        
        /// <summary>
        /// Single-element array, since the operation takes only companyId.
        /// </summary>
        public void FetchPDAPingVehiclesHistoryAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAPingVehiclesHistoryDelegate == null)) {
                this.onBeginFetchPDAPingVehiclesHistoryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAPingVehiclesHistory);
            }
            if ((this.onEndFetchPDAPingVehiclesHistoryDelegate == null)) {
                this.onEndFetchPDAPingVehiclesHistoryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAPingVehiclesHistory);
            }
            if ((this.onFetchPDAPingVehiclesHistoryCompletedDelegate == null)) {
                this.onFetchPDAPingVehiclesHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAPingVehiclesHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAPingVehiclesHistoryDelegate, new object[] {
                        companyId}, this.onEndFetchPDAPingVehiclesHistoryDelegate, this.onFetchPDAPingVehiclesHistoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchPDAPingVehicleListHistory(int companyId, string vehicleRegs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAPingVehicleListHistory(companyId, vehicleRegs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchPDAPingVehicleListHistory(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAPingVehicleListHistory(result);
        }
        
        /// <summary>
        /// vehicleRegs travels as one string at index 1. Any list format inside it is left to the
        /// caller and the service.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAPingVehicleListHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string vehicleRegs = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchPDAPingVehicleListHistory(companyId, vehicleRegs, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAPingVehicleListHistory(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPDAPingVehicleListHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completed state into the typed args for subscribers.
        /// </summary>
        private void OnFetchPDAPingVehicleListHistoryCompleted(object state) {
            if ((this.FetchPDAPingVehicleListHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAPingVehicleListHistoryCompleted(this, new FetchPDAPingVehicleListHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAPingVehicleListHistoryAsync(int companyId, string vehicleRegs) {
            this.FetchPDAPingVehicleListHistoryAsync(companyId, vehicleRegs, null);
        }
        
        /// <summary>
        /// Array order companyId, vehicleRegs must match OnBeginFetchPDAPingVehicleListHistory.
        /// </summary>
        public void FetchPDAPingVehicleListHistoryAsync(int companyId, string vehicleRegs, object userState) {
            if ((this.onBeginFetchPDAPingVehicleListHistoryDelegate == null)) {
                this.onBeginFetchPDAPingVehicleListHistoryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAPingVehicleListHistory);
            }
            if ((this.onEndFetchPDAPingVehicleListHistoryDelegate == null)) {
                this.onEndFetchPDAPingVehicleListHistoryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAPingVehicleListHistory);
            }
            if ((this.onFetchPDAPingVehicleListHistoryCompletedDelegate == null)) {
                this.onFetchPDAPingVehicleListHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAPingVehicleListHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAPingVehicleListHistoryDelegate, new object[] {
                        companyId,
                        vehicleRegs}, this.onEndFetchPDAPingVehicleListHistoryDelegate, this.onFetchPDAPingVehicleListHistoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchPDAMessagingRecipient(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAMessagingRecipient(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchPDAMessagingRecipient(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAMessagingRecipient(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAMessagingRecipient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact type, so element 0 must be a boxed long. A boxed int here
            // throws InvalidCastException. The long parameter of the public overload guarantees
            // this as long as the array is built only there.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAMessagingRecipient(id, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAMessagingRecipient(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPDAMessagingRecipient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dropped when no handler is attached.
        /// </summary>
        private void OnFetchPDAMessagingRecipientCompleted(object state) {
            if ((this.FetchPDAMessagingRecipientCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAMessagingRecipientCompleted(this, new FetchPDAMessagingRecipientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAMessagingRecipientAsync(long id) {
            this.FetchPDAMessagingRecipientAsync(id, null);
        }
        
        /// <summary>
        /// The id is boxed as long here, which is what the long cast in the begin handler requires.
        /// </summary>
        public void FetchPDAMessagingRecipientAsync(long id, object userState) {
            if ((this.onBeginFetchPDAMessagingRecipientDelegate == null)) {
                this.onBeginFetchPDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAMessagingRecipient);
            }
            if ((this.onEndFetchPDAMessagingRecipientDelegate == null)) {
                this.onEndFetchPDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAMessagingRecipient);
            }
            if ((this.onFetchPDAMessagingRecipientCompletedDelegate == null)) {
                this.onFetchPDAMessagingRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAMessagingRecipientCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAMessagingRecipientDelegate, new object[] {
                        id}, this.onEndFetchPDAMessagingRecipientDelegate, this.onFetchPDAMessagingRecipientCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginSavePDAMessagingRecipient(Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAMessagingRecipient(messagingRecipient, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndSavePDAMessagingRecipient(System.IAsyncResult result) {
            return base.Channel.EndSavePDAMessagingRecipient(result);
        }
        
        /// <summary>
        /// The messagingRecipient reference is placed in the array and cast back. Its content is
        /// not inspected on this side before the channel serializes it.
        /// </summary>
        private System.IAsyncResult OnBeginSavePDAMessagingRecipient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient = ((Pelratia.AdvancedServices.PDA.MessagingRecipients)(inValues[0]));
            return ((IDataService)(this)).BeginSavePDAMessagingRecipient(messagingRecipient, callback, asyncState);
        }
        
        private object[] OnEndSavePDAMessagingRecipient(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSavePDAMessagingRecipient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the typed completion only when SavePDAMessagingRecipientCompleted has
        /// subscribers.
        /// </summary>
        private void OnSavePDAMessagingRecipientCompleted(object state) {
            if ((this.SavePDAMessagingRecipientCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAMessagingRecipientCompleted(this, new SavePDAMessagingRecipientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePDAMessagingRecipientAsync(Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient) {
            this.SavePDAMessagingRecipientAsync(messagingRecipient, null);
        }
        
        /// <summary>
        /// Single-element array holding the recipient object.
        /// </summary>
        public void SavePDAMessagingRecipientAsync(Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient, object userState) {
            if ((this.onBeginSavePDAMessagingRecipientDelegate == null)) {
                this.onBeginSavePDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePDAMessagingRecipient);
            }
            if ((this.onEndSavePDAMessagingRecipientDelegate == null)) {
                this.onEndSavePDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePDAMessagingRecipient);
            }
            if ((this.onSavePDAMessagingRecipientCompletedDelegate == null)) {
                this.onSavePDAMessagingRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAMessagingRecipientCompleted);
            }
            base.InvokeAsync(this.onBeginSavePDAMessagingRecipientDelegate, new object[] {
                        messagingRecipient}, this.onEndSavePDAMessagingRecipientDelegate, this.onSavePDAMessagingRecipientCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginDeletePDAMessagingRecipient(Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAMessagingRecipient(messagingRecipient, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndDeletePDAMessagingRecipient(System.IAsyncResult result) {
            base.Channel.EndDeletePDAMessagingRecipient(result);
        }
        
        /// <summary>
        /// Element 0 must be a MessagingRecipients instance or null. Any other type fails the cast.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePDAMessagingRecipient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient = ((Pelratia.AdvancedServices.PDA.MessagingRecipients)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePDAMessagingRecipient(messagingRecipient, callback, asyncState);
        }
    }
}
