namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// Invoked through the SendOrPostCallback that ClientBase posts after the End step. It runs
        /// on the synchronization context captured when the call started, which in a UI app is the
        /// UI thread. With no subscriber, both the result and any error are dropped without a
        /// trace.
        /// </summary>
        private void OnFetchRSSFeedErrorsCompleted(object state) {
            if ((this.FetchRSSFeedErrorsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedErrorsCompleted(this, new FetchRSSFeedErrorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state, so handlers of the completed event cannot tell overlapping
        /// calls apart. Use the overload with userState to correlate them.
        /// </summary>
        public void FetchRSSFeedErrorsAsync(int companyId) {
            this.FetchRSSFeedErrorsAsync(companyId, null);
        }
        
        public void FetchRSSFeedErrorsAsync(int companyId, object userState) {
            // The three delegates are created on the first call and reused by every later call on
            // this client instance.
            if ((this.onBeginFetchRSSFeedErrorsDelegate == null)) {
                this.onBeginFetchRSSFeedErrorsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchRSSFeedErrors);
            }
            if ((this.onEndFetchRSSFeedErrorsDelegate == null)) {
                this.onEndFetchRSSFeedErrorsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchRSSFeedErrors);
            }
            if ((this.onFetchRSSFeedErrorsCompletedDelegate == null)) {
                this.onFetchRSSFeedErrorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRSSFeedErrorsCompleted);
            }
            // InvokeAsync returns at once, and the result arrives only through
            // FetchRSSFeedErrorsCompleted. A failure of the service call is handed to subscribers
            // in Error rather than thrown from here.
            base.InvokeAsync(this.onBeginFetchRSSFeedErrorsDelegate, new object[] {
                        companyId}, this.onEndFetchRSSFeedErrorsDelegate, this.onFetchRSSFeedErrorsCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface members marked EditorBrowsable Advanced are kept out of normal
        /// IntelliSense, and the event-based methods are the usual entry point. These members
        /// forward straight to the channel without any checks.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRSSFeedError(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedError(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching BeginFetchRSSFeedError on this
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRSSFeedError(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedError(result);
        }
        
        /// <summary>
        /// ClientBase calls this with the array built in FetchRSSFeedErrorAsync. The interface cast
        /// is needed because the Begin method is an explicit implementation and cannot be reached
        /// on this directly.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRSSFeedError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type, so index 0 must hold an int and index 1 a long.
            // FetchRSSFeedErrorAsync boxes them from its own typed parameters. If the type changes
            // on only one side, this cast throws InvalidCastException at run time rather than
            // failing to compile.
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchRSSFeedError(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The single-element array becomes e.Results in the completed handler, with the returned
        /// string at index 0. End rethrows a failure of the call, and ClientBase then reports it as
        /// the event's Error.
        /// </summary>
        private object[] OnEndFetchRSSFeedError(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRSSFeedError(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchRSSFeedErrorCompleted(object state) {
            if ((this.FetchRSSFeedErrorCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedErrorCompleted(this, new FetchRSSFeedErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overlapping calls made through this overload cannot be told apart in the completed
        /// event, because the user state is null.
        /// </summary>
        public void FetchRSSFeedErrorAsync(int companyId, long id) {
            this.FetchRSSFeedErrorAsync(companyId, id, null);
        }
        
        public void FetchRSSFeedErrorAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchRSSFeedErrorDelegate == null)) {
                this.onBeginFetchRSSFeedErrorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchRSSFeedError);
            }
            if ((this.onEndFetchRSSFeedErrorDelegate == null)) {
                this.onEndFetchRSSFeedErrorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchRSSFeedError);
            }
            if ((this.onFetchRSSFeedErrorCompletedDelegate == null)) {
                this.onFetchRSSFeedErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRSSFeedErrorCompleted);
            }
            // The array order here, companyId then id, is the index order OnBeginFetchRSSFeedError
            // reads back, so the two must change together.
            base.InvokeAsync(this.onBeginFetchRSSFeedErrorDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchRSSFeedErrorDelegate, this.onFetchRSSFeedErrorCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteRSSFeedError(int companyId, Pelratia.AdvancedServices.Settings.RSSFeedError instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRSSFeedError(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteRSSFeedError(System.IAsyncResult result) {
            base.Channel.EndDeleteRSSFeedError(result);
        }
        
        /// <summary>
        /// Values are read by position, companyId then instance, matching DeleteRSSFeedErrorAsync.
        /// A reference cast passes null through, so a null instance reaches the channel unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteRSSFeedError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.RSSFeedError instance = ((Pelratia.AdvancedServices.Settings.RSSFeedError)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteRSSFeedError(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The End call is still needed even though nothing is returned, because it completes the
        /// call and rethrows any failure for ClientBase to report as Error.
        /// </summary>
        private object[] OnEndDeleteRSSFeedError(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteRSSFeedError(result);
            // Delete has no return value, so the results array is null.
            // OnDeleteRSSFeedErrorCompleted never reads Results, so nothing dereferences it.
            return null;
        }
        
        /// <summary>
        /// Only raised if a handler is attached; otherwise a failed delete goes unnoticed.
        /// </summary>
        private void OnDeleteRSSFeedErrorCompleted(object state) {
            if ((this.DeleteRSSFeedErrorCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancellation and user state are carried here, so this event uses the
                // plain AsyncCompletedEventArgs instead of an operation-specific type.
                this.DeleteRSSFeedErrorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The user state is null, as in the other single-overload forms.
        /// </summary>
        public void DeleteRSSFeedErrorAsync(int companyId, Pelratia.AdvancedServices.Settings.RSSFeedError instance) {
            this.DeleteRSSFeedErrorAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Creates the delete delegates on the first call and reuses them afterwards.
        /// </summary>
        public void DeleteRSSFeedErrorAsync(int companyId, Pelratia.AdvancedServices.Settings.RSSFeedError instance, object userState) {
            if ((this.onBeginDeleteRSSFeedErrorDelegate == null)) {
                this.onBeginDeleteRSSFeedErrorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteRSSFeedError);
            }
            if ((this.onEndDeleteRSSFeedErrorDelegate == null)) {
                this.onEndDeleteRSSFeedErrorDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteRSSFeedError);
            }
            if ((this.onDeleteRSSFeedErrorCompletedDelegate == null)) {
                this.onDeleteRSSFeedErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRSSFeedErrorCompleted);
            }
            // The order is companyId then instance, read back by position in
            // OnBeginDeleteRSSFeedError.
            base.InvokeAsync(this.onBeginDeleteRSSFeedErrorDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteRSSFeedErrorDelegate, this.onDeleteRSSFeedErrorCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchEventHistoryForUnit(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchEventHistoryForUnit(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchEventHistoryForUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchEventHistoryForUnit(result);
        }
        
        /// <summary>
        /// Five values are unpacked by position: companyId, userId, unitId as a long, fromDate and
        /// toDate. Their order and boxed types must match FetchEventHistoryForUnitAsync exactly.
        /// </summary>
        private System.IAsyncResult OnBeginFetchEventHistoryForUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchEventHistoryForUnit(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// The history comes back as a single string at index 0 of the results.
        /// </summary>
        private object[] OnEndFetchEventHistoryForUnit(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchEventHistoryForUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results from OnEndFetchEventHistoryForUnit are handed on unchanged. Cancelled and
        /// UserState come from ClientBase, not from the service.
        /// </summary>
        private void OnFetchEventHistoryForUnitCompleted(object state) {
            if ((this.FetchEventHistoryForUnitCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchEventHistoryForUnitCompleted(this, new FetchEventHistoryForUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FetchEventHistoryForUnitAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchEventHistoryForUnitAsync(companyId, userId, unitId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// The same cached-delegate pattern applies, with one set of delegates per operation, so
        /// calls to different operations do not share callbacks.
        /// </summary>
        public void FetchEventHistoryForUnitAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchEventHistoryForUnitDelegate == null)) {
                this.onBeginFetchEventHistoryForUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchEventHistoryForUnit);
            }
            if ((this.onEndFetchEventHistoryForUnitDelegate == null)) {
                this.onEndFetchEventHistoryForUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchEventHistoryForUnit);
            }
            if ((this.onFetchEventHistoryForUnitCompletedDelegate == null)) {
                this.onFetchEventHistoryForUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventHistoryForUnitCompleted);
            }
            // No check is made that fromDate precedes toDate, so the range goes to the service as
            // given.
            base.InvokeAsync(this.onBeginFetchEventHistoryForUnitDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchEventHistoryForUnitDelegate, this.onFetchEventHistoryForUnitCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTrackingStatusDurationCollectionforUnit(int companyId, int userId, long unitId, System.Collections.ObjectModel.ObservableCollection<int> statusNumbers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingStatusDurationCollectionforUnit(companyId, userId, unitId, statusNumbers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrackingStatusDurationCollectionforUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingStatusDurationCollectionforUnit(result);
        }
        
        /// <summary>
        /// The values at index 0 and 1 are ints and unitId at index 2 is a long. Swapping userId
        /// and unitId in the array would fail on unboxing.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrackingStatusDurationCollectionforUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            // The cast does not copy the collection, so the channel receives the same instance the
            // caller passed.
            System.Collections.ObjectModel.ObservableCollection<int> statusNumbers = ((System.Collections.ObjectModel.ObservableCollection<int>)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchTrackingStatusDurationCollectionforUnit(companyId, userId, unitId, statusNumbers, callback, asyncState);
        }
        
        private object[] OnEndFetchTrackingStatusDurationCollectionforUnit(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackingStatusDurationCollectionforUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If the End step threw, Error is set and the results should not be relied on.
        /// </summary>
        private void OnFetchTrackingStatusDurationCollectionforUnitCompleted(object state) {
            if ((this.FetchTrackingStatusDurationCollectionforUnitCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingStatusDurationCollectionforUnitCompleted(this, new FetchTrackingStatusDurationCollectionforUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state; the collection is passed as given.
        /// </summary>
        public void FetchTrackingStatusDurationCollectionforUnitAsync(int companyId, int userId, long unitId, System.Collections.ObjectModel.ObservableCollection<int> statusNumbers) {
            this.FetchTrackingStatusDurationCollectionforUnitAsync(companyId, userId, unitId, statusNumbers, null);
        }
        
        public void FetchTrackingStatusDurationCollectionforUnitAsync(int companyId, int userId, long unitId, System.Collections.ObjectModel.ObservableCollection<int> statusNumbers, object userState) {
            if ((this.onBeginFetchTrackingStatusDurationCollectionforUnitDelegate == null)) {
                this.onBeginFetchTrackingStatusDurationCollectionforUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingStatusDurationCollectionforUnit);
            }
            if ((this.onEndFetchTrackingStatusDurationCollectionforUnitDelegate == null)) {
                this.onEndFetchTrackingStatusDurationCollectionforUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTrackingStatusDurationCollectionforUnit);
            }
            if ((this.onFetchTrackingStatusDurationCollectionforUnitCompletedDelegate == null)) {
                this.onFetchTrackingStatusDurationCollectionforUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingStatusDurationCollectionforUnitCompleted);
            }
            // The array holds the caller's statusNumbers collection itself, not a copy.
            base.InvokeAsync(this.onBeginFetchTrackingStatusDurationCollectionforUnitDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        statusNumbers}, this.onEndFetchTrackingStatusDurationCollectionforUnitDelegate, this.onFetchTrackingStatusDurationCollectionforUnitCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTrackingStatusDurationStillInProgress(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime bckeginsOnDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingStatusDurationStillInProgress(companyId, userId, driverIds, bckeginsOnDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrackingStatusDurationStillInProgress(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingStatusDurationStillInProgress(result);
        }
        
        /// <summary>
        /// Unlike the unit calls, this one takes a collection of driver ids and a single date, not
        /// a unit id and a date range.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrackingStatusDurationStillInProgress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<long> driverIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            // bckeginsOnDate is the fourth value. driverIds at index 2 is an
            // ObservableCollection<long>, unlike the int collection used by the unit status call,
            // so the two are not interchangeable.
            System.DateTime bckeginsOnDate = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchTrackingStatusDurationStillInProgress(companyId, userId, driverIds, bckeginsOnDate, callback, asyncState);
        }
        
        private object[] OnEndFetchTrackingStatusDurationStillInProgress(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackingStatusDurationStillInProgress(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised once per call on the captured context, and only if a handler is attached.
        /// </summary>
        private void OnFetchTrackingStatusDurationStillInProgressCompleted(object state) {
            if ((this.FetchTrackingStatusDurationStillInProgressCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingStatusDurationStillInProgressCompleted(this, new FetchTrackingStatusDurationStillInProgressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FetchTrackingStatusDurationStillInProgressAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime bckeginsOnDate) {
            this.FetchTrackingStatusDurationStillInProgressAsync(companyId, userId, driverIds, bckeginsOnDate, null);
        }
        
        public void FetchTrackingStatusDurationStillInProgressAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime bckeginsOnDate, object userState) {
            if ((this.onBeginFetchTrackingStatusDurationStillInProgressDelegate == null)) {
                this.onBeginFetchTrackingStatusDurationStillInProgressDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingStatusDurationStillInProgress);
            }
            if ((this.onEndFetchTrackingStatusDurationStillInProgressDelegate == null)) {
                this.onEndFetchTrackingStatusDurationStillInProgressDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTrackingStatusDurationStillInProgress);
            }
            if ((this.onFetchTrackingStatusDurationStillInProgressCompletedDelegate == null)) {
                this.onFetchTrackingStatusDurationStillInProgressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingStatusDurationStillInProgressCompleted);
            }
            // The order is companyId, userId, driverIds, bckeginsOnDate, which is the order
            // OnBeginFetchTrackingStatusDurationStillInProgress reads.
            base.InvokeAsync(this.onBeginFetchTrackingStatusDurationStillInProgressDelegate, new object[] {
                        companyId,
                        userId,
                        driverIds,
                        bckeginsOnDate}, this.onEndFetchTrackingStatusDurationStillInProgressDelegate, this.onFetchTrackingStatusDurationStillInProgressCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationHistoryMaxMinsForUnit(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationHistoryMaxMinsForUnit(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationHistoryMaxMinsForUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationHistoryMaxMinsForUnit(result);
        }
        
        /// <summary>
        /// The parameter list is identical to FetchEventHistoryForUnit and
        /// FetchVehicleStopsForUnit. Index order must still be kept per method, because each has
        /// its own Begin handler.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationHistoryMaxMinsForUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchLocationHistoryMaxMinsForUnit(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchLocationHistoryMaxMinsForUnit(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationHistoryMaxMinsForUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, the completion and any error are discarded.
        /// </summary>
        private void OnFetchLocationHistoryMaxMinsForUnitCompleted(object state) {
            if ((this.FetchLocationHistoryMaxMinsForUnitCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationHistoryMaxMinsForUnitCompleted(this, new FetchLocationHistoryMaxMinsForUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FetchLocationHistoryMaxMinsForUnitAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLocationHistoryMaxMinsForUnitAsync(companyId, userId, unitId, fromDate, toDate, null);
        }
        
        public void FetchLocationHistoryMaxMinsForUnitAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchLocationHistoryMaxMinsForUnitDelegate == null)) {
                this.onBeginFetchLocationHistoryMaxMinsForUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationHistoryMaxMinsForUnit);
            }
            if ((this.onEndFetchLocationHistoryMaxMinsForUnitDelegate == null)) {
                this.onEndFetchLocationHistoryMaxMinsForUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationHistoryMaxMinsForUnit);
            }
            if ((this.onFetchLocationHistoryMaxMinsForUnitCompletedDelegate == null)) {
                this.onFetchLocationHistoryMaxMinsForUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationHistoryMaxMinsForUnitCompleted);
            }
            // fromDate and toDate sit at indexes 3 and 4, so swapping them here compiles and runs
            // but reverses the range sent.
            base.InvokeAsync(this.onBeginFetchLocationHistoryMaxMinsForUnitDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchLocationHistoryMaxMinsForUnitDelegate, this.onFetchLocationHistoryMaxMinsForUnitCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchVehicleStopsForUnit(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleStopsForUnit(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchVehicleStopsForUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleStopsForUnit(result);
        }
        
        /// <summary>
        /// Reads the same five-slot layout that FetchVehicleStopsForUnitAsync builds below.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleStopsForUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchVehicleStopsForUnit(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleStopsForUnit(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchVehicleStopsForUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The cast of state always succeeds, because ClientBase posts an
        /// InvokeAsyncCompletedEventArgs to this callback.
        /// </summary>
        private void OnFetchVehicleStopsForUnitCompleted(object state) {
            if ((this.FetchVehicleStopsForUnitCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleStopsForUnitCompleted(this, new FetchVehicleStopsForUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FetchVehicleStopsForUnitAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchVehicleStopsForUnitAsync(companyId, userId, unitId, fromDate, toDate, null);
        }
        
        public void FetchVehicleStopsForUnitAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchVehicleStopsForUnitDelegate == null)) {
                this.onBeginFetchVehicleStopsForUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchVehicleStopsForUnit);
            }
            if ((this.onEndFetchVehicleStopsForUnitDelegate == null)) {
                this.onEndFetchVehicleStopsForUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchVehicleStopsForUnit);
            }
            if ((this.onFetchVehicleStopsForUnitCompletedDelegate == null)) {
                this.onFetchVehicleStopsForUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleStopsForUnitCompleted);
            }
            // Must stay in step with the unpacking in OnBeginFetchVehicleStopsForUnit.
            base.InvokeAsync(this.onBeginFetchVehicleStopsForUnitDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchVehicleStopsForUnitDelegate, this.onFetchVehicleStopsForUnitCompletedDelegate, userState);
        }
        /// <summary>
        /// userId is a long in this contract, unlike the int userId used by the unit calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDashboardOptions(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDashboardOptions(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDashboardOptions(System.IAsyncResult result) {
            return base.Channel.EndFetchDashboardOptions(result);
        }
        
        private System.IAsyncResult OnBeginFetchDashboardOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // userId here is a long, unlike the int userId of the unit history calls, so the boxed
            // value must be a long or the cast throws.
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDashboardOptions(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchDashboardOptions(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDashboardOptions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The result string is passed on in e.Results, and FetchDashboardOptionsCompletedEventArgs
        /// decides how it is exposed.
        /// </summary>
        private void OnFetchDashboardOptionsCompleted(object state) {
            if ((this.FetchDashboardOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDashboardOptionsCompleted(this, new FetchDashboardOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// userId is a long here, so passing an int variable is widened at compile time and boxed
        /// as a long, matching the unboxing in OnBeginFetchDashboardOptions.
        /// </summary>
        public void FetchDashboardOptionsAsync(int companyId, long userId) {
            this.FetchDashboardOptionsAsync(companyId, userId, null);
        }
        
        public void FetchDashboardOptionsAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchDashboardOptionsDelegate == null)) {
                this.onBeginFetchDashboardOptionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDashboardOptions);
            }
            if ((this.onEndFetchDashboardOptionsDelegate == null)) {
                this.onEndFetchDashboardOptionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDashboardOptions);
            }
            if ((this.onFetchDashboardOptionsCompletedDelegate == null)) {
                this.onFetchDashboardOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDashboardOptionsCompleted);
            }
            // Boxes companyId as an int and userId as a long, in that order.
            base.InvokeAsync(this.onBeginFetchDashboardOptionsDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchDashboardOptionsDelegate, this.onFetchDashboardOptionsCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes a DashboardOptions instance and forwards it unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveDashboardOptions(int companyId, Pelratia.AdvancedServices.Settings.DashboardOptions instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDashboardOptions(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string produced by the save. It must receive the IAsyncResult from
        /// BeginSaveDashboardOptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveDashboardOptions(System.IAsyncResult result) {
            return base.Channel.EndSaveDashboardOptions(result);
        }
    }
}
