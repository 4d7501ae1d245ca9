namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private void OnFetchDailySnapshotCompleted(object state) {
            // With no handler attached, the completion is dropped, including any Error. A failed
            // call then goes unnoticed unless something subscribes before the call finishes.
            if ((this.FetchDailySnapshotCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds after the end
                // delegate has run. Results, Error, Cancelled and UserState are copied across
                // unchanged into the typed args.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailySnapshotCompleted(this, new FetchDailySnapshotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// userState defaults to null. With overlapping calls, pass a distinct value instead: it
        /// comes back as UserState in the completed args and is what ties each result to its
        /// request.
        /// </summary>
        public void FetchDailySnapshotAsync(long unitId, System.DateTime fromDay, System.DateTime toDay) {
            this.FetchDailySnapshotAsync(unitId, fromDay, toDay, null);
        }
        
        /// <summary>
        /// The three delegates are created on first use and kept on the instance, so later calls
        /// reuse them. The begin delegate unpacks the array built below, the end delegate wraps the
        /// string result, and the completed callback raises the public event.
        /// </summary>
        public void FetchDailySnapshotAsync(long unitId, System.DateTime fromDay, System.DateTime toDay, object userState) {
            if ((this.onBeginFetchDailySnapshotDelegate == null)) {
                this.onBeginFetchDailySnapshotDelegate = new BeginOperationDelegate(this.OnBeginFetchDailySnapshot);
            }
            if ((this.onEndFetchDailySnapshotDelegate == null)) {
                this.onEndFetchDailySnapshotDelegate = new EndOperationDelegate(this.OnEndFetchDailySnapshot);
            }
            if ((this.onFetchDailySnapshotCompletedDelegate == null)) {
                this.onFetchDailySnapshotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailySnapshotCompleted);
            }
            // The begin delegate reads these values back by position. fromDay and toDay are both
            // DateTime, so their order here is the only thing that keeps the range the right way
            // round.
            base.InvokeAsync(this.onBeginFetchDailySnapshotDelegate, new object[] {
                        unitId,
                        fromDay,
                        toDay}, this.onEndFetchDailySnapshotDelegate, this.onFetchDailySnapshotCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDailySnapShotMaxMin(long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailySnapShotMaxMin(unitId, forDay, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailySnapShotMaxMin(System.IAsyncResult result) {
            return base.Channel.EndFetchDailySnapShotMaxMin(result);
        }
        
        private System.IAsyncResult OnBeginFetchDailySnapShotMaxMin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. unitId was boxed as a long by
            // FetchDailySnapShotMaxMinAsync, so this cast succeeds; a boxed int in this slot would
            // throw InvalidCastException rather than widen.
            long unitId = ((long)(inValues[0]));
            System.DateTime forDay = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDailySnapShotMaxMin(unitId, forDay, callback, asyncState);
        }
        
        private object[] OnEndFetchDailySnapShotMaxMin(System.IAsyncResult result) {
            // An exception thrown by the End call is caught by ClientBase and reported as Error in
            // the completed args, not thrown to whoever started the call. On success the string is
            // wrapped in a one-element array, which the handler receives as e.Results.
            string retVal = ((IDataService)(this)).EndFetchDailySnapShotMaxMin(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback set up in FetchDailySnapShotMaxMinAsync, so it
        /// executes on the captured context, not on the channel's completion thread.
        /// </summary>
        private void OnFetchDailySnapShotMaxMinCompleted(object state) {
            if ((this.FetchDailySnapShotMaxMinCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailySnapShotMaxMinCompleted(this, new FetchDailySnapShotMaxMinCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDailySnapShotMaxMinAsync(long unitId, System.DateTime forDay) {
            this.FetchDailySnapShotMaxMinAsync(unitId, forDay, null);
        }
        
        public void FetchDailySnapShotMaxMinAsync(long unitId, System.DateTime forDay, object userState) {
            if ((this.onBeginFetchDailySnapShotMaxMinDelegate == null)) {
                this.onBeginFetchDailySnapShotMaxMinDelegate = new BeginOperationDelegate(this.OnBeginFetchDailySnapShotMaxMin);
            }
            if ((this.onEndFetchDailySnapShotMaxMinDelegate == null)) {
                this.onEndFetchDailySnapShotMaxMinDelegate = new EndOperationDelegate(this.OnEndFetchDailySnapShotMaxMin);
            }
            if ((this.onFetchDailySnapShotMaxMinCompletedDelegate == null)) {
                this.onFetchDailySnapShotMaxMinCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailySnapShotMaxMinCompleted);
            }
            // InvokeAsync returns at once. The completed callback is posted through the
            // synchronization context captured at this call, so a call started on a UI thread
            // raises FetchDailySnapShotMaxMinCompleted back on that thread.
            base.InvokeAsync(this.onBeginFetchDailySnapShotMaxMinDelegate, new object[] {
                        unitId,
                        forDay}, this.onEndFetchDailySnapShotMaxMinDelegate, this.onFetchDailySnapShotMaxMinCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTimeSpanSnapShot(long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimeSpanSnapShot(unitId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTimeSpanSnapShot(System.IAsyncResult result) {
            return base.Channel.EndFetchTimeSpanSnapShot(result);
        }
        
        private System.IAsyncResult OnBeginFetchTimeSpanSnapShot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            // fromDate and toDate share a type, so only the array order in
            // FetchTimeSpanSnapShotAsync keeps them at indexes 1 and 2. A swap would pass the
            // casts and send the range reversed.
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchTimeSpanSnapShot(unitId, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchTimeSpanSnapShot(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTimeSpanSnapShot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// e.Cancelled and e.Error are passed on as they are; a handler should check both before
        /// reading the result.
        /// </summary>
        private void OnFetchTimeSpanSnapShotCompleted(object state) {
            if ((this.FetchTimeSpanSnapShotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimeSpanSnapShotCompleted(this, new FetchTimeSpanSnapShotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTimeSpanSnapShotAsync(long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchTimeSpanSnapShotAsync(unitId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// The dates are passed through unchanged. Nothing here checks that fromDate precedes
        /// toDate or alters the DateTime Kind or time of day before the request goes out.
        /// </summary>
        public void FetchTimeSpanSnapShotAsync(long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchTimeSpanSnapShotDelegate == null)) {
                this.onBeginFetchTimeSpanSnapShotDelegate = new BeginOperationDelegate(this.OnBeginFetchTimeSpanSnapShot);
            }
            if ((this.onEndFetchTimeSpanSnapShotDelegate == null)) {
                this.onEndFetchTimeSpanSnapShotDelegate = new EndOperationDelegate(this.OnEndFetchTimeSpanSnapShot);
            }
            if ((this.onFetchTimeSpanSnapShotCompletedDelegate == null)) {
                this.onFetchTimeSpanSnapShotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimeSpanSnapShotCompleted);
            }
            // Array order here must match the indexes read in OnBeginFetchTimeSpanSnapShot: unitId
            // at 0, fromDate at 1, toDate at 2.
            base.InvokeAsync(this.onBeginFetchTimeSpanSnapShotDelegate, new object[] {
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchTimeSpanSnapShotDelegate, this.onFetchTimeSpanSnapShotCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDailySummary(long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailySummary(unitId, forDay, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailySummary(System.IAsyncResult result) {
            return base.Channel.EndFetchDailySummary(result);
        }
        
        private System.IAsyncResult OnBeginFetchDailySummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            // forDay goes out as given. Any time-of-day part is not stripped in this layer, so
            // callers wanting a whole day must pass a date-only value themselves.
            System.DateTime forDay = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDailySummary(unitId, forDay, callback, asyncState);
        }
        
        private object[] OnEndFetchDailySummary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDailySummary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDailySummaryCompleted(object state) {
            if ((this.FetchDailySummaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailySummaryCompleted(this, new FetchDailySummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The null userState returns as e.UserState in FetchDailySummaryCompleted.
        /// </summary>
        public void FetchDailySummaryAsync(long unitId, System.DateTime forDay) {
            this.FetchDailySummaryAsync(unitId, forDay, null);
        }
        
        public void FetchDailySummaryAsync(long unitId, System.DateTime forDay, object userState) {
            if ((this.onBeginFetchDailySummaryDelegate == null)) {
                this.onBeginFetchDailySummaryDelegate = new BeginOperationDelegate(this.OnBeginFetchDailySummary);
            }
            if ((this.onEndFetchDailySummaryDelegate == null)) {
                this.onEndFetchDailySummaryDelegate = new EndOperationDelegate(this.OnEndFetchDailySummary);
            }
            if ((this.onFetchDailySummaryCompletedDelegate == null)) {
                this.onFetchDailySummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailySummaryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDailySummaryDelegate, new object[] {
                        unitId,
                        forDay}, this.onEndFetchDailySummaryDelegate, this.onFetchDailySummaryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDailyTimedEvents(long unitId, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyTimedEvents(unitId, forDay, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailyTimedEvents(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyTimedEvents(result);
        }
        
        private System.IAsyncResult OnBeginFetchDailyTimedEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            // Same positional contract as the other begin helpers: index 1 must hold a boxed
            // DateTime, or the unbox throws before any request is made.
            System.DateTime forDay = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDailyTimedEvents(unitId, forDay, callback, asyncState);
        }
        
        private object[] OnEndFetchDailyTimedEvents(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDailyTimedEvents(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDailyTimedEventsCompleted(object state) {
            if ((this.FetchDailyTimedEventsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyTimedEventsCompleted(this, new FetchDailyTimedEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDailyTimedEventsAsync(long unitId, System.DateTime forDay) {
            this.FetchDailyTimedEventsAsync(unitId, forDay, null);
        }
        
        public void FetchDailyTimedEventsAsync(long unitId, System.DateTime forDay, object userState) {
            if ((this.onBeginFetchDailyTimedEventsDelegate == null)) {
                this.onBeginFetchDailyTimedEventsDelegate = new BeginOperationDelegate(this.OnBeginFetchDailyTimedEvents);
            }
            if ((this.onEndFetchDailyTimedEventsDelegate == null)) {
                this.onEndFetchDailyTimedEventsDelegate = new EndOperationDelegate(this.OnEndFetchDailyTimedEvents);
            }
            if ((this.onFetchDailyTimedEventsCompletedDelegate == null)) {
                this.onFetchDailyTimedEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyTimedEventsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDailyTimedEventsDelegate, new object[] {
                        unitId,
                        forDay}, this.onEndFetchDailyTimedEventsDelegate, this.onFetchDailyTimedEventsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGraphData(long unitId, System.DateTime fordate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGraphData(unitId, fordate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGraphData(System.IAsyncResult result) {
            return base.Channel.EndFetchGraphData(result);
        }
        
        private System.IAsyncResult OnBeginFetchGraphData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // fordate is unboxed from index 1 exactly as FetchGraphDataAsync placed it; a mismatch
            // fails here as InvalidCastException, not at the service.
            long unitId = ((long)(inValues[0]));
            System.DateTime fordate = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchGraphData(unitId, fordate, callback, asyncState);
        }
        
        private object[] OnEndFetchGraphData(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGraphData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGraphDataCompleted(object state) {
            if ((this.FetchGraphDataCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGraphDataCompleted(this, new FetchGraphDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchGraphDataAsync(long unitId, System.DateTime fordate) {
            this.FetchGraphDataAsync(unitId, fordate, null);
        }
        
        /// <summary>
        /// The delegates are created once per client instance and reused by every later
        /// FetchGraphData call.
        /// </summary>
        public void FetchGraphDataAsync(long unitId, System.DateTime fordate, object userState) {
            if ((this.onBeginFetchGraphDataDelegate == null)) {
                this.onBeginFetchGraphDataDelegate = new BeginOperationDelegate(this.OnBeginFetchGraphData);
            }
            if ((this.onEndFetchGraphDataDelegate == null)) {
                this.onEndFetchGraphDataDelegate = new EndOperationDelegate(this.OnEndFetchGraphData);
            }
            if ((this.onFetchGraphDataCompletedDelegate == null)) {
                this.onFetchGraphDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGraphDataCompleted);
            }
            base.InvokeAsync(this.onBeginFetchGraphDataDelegate, new object[] {
                        unitId,
                        fordate}, this.onEndFetchGraphDataDelegate, this.onFetchGraphDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveGraphToServer(Pelratia.AdvancedServices.Tracking.PrintCanItem item, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGraphToServer(item, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveGraphToServer(System.IAsyncResult result) {
            return base.Channel.EndSaveGraphToServer(result);
        }
        
        private System.IAsyncResult OnBeginSaveGraphToServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null item is carried through as null, since a reference cast of null succeeds;
            // nothing in this layer rejects it.
            Pelratia.AdvancedServices.Tracking.PrintCanItem item = ((Pelratia.AdvancedServices.Tracking.PrintCanItem)(inValues[0]));
            return ((IDataService)(this)).BeginSaveGraphToServer(item, callback, asyncState);
        }
        
        private object[] OnEndSaveGraphToServer(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveGraphToServer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGraphToServerCompleted(object state) {
            if ((this.SaveGraphToServerCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGraphToServerCompleted(this, new SaveGraphToServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveGraphToServerAsync(Pelratia.AdvancedServices.Tracking.PrintCanItem item) {
            this.SaveGraphToServerAsync(item, null);
        }
        
        /// <summary>
        /// The item reaches the begin delegate as the only array element, at index 0.
        /// </summary>
        public void SaveGraphToServerAsync(Pelratia.AdvancedServices.Tracking.PrintCanItem item, object userState) {
            if ((this.onBeginSaveGraphToServerDelegate == null)) {
                this.onBeginSaveGraphToServerDelegate = new BeginOperationDelegate(this.OnBeginSaveGraphToServer);
            }
            if ((this.onEndSaveGraphToServerDelegate == null)) {
                this.onEndSaveGraphToServerDelegate = new EndOperationDelegate(this.OnEndSaveGraphToServer);
            }
            if ((this.onSaveGraphToServerCompletedDelegate == null)) {
                this.onSaveGraphToServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGraphToServerCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGraphToServerDelegate, new object[] {
                        item}, this.onEndSaveGraphToServerDelegate, this.onSaveGraphToServerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPoints(int companyid, System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPoints(companyid, vehicleregistrations, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPoints(System.IAsyncResult result) {
            return base.Channel.EndFetchPoints(result);
        }
        
        private System.IAsyncResult OnBeginFetchPoints(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyid = ((int)(inValues[0]));
            // The cast hands the channel the same collection instance the caller passed, not a
            // copy made here. A null collection is carried through as null.
            System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            return ((IDataService)(this)).BeginFetchPoints(companyid, vehicleregistrations, callback, asyncState);
        }
        
        private object[] OnEndFetchPoints(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPoints(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPointsCompleted(object state) {
            if ((this.FetchPointsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPointsCompleted(this, new FetchPointsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPointsAsync(int companyid, System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations) {
            this.FetchPointsAsync(companyid, vehicleregistrations, null);
        }
        
        /// <summary>
        /// companyid and the registrations collection are not checked here; an empty collection is
        /// sent as it is.
        /// </summary>
        public void FetchPointsAsync(int companyid, System.Collections.ObjectModel.ObservableCollection<string> vehicleregistrations, object userState) {
            if ((this.onBeginFetchPointsDelegate == null)) {
                this.onBeginFetchPointsDelegate = new BeginOperationDelegate(this.OnBeginFetchPoints);
            }
            if ((this.onEndFetchPointsDelegate == null)) {
                this.onEndFetchPointsDelegate = new EndOperationDelegate(this.OnEndFetchPoints);
            }
            if ((this.onFetchPointsCompletedDelegate == null)) {
                this.onFetchPointsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPointsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPointsDelegate, new object[] {
                        companyid,
                        vehicleregistrations}, this.onEndFetchPointsDelegate, this.onFetchPointsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackerReponses(int hours, Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackerReponses(hours, repsonsivness, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackerReponses(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackerReponses(result);
        }
        
        private System.IAsyncResult OnBeginFetchTrackerReponses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int hours = ((int)(inValues[0]));
            // hours is passed as given, with no range check on zero or negative values. The enum
            // unboxes from the value boxed in FetchTrackerReponsesAsync.
            Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness = ((Pelratia.AdvancedServices.Tracking.TrackerRepsonse)(inValues[1]));
            return ((IDataService)(this)).BeginFetchTrackerReponses(hours, repsonsivness, callback, asyncState);
        }
        
        private object[] OnEndFetchTrackerReponses(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackerReponses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTrackerReponsesCompleted(object state) {
            if ((this.FetchTrackerReponsesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackerReponsesCompleted(this, new FetchTrackerReponsesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTrackerReponsesAsync(int hours, Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness) {
            this.FetchTrackerReponsesAsync(hours, repsonsivness, null);
        }
        
        public void FetchTrackerReponsesAsync(int hours, Pelratia.AdvancedServices.Tracking.TrackerRepsonse repsonsivness, object userState) {
            if ((this.onBeginFetchTrackerReponsesDelegate == null)) {
                this.onBeginFetchTrackerReponsesDelegate = new BeginOperationDelegate(this.OnBeginFetchTrackerReponses);
            }
            if ((this.onEndFetchTrackerReponsesDelegate == null)) {
                this.onEndFetchTrackerReponsesDelegate = new EndOperationDelegate(this.OnEndFetchTrackerReponses);
            }
            if ((this.onFetchTrackerReponsesCompletedDelegate == null)) {
                this.onFetchTrackerReponsesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackerReponsesCompleted);
            }
            // Index 0 must be the int hours and index 1 the TrackerRepsonse value, matching the
            // casts in OnBeginFetchTrackerReponses.
            base.InvokeAsync(this.onBeginFetchTrackerReponsesDelegate, new object[] {
                        hours,
                        repsonsivness}, this.onEndFetchTrackerReponsesDelegate, this.onFetchTrackerReponsesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehiclesForHauliersCustomer(int companyId, int creatorId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.DateTime day, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehiclesForHauliersCustomer(companyId, creatorId, dateRangeMethod, day, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehiclesForHauliersCustomer(System.IAsyncResult result) {
            return base.Channel.EndFetchVehiclesForHauliersCustomer(result);
        }
        
        /// <summary>
        /// The four values are read back by position, so indexes 0 to 3 must stay companyId,
        /// creatorId, dateRangeMethod and day, in the same order
        /// FetchVehiclesForHauliersCustomerAsync builds the array. companyId and creatorId are both
        /// int, so swapping them would pass both casts and send each id in the other's place.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehiclesForHauliersCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[2]));
            System.DateTime day = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchVehiclesForHauliersCustomer(companyId, creatorId, dateRangeMethod, day, callback, asyncState);
        }
        
        private object[] OnEndFetchVehiclesForHauliersCustomer(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVehiclesForHauliersCustomer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehiclesForHauliersCustomerCompleted(object state) {
            if ((this.FetchVehiclesForHauliersCustomerCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehiclesForHauliersCustomerCompleted(this, new FetchVehiclesForHauliersCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState, so completions of overlapping calls cannot be
        /// told apart by UserState.
        /// </summary>
        public void FetchVehiclesForHauliersCustomerAsync(int companyId, int creatorId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.DateTime day) {
            this.FetchVehiclesForHauliersCustomerAsync(companyId, creatorId, dateRangeMethod, day, null);
        }
        
        public void FetchVehiclesForHauliersCustomerAsync(int companyId, int creatorId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.DateTime day, object userState) {
            if ((this.onBeginFetchVehiclesForHauliersCustomerDelegate == null)) {
                this.onBeginFetchVehiclesForHauliersCustomerDelegate = new BeginOperationDelegate(this.OnBeginFetchVehiclesForHauliersCustomer);
            }
            if ((this.onEndFetchVehiclesForHauliersCustomerDelegate == null)) {
                this.onEndFetchVehiclesForHauliersCustomerDelegate = new EndOperationDelegate(this.OnEndFetchVehiclesForHauliersCustomer);
            }
            if ((this.onFetchVehiclesForHauliersCustomerCompletedDelegate == null)) {
                this.onFetchVehiclesForHauliersCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclesForHauliersCustomerCompleted);
            }
            // This order is the contract with OnBeginFetchVehiclesForHauliersCustomer; adding a
            // parameter means updating both this array and every index read there.
            base.InvokeAsync(this.onBeginFetchVehiclesForHauliersCustomerDelegate, new object[] {
                        companyId,
                        creatorId,
                        dateRangeMethod,
                        day}, this.onEndFetchVehiclesForHauliersCustomerDelegate, this.onFetchVehiclesForHauliersCustomerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCurrentShiftUnitTrail(long unitId, long driverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCurrentShiftUnitTrail(unitId, driverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCurrentShiftUnitTrail(System.IAsyncResult result) {
            // This must receive the IAsyncResult from BeginFetchCurrentShiftUnitTrail; a result
            // from another operation's Begin is not valid here.
            return base.Channel.EndFetchCurrentShiftUnitTrail(result);
        }
    }
}
