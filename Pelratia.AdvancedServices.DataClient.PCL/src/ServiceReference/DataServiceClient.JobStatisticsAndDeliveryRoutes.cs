namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    /// <remarks/>
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private System.IAsyncResult OnBeginFetchFuelDropTrackingEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The inValues array is positional: index 0 is unitId, 1 is fromEventTime and 2 is
            // toEventTime, exactly as FetchFuelDropTrackingEventsAsync packs them. A reorder on
            // one side only either makes these unboxing casts throw InvalidCastException or, for
            // the two DateTime values, swaps the range silently.
            long unitId = ((long)(inValues[0]));
            System.DateTime fromEventTime = ((System.DateTime)(inValues[1]));
            System.DateTime toEventTime = ((System.DateTime)(inValues[2]));
            // callback and asyncState belong to ClientBase and must be passed through untouched;
            // it relies on them to run the end step and raise completion. The call goes through
            // the IDataService cast so it reaches the interface member rather than a class method.
            return ((IDataService)(this)).BeginFetchFuelDropTrackingEvents(unitId, fromEventTime, toEventTime, callback, asyncState);
        }
        
        private object[] OnEndFetchFuelDropTrackingEvents(System.IAsyncResult result) {
            // A fault or communication error from the service is thrown out of this End call.
            // ClientBase catches it and reports it through Error on the completed event instead of
            // throwing to the code that started the call.
            string retVal = ((IDataService)(this)).EndFetchFuelDropTrackingEvents(result);
            // The single reply string goes at index 0 of the array that ClientBase hands back as
            // Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Invoked through SendOrPostCallback, so ClientBase posts it to the synchronization
        /// context captured when the async call started, such as a UI thread. Handlers run there
        /// and can touch that context's objects directly.
        /// </summary>
        private void OnFetchFuelDropTrackingEventsCompleted(object state) {
            // With no subscribers the result, including any error, is dropped without notice.
            // Subscribe before calling FetchFuelDropTrackingEventsAsync, since a fast reply can
            // complete before a later subscription.
            if ((this.FetchFuelDropTrackingEventsCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase built for this call,
                // holding the array returned by OnEndFetchFuelDropTrackingEvents along with the
                // error, cancellation flag and userState.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFuelDropTrackingEventsCompleted(this, new FetchFuelDropTrackingEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchFuelDropTrackingEventsAsync(long unitId, System.DateTime fromEventTime, System.DateTime toEventTime) {
            // Passing null userState is enough when one call is outstanding. With several calls in
            // flight, use the overload taking userState so handlers can tell completions apart.
            this.FetchFuelDropTrackingEventsAsync(unitId, fromEventTime, toEventTime, null);
        }
        
        /// <remarks/>
        public void FetchFuelDropTrackingEventsAsync(long unitId, System.DateTime fromEventTime, System.DateTime toEventTime, object userState) {
            // The three delegates are created on first use and cached per client instance, so
            // later calls reuse them. The check is not locked; two threads racing here can only
            // create equivalent delegates, and whichever one is kept behaves the same.
            if ((this.onBeginFetchFuelDropTrackingEventsDelegate == null)) {
                this.onBeginFetchFuelDropTrackingEventsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchFuelDropTrackingEvents);
            }
            if ((this.onEndFetchFuelDropTrackingEventsDelegate == null)) {
                this.onEndFetchFuelDropTrackingEventsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchFuelDropTrackingEvents);
            }
            if ((this.onFetchFuelDropTrackingEventsCompletedDelegate == null)) {
                this.onFetchFuelDropTrackingEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFuelDropTrackingEventsCompleted);
            }
            // This array must stay in the same order OnBeginFetchFuelDropTrackingEvents reads
            // back. ClientBase calls the begin delegate with it, runs the end delegate when the
            // reply arrives, then posts the completed delegate with userState attached.
            base.InvokeAsync(this.onBeginFetchFuelDropTrackingEventsDelegate, new object[] {
                        unitId,
                        fromEventTime,
                        toEventTime}, this.onEndFetchFuelDropTrackingEventsDelegate, this.onFetchFuelDropTrackingEventsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLoadJobDailyCounts(string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            // Marked EditorBrowsable Advanced so it stays out of normal IntelliSense; it forwards
            // straight to the channel, which is where the request actually leaves the client.
            return base.Channel.BeginFetchLoadJobDailyCounts(sessionId, dateOrder, fromDate, toDate, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLoadJobDailyCounts(System.IAsyncResult result) {
            return base.Channel.EndFetchLoadJobDailyCounts(result);
        }

        /// <summary>
        /// Positional read: 0 sessionId, 1 dateOrder, 2 fromDate, 3 toDate, matching
        /// FetchLoadJobDailyCountsAsync. fromDate and toDate are both DateTime, so swapping them on
        /// either side compiles and runs but asks for the wrong range.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLoadJobDailyCounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionId = ((string)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            // The cast is required because BeginFetchLoadJobDailyCounts is implemented explicitly
            // and cannot be called on this directly.
            return ((IDataService)(this)).BeginFetchLoadJobDailyCounts(sessionId, dateOrder, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchLoadJobDailyCounts(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLoadJobDailyCounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchLoadJobDailyCountsCompleted(object state) {
            if ((this.FetchLoadJobDailyCountsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLoadJobDailyCountsCompleted(this, new FetchLoadJobDailyCountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLoadJobDailyCountsAsync(string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLoadJobDailyCountsAsync(sessionId, dateOrder, fromDate, toDate, null);
        }
        
        /// <remarks/>
        public void FetchLoadJobDailyCountsAsync(string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchLoadJobDailyCountsDelegate == null)) {
                this.onBeginFetchLoadJobDailyCountsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLoadJobDailyCounts);
            }
            if ((this.onEndFetchLoadJobDailyCountsDelegate == null)) {
                this.onEndFetchLoadJobDailyCountsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLoadJobDailyCounts);
            }
            if ((this.onFetchLoadJobDailyCountsCompletedDelegate == null)) {
                this.onFetchLoadJobDailyCountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLoadJobDailyCountsCompleted);
            }
            // Keep this array in step with OnBeginFetchLoadJobDailyCounts; it is the only carrier
            // of the arguments between this method and the begin step.
            base.InvokeAsync(this.onBeginFetchLoadJobDailyCountsDelegate, new object[] {
                        sessionId,
                        dateOrder,
                        fromDate,
                        toDate}, this.onEndFetchLoadJobDailyCountsDelegate, this.onFetchLoadJobDailyCountsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDailyJobStatistics(string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyJobStatistics(sessionId, dateOrder, forDay, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailyJobStatistics(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyJobStatistics(result);
        }

        /// <summary>
        /// Positional read: 0 sessionId, 1 dateOrder, 2 forDay. Casting a null slot to an enum or
        /// to DateTime throws NullReferenceException, so every value-type slot must be filled by
        /// the packing side.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDailyJobStatistics(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionId = ((string)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[1]));
            System.DateTime forDay = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchDailyJobStatistics(sessionId, dateOrder, forDay, callback, asyncState);
        }
        
        private object[] OnEndFetchDailyJobStatistics(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDailyJobStatistics(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDailyJobStatisticsCompleted(object state) {
            if ((this.FetchDailyJobStatisticsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyJobStatisticsCompleted(this, new FetchDailyJobStatisticsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDailyJobStatisticsAsync(string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime forDay) {
            this.FetchDailyJobStatisticsAsync(sessionId, dateOrder, forDay, null);
        }
        
        /// <remarks/>
        public void FetchDailyJobStatisticsAsync(string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime forDay, object userState) {
            if ((this.onBeginFetchDailyJobStatisticsDelegate == null)) {
                this.onBeginFetchDailyJobStatisticsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDailyJobStatistics);
            }
            if ((this.onEndFetchDailyJobStatisticsDelegate == null)) {
                this.onEndFetchDailyJobStatisticsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDailyJobStatistics);
            }
            if ((this.onFetchDailyJobStatisticsCompletedDelegate == null)) {
                this.onFetchDailyJobStatisticsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyJobStatisticsCompleted);
            }
            // Order must match the indices read in OnBeginFetchDailyJobStatistics: sessionId,
            // dateOrder, forDay.
            base.InvokeAsync(this.onBeginFetchDailyJobStatisticsDelegate, new object[] {
                        sessionId,
                        dateOrder,
                        forDay}, this.onEndFetchDailyJobStatisticsDelegate, this.onFetchDailyJobStatisticsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginStatusChangeLoad(int companyId, string loadReference, System.DateTime loadDate, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStatusChangeLoad(companyId, loadReference, loadDate, newStatus, podDetail, statusDateTime, statusChangedBy, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndStatusChangeLoad(System.IAsyncResult result) {
            return base.Channel.EndStatusChangeLoad(result);
        }

        /// <summary>
        /// Seven positional slots, 0 through 6, in the order StatusChangeLoadAsync packs them.
        /// loadDate and statusDateTime share a type, as do loadReference and statusChangedBy, so
        /// swapping either pair passes every cast and sends the values to the wrong parameters
        /// without any error.
        /// </summary>
        private System.IAsyncResult OnBeginStatusChangeLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string loadReference = ((string)(inValues[1]));
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            Pelratia.AdvancedServices.Jobs.JobStatus newStatus = ((Pelratia.AdvancedServices.Jobs.JobStatus)(inValues[3]));
            Pelratia.AdvancedServices.Jobs.PodDetail podDetail = ((Pelratia.AdvancedServices.Jobs.PodDetail)(inValues[4]));
            System.DateTime statusDateTime = ((System.DateTime)(inValues[5]));
            string statusChangedBy = ((string)(inValues[6]));
            return ((IDataService)(this)).BeginStatusChangeLoad(companyId, loadReference, loadDate, newStatus, podDetail, statusDateTime, statusChangedBy, callback, asyncState);
        }
        
        private object[] OnEndStatusChangeLoad(System.IAsyncResult result) {
            // The bool reply is boxed into the result array, so handlers read it from the typed
            // completion args rather than from this method.
            bool retVal = ((IDataService)(this)).EndStatusChangeLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same pattern as the other completed handlers: nothing is raised without subscribers, and
        /// a failed update is only visible through Error.
        /// </summary>
        private void OnStatusChangeLoadCompleted(object state) {
            if ((this.StatusChangeLoadCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.StatusChangeLoadCompleted(this, new StatusChangeLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void StatusChangeLoadAsync(int companyId, string loadReference, System.DateTime loadDate, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy) {
            this.StatusChangeLoadAsync(companyId, loadReference, loadDate, newStatus, podDetail, statusDateTime, statusChangedBy, null);
        }
        
        /// <remarks/>
        public void StatusChangeLoadAsync(int companyId, string loadReference, System.DateTime loadDate, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, object userState) {
            if ((this.onBeginStatusChangeLoadDelegate == null)) {
                this.onBeginStatusChangeLoadDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginStatusChangeLoad);
            }
            if ((this.onEndStatusChangeLoadDelegate == null)) {
                this.onEndStatusChangeLoadDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndStatusChangeLoad);
            }
            if ((this.onStatusChangeLoadCompletedDelegate == null)) {
                this.onStatusChangeLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStatusChangeLoadCompleted);
            }
            // Order must match the seven indices read in OnBeginStatusChangeLoad; moving one entry
            // shifts every later slot.
            base.InvokeAsync(this.onBeginStatusChangeLoadDelegate, new object[] {
                        companyId,
                        loadReference,
                        loadDate,
                        newStatus,
                        podDetail,
                        statusDateTime,
                        statusChangedBy}, this.onEndStatusChangeLoadDelegate, this.onStatusChangeLoadCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginStatusChangeMultipleJobs(string jobIdsAsCsv, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStatusChangeMultipleJobs(jobIdsAsCsv, newStatus, podDetail, statusDateTime, statusChangedBy, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndStatusChangeMultipleJobs(System.IAsyncResult result) {
            return base.Channel.EndStatusChangeMultipleJobs(result);
        }

        /// <summary>
        /// Positional read 0 through 4, matching StatusChangeMultipleJobsAsync. jobIdsAsCsv travels
        /// as one string; this client neither splits nor checks it.
        /// </summary>
        private System.IAsyncResult OnBeginStatusChangeMultipleJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobIdsAsCsv = ((string)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.JobStatus newStatus = ((Pelratia.AdvancedServices.Jobs.JobStatus)(inValues[1]));
            Pelratia.AdvancedServices.Jobs.PodDetail podDetail = ((Pelratia.AdvancedServices.Jobs.PodDetail)(inValues[2]));
            System.DateTime statusDateTime = ((System.DateTime)(inValues[3]));
            string statusChangedBy = ((string)(inValues[4]));
            return ((IDataService)(this)).BeginStatusChangeMultipleJobs(jobIdsAsCsv, newStatus, podDetail, statusDateTime, statusChangedBy, callback, asyncState);
        }
        
        private object[] OnEndStatusChangeMultipleJobs(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndStatusChangeMultipleJobs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStatusChangeMultipleJobsCompleted(object state) {
            if ((this.StatusChangeMultipleJobsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results holds the boolean reply at index 0 and is passed with Error, Cancelled
                // and UserState to the typed args.
                this.StatusChangeMultipleJobsCompleted(this, new StatusChangeMultipleJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void StatusChangeMultipleJobsAsync(string jobIdsAsCsv, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy) {
            this.StatusChangeMultipleJobsAsync(jobIdsAsCsv, newStatus, podDetail, statusDateTime, statusChangedBy, null);
        }
        
        /// <remarks/>
        public void StatusChangeMultipleJobsAsync(string jobIdsAsCsv, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, object userState) {
            if ((this.onBeginStatusChangeMultipleJobsDelegate == null)) {
                this.onBeginStatusChangeMultipleJobsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginStatusChangeMultipleJobs);
            }
            if ((this.onEndStatusChangeMultipleJobsDelegate == null)) {
                this.onEndStatusChangeMultipleJobsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndStatusChangeMultipleJobs);
            }
            if ((this.onStatusChangeMultipleJobsCompletedDelegate == null)) {
                this.onStatusChangeMultipleJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStatusChangeMultipleJobsCompleted);
            }
            // Order must match OnBeginStatusChangeMultipleJobs; statusDateTime is the only
            // DateTime, so a misplaced entry here fails its cast instead of passing silently.
            base.InvokeAsync(this.onBeginStatusChangeMultipleJobsDelegate, new object[] {
                        jobIdsAsCsv,
                        newStatus,
                        podDetail,
                        statusDateTime,
                        statusChangedBy}, this.onEndStatusChangeMultipleJobsDelegate, this.onStatusChangeMultipleJobsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMessageInCollectionForJob(string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessageInCollectionForJob(jobId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMessageInCollectionForJob(System.IAsyncResult result) {
            return base.Channel.EndFetchMessageInCollectionForJob(result);
        }

        /// <summary>
        /// Single slot, index 0, packed by FetchMessageInCollectionForJobAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMessageInCollectionForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchMessageInCollectionForJob(jobId, callback, asyncState);
        }
        
        private object[] OnEndFetchMessageInCollectionForJob(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMessageInCollectionForJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMessageInCollectionForJobCompleted(object state) {
            if ((this.FetchMessageInCollectionForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessageInCollectionForJobCompleted(this, new FetchMessageInCollectionForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchMessageInCollectionForJobAsync(string jobId) {
            this.FetchMessageInCollectionForJobAsync(jobId, null);
        }
        
        /// <remarks/>
        public void FetchMessageInCollectionForJobAsync(string jobId, object userState) {
            if ((this.onBeginFetchMessageInCollectionForJobDelegate == null)) {
                this.onBeginFetchMessageInCollectionForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMessageInCollectionForJob);
            }
            if ((this.onEndFetchMessageInCollectionForJobDelegate == null)) {
                this.onEndFetchMessageInCollectionForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMessageInCollectionForJob);
            }
            if ((this.onFetchMessageInCollectionForJobCompletedDelegate == null)) {
                this.onFetchMessageInCollectionForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageInCollectionForJobCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessageInCollectionForJobDelegate, new object[] {
                        jobId}, this.onEndFetchMessageInCollectionForJobDelegate, this.onFetchMessageInCollectionForJobCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDeliveryRouteCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDeliveryRouteCollection(companyId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeliveryRouteCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDeliveryRouteCollection(result);
        }
        
        /// <summary>
        /// Single slot holding a boxed int; anything else in index 0 fails the unboxing cast.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDeliveryRouteCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDeliveryRouteCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchDeliveryRouteCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDeliveryRouteCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDeliveryRouteCollectionCompleted(object state) {
            if ((this.FetchDeliveryRouteCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDeliveryRouteCollectionCompleted(this, new FetchDeliveryRouteCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDeliveryRouteCollectionAsync(int companyId) {
            this.FetchDeliveryRouteCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchDeliveryRouteCollectionAsync(int companyId, object userState) {
            // Cached per client instance; see the note on the fuel drop delegates for the unlocked
            // check.
            if ((this.onBeginFetchDeliveryRouteCollectionDelegate == null)) {
                this.onBeginFetchDeliveryRouteCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDeliveryRouteCollection);
            }
            if ((this.onEndFetchDeliveryRouteCollectionDelegate == null)) {
                this.onEndFetchDeliveryRouteCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDeliveryRouteCollection);
            }
            if ((this.onFetchDeliveryRouteCollectionCompletedDelegate == null)) {
                this.onFetchDeliveryRouteCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryRouteCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDeliveryRouteCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDeliveryRouteCollectionDelegate, this.onFetchDeliveryRouteCollectionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveDeliveryRoute(Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDeliveryRoute(deliveryRoute, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveDeliveryRoute(System.IAsyncResult result) {
            return base.Channel.EndSaveDeliveryRoute(result);
        }
        
        /// <summary>
        /// Single slot holding the route to save, packed by SaveDeliveryRouteAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDeliveryRoute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute = ((Pelratia.AdvancedServices.Jobs.DeliveryRoute)(inValues[0]));
            return ((IDataService)(this)).BeginSaveDeliveryRoute(deliveryRoute, callback, asyncState);
        }
        
        private object[] OnEndSaveDeliveryRoute(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveDeliveryRoute(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDeliveryRouteCompleted(object state) {
            if ((this.SaveDeliveryRouteCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The reply string from the save is passed through Results; its content is not
                // examined on this side.
                this.SaveDeliveryRouteCompleted(this, new SaveDeliveryRouteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveDeliveryRouteAsync(Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute) {
            this.SaveDeliveryRouteAsync(deliveryRoute, null);
        }
        
        /// <remarks/>
        public void SaveDeliveryRouteAsync(Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute, object userState) {
            if ((this.onBeginSaveDeliveryRouteDelegate == null)) {
                this.onBeginSaveDeliveryRouteDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveDeliveryRoute);
            }
            if ((this.onEndSaveDeliveryRouteDelegate == null)) {
                this.onEndSaveDeliveryRouteDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveDeliveryRoute);
            }
            if ((this.onSaveDeliveryRouteCompletedDelegate == null)) {
                this.onSaveDeliveryRouteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDeliveryRouteCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDeliveryRouteDelegate, new object[] {
                        deliveryRoute}, this.onEndSaveDeliveryRouteDelegate, this.onSaveDeliveryRouteCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteDeliveryRoute(Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDeliveryRoute(deliveryRoute, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteDeliveryRoute(System.IAsyncResult result) {
            // Even with no return value this End call must still run, because it is where a fault
            // from the delete operation is rethrown and then carried to the completed event.
            base.Channel.EndDeleteDeliveryRoute(result);
        }
        
        /// <summary>
        /// Single slot holding the route to delete, packed by DeleteDeliveryRouteAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDeliveryRoute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute = ((Pelratia.AdvancedServices.Jobs.DeliveryRoute)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteDeliveryRoute(deliveryRoute, callback, asyncState);
        }
        
        /// <summary>
        /// The delete operation returns nothing, so this returns null instead of a result array.
        /// The matching completed handler builds a plain AsyncCompletedEventArgs and never reads
        /// Results, so returning a value here would also need a new event-args type.
        /// </summary>
        private object[] OnEndDeleteDeliveryRoute(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteDeliveryRoute(result);
            return null;
        }
        
        private void OnDeleteDeliveryRouteCompleted(object state) {
            if ((this.DeleteDeliveryRouteCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No Results are passed because the operation has no return value; only Error,
                // Cancelled and UserState reach handlers, so Error is the only sign that the
                // delete failed.
                this.DeleteDeliveryRouteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteDeliveryRouteAsync(Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute) {
            this.DeleteDeliveryRouteAsync(deliveryRoute, null);
        }
        
        /// <remarks/>
        public void DeleteDeliveryRouteAsync(Pelratia.AdvancedServices.Jobs.DeliveryRoute deliveryRoute, object userState) {
            if ((this.onBeginDeleteDeliveryRouteDelegate == null)) {
                this.onBeginDeleteDeliveryRouteDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteDeliveryRoute);
            }
            if ((this.onEndDeleteDeliveryRouteDelegate == null)) {
                this.onEndDeleteDeliveryRouteDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteDeliveryRoute);
            }
            if ((this.onDeleteDeliveryRouteCompletedDelegate == null)) {
                this.onDeleteDeliveryRouteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDeliveryRouteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDeliveryRouteDelegate, new object[] {
                        deliveryRoute}, this.onEndDeleteDeliveryRouteDelegate, this.onDeleteDeliveryRouteCompletedDelegate, userState);
        }
    }
}
