namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
            
        /// <summary>
        /// These three fields cache the delegates for the fetch-defaults call. They are built on
        /// the first FetchJobDefaultValuesAsync call and reused on every later call.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobDefaultValuesDelegate;
            
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobDefaultValuesDelegate;
            
        private System.Threading.SendOrPostCallback onFetchJobDefaultValuesCompletedDelegate;
            
        /// <remarks/>
        public void FetchJobDefaultValuesAsync(int companyId, global::Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, object userState) {
            // Each delegate is created only when its field is null, so repeated calls do not
            // allocate new delegates. The begin, end and completed handlers stay paired for the
            // lifetime of this client.
            if ((this.onBeginFetchJobDefaultValuesDelegate == null)) {
                this.onBeginFetchJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobDefaultValues);
            }
            if ((this.onEndFetchJobDefaultValuesDelegate == null)) {
                this.onEndFetchJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobDefaultValues);
            }
            if ((this.onFetchJobDefaultValuesCompletedDelegate == null)) {
                this.onFetchJobDefaultValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDefaultValuesCompleted);
            }
            // The argument array is positional. OnBeginFetchJobDefaultValues must read companyId
            // at index 0 and templateType at index 1, so adding or reordering a parameter means
            // changing both places together.
            base.InvokeAsync(this.onBeginFetchJobDefaultValuesDelegate, new object[] {
                        companyId,
                        templateType}, this.onEndFetchJobDefaultValuesDelegate, this.onFetchJobDefaultValuesCompletedDelegate, userState);
        }
        /// <summary>
        /// The explicit interface member hides the raw Begin/End pair from normal callers. The
        /// attribute also hides it from editor completion, so the event-based
        /// SaveJobDefaultValuesAsync is the usual entry point.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJobDefaultValues(global::Pelratia.AdvancedServices.Settings.JobDefaultValues instance, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy. No argument is checked here, so a null
            // instance is passed on unchanged.
            return base.Channel.BeginSaveJobDefaultValues(instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJobDefaultValues(System.IAsyncResult result) {
            return base.Channel.EndSaveJobDefaultValues(result);
        }
        
        /// <summary>
        /// Unpacks the single argument packed by SaveJobDefaultValuesAsync. The cast requires index
        /// 0 to hold a JobDefaultValues or null; any other type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobDefaultValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::Pelratia.AdvancedServices.Settings.JobDefaultValues instance = ((global::Pelratia.AdvancedServices.Settings.JobDefaultValues)(inValues[0]));
            // Calling through the interface cast reaches the explicit implementation above, which
            // is otherwise not visible on this class.
            return ((IDataService)(this)).BeginSaveJobDefaultValues(instance, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase expects the end delegate to return the results as an object array. The
        /// completed handler then receives that array as e.Results.
        /// </summary>
        private object[] OnEndSaveJobDefaultValues(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveJobDefaultValues(result);
            // A one-element array is used because the operation returns a single string.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback, on the synchronization context that ClientBase
        /// captured when the call started. With no subscriber, the result and any error are dropped
        /// silently.
        /// </summary>
        private void OnSaveJobDefaultValuesCompleted(object state) {
            if ((this.SaveJobDefaultValuesCompleted != null)) {
                // The state passed to this callback is always the InvokeAsyncCompletedEventArgs
                // that ClientBase built. The cast therefore depends on this method being wired
                // only through InvokeAsync.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The Results array from OnEndSaveJobDefaultValues is handed over as is. A failure
                // in the end call reaches subscribers through e.Error rather than being thrown to
                // the caller.
                this.SaveJobDefaultValuesCompleted(this, new SaveJobDefaultValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveJobDefaultValuesAsync(global::Pelratia.AdvancedServices.Settings.JobDefaultValues instance) {
            // Passing a null userState is allowed. It only means subscribers cannot tell this call
            // apart from others by its state.
            this.SaveJobDefaultValuesAsync(instance, null);
        }
            
        /// <summary>
        /// Cached delegates for the save call. They are built lazily in SaveJobDefaultValuesAsync
        /// and never reset.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobDefaultValuesDelegate;
            
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobDefaultValuesDelegate;
            
        private System.Threading.SendOrPostCallback onSaveJobDefaultValuesCompletedDelegate;
            
        /// <remarks/>
        public void SaveJobDefaultValuesAsync(global::Pelratia.AdvancedServices.Settings.JobDefaultValues instance, object userState) {
            // Each delegate is built once, which keeps the begin, end and completed handlers for
            // save consistently paired across calls.
            if ((this.onBeginSaveJobDefaultValuesDelegate == null)) {
                this.onBeginSaveJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJobDefaultValues);
            }
            if ((this.onEndSaveJobDefaultValuesDelegate == null)) {
                this.onEndSaveJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJobDefaultValues);
            }
            if ((this.onSaveJobDefaultValuesCompletedDelegate == null)) {
                this.onSaveJobDefaultValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobDefaultValuesCompleted);
            }
            // The instance is the only argument, at index 0, matching what
            // OnBeginSaveJobDefaultValues unpacks.
            base.InvokeAsync(this.onBeginSaveJobDefaultValuesDelegate, new object[] {
                        instance}, this.onEndSaveJobDefaultValuesDelegate, this.onSaveJobDefaultValuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete has no return value, so its End member returns void and the event-based path
        /// carries no result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteJobDefaultValues(global::Pelratia.AdvancedServices.Settings.JobDefaultValues instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobDefaultValues(instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteJobDefaultValues(System.IAsyncResult result) {
            base.Channel.EndDeleteJobDefaultValues(result);
        }
        
        /// <summary>
        /// Index 0 must hold a JobDefaultValues or null, as packed by DeleteJobDefaultValuesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobDefaultValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::Pelratia.AdvancedServices.Settings.JobDefaultValues instance = ((global::Pelratia.AdvancedServices.Settings.JobDefaultValues)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteJobDefaultValues(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The end call still has to run, so the channel completes the operation and raises any
        /// fault.
        /// </summary>
        private object[] OnEndDeleteJobDefaultValues(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteJobDefaultValues(result);
            // There is nothing to return, so null is handed to ClientBase. The completed handler
            // therefore never reads e.Results.
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because delete yields no result. Only the error,
        /// cancellation and user state are passed on.
        /// </summary>
        private void OnDeleteJobDefaultValuesCompleted(object state) {
            if ((this.DeleteJobDefaultValuesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteJobDefaultValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteJobDefaultValuesAsync(global::Pelratia.AdvancedServices.Settings.JobDefaultValues instance) {
            // Forwards with a null userState.
            this.DeleteJobDefaultValuesAsync(instance, null);
        }
            
        /// <summary>
        /// Cached delegates for the delete call, created on first use.
        /// </summary>
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteJobDefaultValuesDelegate;
            
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteJobDefaultValuesDelegate;
            
        private System.Threading.SendOrPostCallback onDeleteJobDefaultValuesCompletedDelegate;
            
        /// <remarks/>
        public void DeleteJobDefaultValuesAsync(global::Pelratia.AdvancedServices.Settings.JobDefaultValues instance, object userState) {
            // Lazy creation ensures every delete call reuses the same three handlers.
            if ((this.onBeginDeleteJobDefaultValuesDelegate == null)) {
                this.onBeginDeleteJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteJobDefaultValues);
            }
            if ((this.onEndDeleteJobDefaultValuesDelegate == null)) {
                this.onEndDeleteJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteJobDefaultValues);
            }
            if ((this.onDeleteJobDefaultValuesCompletedDelegate == null)) {
                this.onDeleteJobDefaultValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobDefaultValuesCompleted);
            }
            // A single-element argument array, which must stay in step with
            // OnBeginDeleteJobDefaultValues.
            base.InvokeAsync(this.onBeginDeleteJobDefaultValuesDelegate, new object[] {
                        instance}, this.onEndDeleteJobDefaultValuesDelegate, this.onDeleteJobDefaultValuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin member for the current tacho analysis; it forwards to the channel
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriversCurrentTachoAnalysis(int companyId, long driverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriversCurrentTachoAnalysis(companyId, driverId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriversCurrentTachoAnalysis(System.IAsyncResult result) {
            return base.Channel.EndFetchDriversCurrentTachoAnalysis(result);
        }
        
        /// <summary>
        /// Unboxing needs the exact boxed type. companyId must be boxed as int and driverId as
        /// long, so an int placed at index 1 would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriversCurrentTachoAnalysis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The public overloads declare driverId as long, so a literal such as 5 is boxed as
            // long before it reaches this cast.
            long driverId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDriversCurrentTachoAnalysis(companyId, driverId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result for ClientBase, which passes it on as e.Results.
        /// </summary>
        private object[] OnEndFetchDriversCurrentTachoAnalysis(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriversCurrentTachoAnalysis(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context. If no handler is attached, the result is
        /// discarded.
        /// </summary>
        private void OnFetchDriversCurrentTachoAnalysisCompleted(object state) {
            if ((this.FetchDriversCurrentTachoAnalysisCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriversCurrentTachoAnalysisCompleted(this, new FetchDriversCurrentTachoAnalysisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDriversCurrentTachoAnalysisAsync(int companyId, long driverId) {
            // Forwards with a null userState.
            this.FetchDriversCurrentTachoAnalysisAsync(companyId, driverId, null);
        }
            
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriversCurrentTachoAnalysisDelegate;
            
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriversCurrentTachoAnalysisDelegate;
            
        private System.Threading.SendOrPostCallback onFetchDriversCurrentTachoAnalysisCompletedDelegate;
            
        /// <remarks/>
        public void FetchDriversCurrentTachoAnalysisAsync(int companyId, long driverId, object userState) {
            // Each delegate is built once and then reused on later analysis requests.
            if ((this.onBeginFetchDriversCurrentTachoAnalysisDelegate == null)) {
                this.onBeginFetchDriversCurrentTachoAnalysisDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDriversCurrentTachoAnalysis);
            }
            if ((this.onEndFetchDriversCurrentTachoAnalysisDelegate == null)) {
                this.onEndFetchDriversCurrentTachoAnalysisDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDriversCurrentTachoAnalysis);
            }
            if ((this.onFetchDriversCurrentTachoAnalysisCompletedDelegate == null)) {
                this.onFetchDriversCurrentTachoAnalysisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriversCurrentTachoAnalysisCompleted);
            }
            // Positional packing: companyId at index 0 and driverId at index 1, read back in the
            // same order by the begin handler.
            base.InvokeAsync(this.onBeginFetchDriversCurrentTachoAnalysisDelegate, new object[] {
                        companyId,
                        driverId}, this.onEndFetchDriversCurrentTachoAnalysisDelegate, this.onFetchDriversCurrentTachoAnalysisCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin member for period totals. It forwards companyId, driverId, type and
        /// numOfPeriods unchanged and applies no range check to numOfPeriods, so zero or a negative
        /// count goes to the service as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriversTachoPeriodTotals(int companyId, long driverId, global::Pelratia.AdvancedServices.Tracking.TachoPeriodType type, int numOfPeriods, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriversTachoPeriodTotals(companyId, driverId, type, numOfPeriods, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriversTachoPeriodTotals(System.IAsyncResult result) {
            return base.Channel.EndFetchDriversTachoPeriodTotals(result);
        }
        
        /// <summary>
        /// There are four positional arguments. The order and the exact boxed types (int, long,
        /// TachoPeriodType, int) must match what FetchDriversTachoPeriodTotalsAsync packs.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriversTachoPeriodTotals(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long driverId = ((long)(inValues[1]));
            // Unboxing to the enum succeeds because the value was boxed as that same enum type. A
            // boxed int at this index would throw instead.
            global::Pelratia.AdvancedServices.Tracking.TachoPeriodType type = ((global::Pelratia.AdvancedServices.Tracking.TachoPeriodType)(inValues[2]));
            int numOfPeriods = ((int)(inValues[3]));
            return ((IDataService)(this)).BeginFetchDriversTachoPeriodTotals(companyId, driverId, type, numOfPeriods, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service string wrapped in a one-element array for the completed handler.
        /// </summary>
        private object[] OnEndFetchDriversTachoPeriodTotals(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriversTachoPeriodTotals(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivered through the synchronization context captured at call time. Without a
        /// subscriber, the result and any error are lost.
        /// </summary>
        private void OnFetchDriversTachoPeriodTotalsCompleted(object state) {
            if ((this.FetchDriversTachoPeriodTotalsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriversTachoPeriodTotalsCompleted(this, new FetchDriversTachoPeriodTotalsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDriversTachoPeriodTotalsAsync(int companyId, long driverId, global::Pelratia.AdvancedServices.Tracking.TachoPeriodType type, int numOfPeriods) {
            // Forwards with a null userState.
            this.FetchDriversTachoPeriodTotalsAsync(companyId, driverId, type, numOfPeriods, null);
        }
            
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriversTachoPeriodTotalsDelegate;
            
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriversTachoPeriodTotalsDelegate;
            
        private System.Threading.SendOrPostCallback onFetchDriversTachoPeriodTotalsCompletedDelegate;
            
        /// <remarks/>
        public void FetchDriversTachoPeriodTotalsAsync(int companyId, long driverId, global::Pelratia.AdvancedServices.Tracking.TachoPeriodType type, int numOfPeriods, object userState) {
            // The three delegates for period totals are created once and cached.
            if ((this.onBeginFetchDriversTachoPeriodTotalsDelegate == null)) {
                this.onBeginFetchDriversTachoPeriodTotalsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDriversTachoPeriodTotals);
            }
            if ((this.onEndFetchDriversTachoPeriodTotalsDelegate == null)) {
                this.onEndFetchDriversTachoPeriodTotalsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDriversTachoPeriodTotals);
            }
            if ((this.onFetchDriversTachoPeriodTotalsCompletedDelegate == null)) {
                this.onFetchDriversTachoPeriodTotalsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriversTachoPeriodTotalsCompleted);
            }
            // The pack order is companyId, driverId, type, numOfPeriods, which corresponds to
            // indices 0 to 3 in OnBeginFetchDriversTachoPeriodTotals.
            base.InvokeAsync(this.onBeginFetchDriversTachoPeriodTotalsDelegate, new object[] {
                        companyId,
                        driverId,
                        type,
                        numOfPeriods}, this.onEndFetchDriversTachoPeriodTotalsDelegate, this.onFetchDriversTachoPeriodTotalsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin member for date-range totals. fromDate and toDate pass through unchanged,
        /// so their Kind and their order are not checked on the client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriverTachoPeriodTotalsInDateRange(int companyId, long driverId, global::Pelratia.AdvancedServices.Tracking.TachoPeriodType type, System.DateTime fromDate, System.DateTime toDate, bool includeRests, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverTachoPeriodTotalsInDateRange(companyId, driverId, type, fromDate, toDate, includeRests, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriverTachoPeriodTotalsInDateRange(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverTachoPeriodTotalsInDateRange(result);
        }
        
        /// <summary>
        /// Six positional arguments. The DateTime values at indices 3 and 4 and the bool at index 5
        /// must be boxed as exactly those types.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverTachoPeriodTotalsInDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long driverId = ((long)(inValues[1]));
            global::Pelratia.AdvancedServices.Tracking.TachoPeriodType type = ((global::Pelratia.AdvancedServices.Tracking.TachoPeriodType)(inValues[2]));
            // fromDate is index 3 and toDate is index 4. Swapping them in the packing code would
            // compile but send the range reversed.
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            // includeRests is the last argument, so appending a new parameter means adding it
            // after index 5 in both the packing and unpacking code.
            bool includeRests = ((bool)(inValues[5]));
            return ((IDataService)(this)).BeginFetchDriverTachoPeriodTotalsInDateRange(companyId, driverId, type, fromDate, toDate, includeRests, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result for ClientBase.
        /// </summary>
        private object[] OnEndFetchDriverTachoPeriodTotalsInDateRange(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriverTachoPeriodTotalsInDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when the call started. The event args carry
        /// the Results array from the end handler.
        /// </summary>
        private void OnFetchDriverTachoPeriodTotalsInDateRangeCompleted(object state) {
            if ((this.FetchDriverTachoPeriodTotalsInDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverTachoPeriodTotalsInDateRangeCompleted(this, new FetchDriverTachoPeriodTotalsInDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDriverTachoPeriodTotalsInDateRangeAsync(int companyId, long driverId, global::Pelratia.AdvancedServices.Tracking.TachoPeriodType type, System.DateTime fromDate, System.DateTime toDate, bool includeRests) {
            // Forwards with a null userState.
            this.FetchDriverTachoPeriodTotalsInDateRangeAsync(companyId, driverId, type, fromDate, toDate, includeRests, null);
        }
            
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriverTachoPeriodTotalsInDateRangeDelegate;
            
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriverTachoPeriodTotalsInDateRangeDelegate;
            
        private System.Threading.SendOrPostCallback onFetchDriverTachoPeriodTotalsInDateRangeCompletedDelegate;
            
        /// <remarks/>
        public void FetchDriverTachoPeriodTotalsInDateRangeAsync(int companyId, long driverId, global::Pelratia.AdvancedServices.Tracking.TachoPeriodType type, System.DateTime fromDate, System.DateTime toDate, bool includeRests, object userState) {
            // The delegates are built once per client and reused on every date-range request.
            if ((this.onBeginFetchDriverTachoPeriodTotalsInDateRangeDelegate == null)) {
                this.onBeginFetchDriverTachoPeriodTotalsInDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDriverTachoPeriodTotalsInDateRange);
            }
            if ((this.onEndFetchDriverTachoPeriodTotalsInDateRangeDelegate == null)) {
                this.onEndFetchDriverTachoPeriodTotalsInDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDriverTachoPeriodTotalsInDateRange);
            }
            if ((this.onFetchDriverTachoPeriodTotalsInDateRangeCompletedDelegate == null)) {
                this.onFetchDriverTachoPeriodTotalsInDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverTachoPeriodTotalsInDateRangeCompleted);
            }
            // The array order here defines indices 0 to 5 for
            // OnBeginFetchDriverTachoPeriodTotalsInDateRange.
            base.InvokeAsync(this.onBeginFetchDriverTachoPeriodTotalsInDateRangeDelegate, new object[] {
                        companyId,
                        driverId,
                        type,
                        fromDate,
                        toDate,
                        includeRests}, this.onEndFetchDriverTachoPeriodTotalsInDateRangeDelegate, this.onFetchDriverTachoPeriodTotalsInDateRangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin member for fetching events between two ids. startId and endId are passed
        /// through with no check that startId is less than or equal to endId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTachoEventsBetweenIds(int companyId, long driverId, long startId, long endId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTachoEventsBetweenIds(companyId, driverId, startId, endId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTachoEventsBetweenIds(System.IAsyncResult result) {
            return base.Channel.EndFetchTachoEventsBetweenIds(result);
        }
        
        /// <summary>
        /// All three id arguments after companyId are boxed as long. An int at index 1, 2 or 3
        /// would fail to unbox here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTachoEventsBetweenIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long driverId = ((long)(inValues[1]));
            // startId is index 2 and endId is index 3. Since both are long, swapping them in the
            // packing code would not be caught by the casts.
            long startId = ((long)(inValues[2]));
            long endId = ((long)(inValues[3]));
            return ((IDataService)(this)).BeginFetchTachoEventsBetweenIds(companyId, driverId, startId, endId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result in a one-element array.
        /// </summary>
        private object[] OnEndFetchTachoEventsBetweenIds(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTachoEventsBetweenIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context. If no handler is attached, the result is
        /// dropped.
        /// </summary>
        private void OnFetchTachoEventsBetweenIdsCompleted(object state) {
            if ((this.FetchTachoEventsBetweenIdsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTachoEventsBetweenIdsCompleted(this, new FetchTachoEventsBetweenIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTachoEventsBetweenIdsAsync(int companyId, long driverId, long startId, long endId) {
            // Forwards with a null userState.
            this.FetchTachoEventsBetweenIdsAsync(companyId, driverId, startId, endId, null);
        }
            
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTachoEventsBetweenIdsDelegate;
            
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTachoEventsBetweenIdsDelegate;
            
        private System.Threading.SendOrPostCallback onFetchTachoEventsBetweenIdsCompletedDelegate;
            
        /// <remarks/>
        public void FetchTachoEventsBetweenIdsAsync(int companyId, long driverId, long startId, long endId, object userState) {
            // The delegates are created on first use and cached for later event fetches.
            if ((this.onBeginFetchTachoEventsBetweenIdsDelegate == null)) {
                this.onBeginFetchTachoEventsBetweenIdsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTachoEventsBetweenIds);
            }
            if ((this.onEndFetchTachoEventsBetweenIdsDelegate == null)) {
                this.onEndFetchTachoEventsBetweenIdsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTachoEventsBetweenIds);
            }
            if ((this.onFetchTachoEventsBetweenIdsCompletedDelegate == null)) {
                this.onFetchTachoEventsBetweenIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTachoEventsBetweenIdsCompleted);
            }
            // Packs companyId, driverId, startId, endId in that order, matching indices 0 to 3.
            base.InvokeAsync(this.onBeginFetchTachoEventsBetweenIdsDelegate, new object[] {
                        companyId,
                        driverId,
                        startId,
                        endId}, this.onEndFetchTachoEventsBetweenIdsDelegate, this.onFetchTachoEventsBetweenIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation and the two after it take no companyId; driverId is the first argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDrivingLimits(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDrivingLimits(driverId, startDate, endDate, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDrivingLimits(System.IAsyncResult result) {
            return base.Channel.EndFetchDrivingLimits(result);
        }
        
        /// <summary>
        /// driverId is at index 0 here, not index 1 as in the company-scoped calls. Copying an
        /// unpack block from those calls would shift every index.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDrivingLimits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long driverId = ((long)(inValues[0]));
            // startDate and endDate are at indices 1 and 2 and must both be boxed as DateTime.
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchDrivingLimits(driverId, startDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result for the completed handler.
        /// </summary>
        private object[] OnEndFetchDrivingLimits(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDrivingLimits(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivered through the captured synchronization context; it is dropped when there are no
        /// subscribers.
        /// </summary>
        private void OnFetchDrivingLimitsCompleted(object state) {
            if ((this.FetchDrivingLimitsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDrivingLimitsCompleted(this, new FetchDrivingLimitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDrivingLimitsAsync(long driverId, System.DateTime startDate, System.DateTime endDate) {
            // Forwards with a null userState.
            this.FetchDrivingLimitsAsync(driverId, startDate, endDate, null);
        }
            
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDrivingLimitsDelegate;
            
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDrivingLimitsDelegate;
            
        private System.Threading.SendOrPostCallback onFetchDrivingLimitsCompletedDelegate;
            
        /// <remarks/>
        public void FetchDrivingLimitsAsync(long driverId, System.DateTime startDate, System.DateTime endDate, object userState) {
            // Each delegate is built once and reused for every driving-limits call.
            if ((this.onBeginFetchDrivingLimitsDelegate == null)) {
                this.onBeginFetchDrivingLimitsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDrivingLimits);
            }
            if ((this.onEndFetchDrivingLimitsDelegate == null)) {
                this.onEndFetchDrivingLimitsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDrivingLimits);
            }
            if ((this.onFetchDrivingLimitsCompletedDelegate == null)) {
                this.onFetchDrivingLimitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDrivingLimitsCompleted);
            }
            // Three positional arguments, in the order the begin handler reads them.
            base.InvokeAsync(this.onBeginFetchDrivingLimitsDelegate, new object[] {
                        driverId,
                        startDate,
                        endDate}, this.onEndFetchDrivingLimitsDelegate, this.onFetchDrivingLimitsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin member for working time limits, with the same argument layout as
        /// FetchDrivingLimits.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriversWorkingTimeDirectiveLimits(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriversWorkingTimeDirectiveLimits(driverId, startDate, endDate, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriversWorkingTimeDirectiveLimits(System.IAsyncResult result) {
            return base.Channel.EndFetchDriversWorkingTimeDirectiveLimits(result);
        }
        
        /// <summary>
        /// Indices 0, 1 and 2 hold driverId as long, then startDate and endDate as DateTime.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriversWorkingTimeDirectiveLimits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long driverId = ((long)(inValues[0]));
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchDriversWorkingTimeDirectiveLimits(driverId, startDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result in a one-element array.
        /// </summary>
        private object[] OnEndFetchDriversWorkingTimeDirectiveLimits(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriversWorkingTimeDirectiveLimits(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context. Errors from the end call arrive as
        /// e.Error.
        /// </summary>
        private void OnFetchDriversWorkingTimeDirectiveLimitsCompleted(object state) {
            if ((this.FetchDriversWorkingTimeDirectiveLimitsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriversWorkingTimeDirectiveLimitsCompleted(this, new FetchDriversWorkingTimeDirectiveLimitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDriversWorkingTimeDirectiveLimitsAsync(long driverId, System.DateTime startDate, System.DateTime endDate) {
            // Forwards with a null userState.
            this.FetchDriversWorkingTimeDirectiveLimitsAsync(driverId, startDate, endDate, null);
        }
            
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDriversWorkingTimeDirectiveLimitsDelegate;
            
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDriversWorkingTimeDirectiveLimitsDelegate;
            
        private System.Threading.SendOrPostCallback onFetchDriversWorkingTimeDirectiveLimitsCompletedDelegate;
            
        /// <remarks/>
        public void FetchDriversWorkingTimeDirectiveLimitsAsync(long driverId, System.DateTime startDate, System.DateTime endDate, object userState) {
            // The delegates are cached after the first call.
            if ((this.onBeginFetchDriversWorkingTimeDirectiveLimitsDelegate == null)) {
                this.onBeginFetchDriversWorkingTimeDirectiveLimitsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDriversWorkingTimeDirectiveLimits);
            }
            if ((this.onEndFetchDriversWorkingTimeDirectiveLimitsDelegate == null)) {
                this.onEndFetchDriversWorkingTimeDirectiveLimitsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDriversWorkingTimeDirectiveLimits);
            }
            if ((this.onFetchDriversWorkingTimeDirectiveLimitsCompletedDelegate == null)) {
                this.onFetchDriversWorkingTimeDirectiveLimitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriversWorkingTimeDirectiveLimitsCompleted);
            }
            // The pack order must stay driverId, startDate, endDate, matching the unpacking in the
            // begin handler.
            base.InvokeAsync(this.onBeginFetchDriversWorkingTimeDirectiveLimitsDelegate, new object[] {
                        driverId,
                        startDate,
                        endDate}, this.onEndFetchDriversWorkingTimeDirectiveLimitsDelegate, this.onFetchDriversWorkingTimeDirectiveLimitsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin member for rest and break compliance; the argument layout matches
        /// FetchDrivingLimits.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriversRestAndBreakCompliance(long driverId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriversRestAndBreakCompliance(driverId, startDate, endDate, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriversRestAndBreakCompliance(System.IAsyncResult result) {
            return base.Channel.EndFetchDriversRestAndBreakCompliance(result);
        }
        
        /// <summary>
        /// driverId is at index 0 as long, and the dates at indices 1 and 2 as DateTime, in
        /// whatever order the caller packed them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriversRestAndBreakCompliance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long driverId = ((long)(inValues[0]));
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchDriversRestAndBreakCompliance(driverId, startDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single string result wrapped for ClientBase.
        /// </summary>
        private object[] OnEndFetchDriversRestAndBreakCompliance(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriversRestAndBreakCompliance(result);
            return new object[] {
                    retVal};
        }
    }
}
