/*
 * Exposes job data service operations through the three-layer async pattern that WCF's ClientBase
 * needs. Explicit IJobDataService Begin/End methods pass each call straight to the channel.
 * Private OnBegin methods unbox an argument array and call those Begin methods, and OnEnd methods
 * call End and box the result into an array. Public Async methods create and cache the three
 * delegates, then hand them and the boxed arguments to InvokeAsync. When a call finishes,
 * InvokeAsync posts to the matching OnCompleted method, which raises the Completed event with
 * results, error, cancellation flag and the caller's user state.
 */
namespace Pelratia.AdvancedServices.DataClient.JobDataServiceReference {
    public partial class JobDataServiceClient : System.ServiceModel.ClientBase<IJobDataService>, IJobDataService {
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the call ends. It goes
        /// through the synchronization context captured when the Async method was called, so
        /// handlers run on the caller's context, such as a UI thread if the call started there.
        /// </summary>
        private void OnFetchInspectionsHubStartupInformationCompleted(object state) {
            // With no subscriber, the outcome, including any error, is dropped silently; nothing
            // is kept for handlers that attach later.
            if ((this.FetchInspectionsHubStartupInformationCompleted != null)) {
                // The cast holds because ClientBase passes its own completion args as state.
                // Results is the array the end delegate returned, and it stays null when End threw
                // and Error holds the exception instead.
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Repackages the four parts into the operation's own args type, with this client
                // as sender.
                this.FetchInspectionsHubStartupInformationCompleted(this, new FetchInspectionsHubStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchInspectionsHubStartupInformationAsync(int companyId, int userId, string regionCode) {
            // With this overload userState is null, so handlers can't tell overlapping calls of
            // this operation apart by their state.
            this.FetchInspectionsHubStartupInformationAsync(companyId, userId, regionCode, null);
        }
        
        /// <remarks/>
        public void FetchInspectionsHubStartupInformationAsync(int companyId, int userId, string regionCode, object userState) {
            // Each delegate is created on first use and kept in an instance field, so later calls
            // reuse it rather than allocating again. Each check fills only its own field, so the
            // three checks can run in any order.
            if ((this.onBeginFetchInspectionsHubStartupInformationDelegate == null)) {
                this.onBeginFetchInspectionsHubStartupInformationDelegate = new BeginOperationDelegate(this.OnBeginFetchInspectionsHubStartupInformation);
            }
            if ((this.onEndFetchInspectionsHubStartupInformationDelegate == null)) {
                this.onEndFetchInspectionsHubStartupInformationDelegate = new EndOperationDelegate(this.OnEndFetchInspectionsHubStartupInformation);
            }
            // InvokeAsync posts this callback through the captured context rather than running it
            // on the thread that completed the network I/O.
            if ((this.onFetchInspectionsHubStartupInformationCompletedDelegate == null)) {
                this.onFetchInspectionsHubStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInspectionsHubStartupInformationCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, then runs the end delegate on
            // completion and posts the completed callback. The order here (companyId at 0, userId
            // at 1, regionCode at 2) is the order the begin side reads by index.
            base.InvokeAsync(this.onBeginFetchInspectionsHubStartupInformationDelegate, new object[] {
                        companyId,
                        userId,
                        regionCode}, this.onEndFetchInspectionsHubStartupInformationDelegate, this.onFetchInspectionsHubStartupInformationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// IJobDataService reference, which is why OnBegin casts this first. The Advanced flag
        /// hides it from default completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchSubcontractorPartnerDetails(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState) {
            // Channel is ClientBase's typed proxy. The arguments, callback and asyncState go
            // through unchanged; when reached through OnBegin, callback and asyncState come from
            // InvokeAsync.
            return base.Channel.BeginFetchSubcontractorPartnerDetails(subcontractorCompanyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchSubcontractorPartnerDetails(System.IAsyncResult result) {
            // Must get the IAsyncResult from the matching Begin call. Service faults and
            // communication errors are thrown here, and under InvokeAsync they become the
            // completion args' Error.
            return base.Channel.EndFetchSubcontractorPartnerDetails(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate, and inValues is the array built in
        /// FetchSubcontractorPartnerDetailsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSubcontractorPartnerDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An unboxing cast must name the exact boxed type. The public method boxes an int, so
            // this cast succeeds.
            int subcontractorCompanyId = ((int)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchSubcontractorPartnerDetails(subcontractorCompanyId, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate, and whatever it returns becomes Results on the completion
        /// args.
        /// </summary>
        private object[] OnEndFetchSubcontractorPartnerDetails(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchSubcontractorPartnerDetails(result);
            // The single string goes in slot 0, where the event args are built from e.Results.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchSubcontractorPartnerDetailsCompleted(object state) {
            // If there are no handlers, the returned string is never read.
            if ((this.FetchSubcontractorPartnerDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSubcontractorPartnerDetailsCompleted(this, new FetchSubcontractorPartnerDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchSubcontractorPartnerDetailsAsync(int subcontractorCompanyId) {
            // Forwards with null userState.
            this.FetchSubcontractorPartnerDetailsAsync(subcontractorCompanyId, null);
        }
        
        /// <remarks/>
        public void FetchSubcontractorPartnerDetailsAsync(int subcontractorCompanyId, object userState) {
            // The delegates are cached per client instance, so a client used for many calls builds
            // them only once.
            if ((this.onBeginFetchSubcontractorPartnerDetailsDelegate == null)) {
                this.onBeginFetchSubcontractorPartnerDetailsDelegate = new BeginOperationDelegate(this.OnBeginFetchSubcontractorPartnerDetails);
            }
            if ((this.onEndFetchSubcontractorPartnerDetailsDelegate == null)) {
                this.onEndFetchSubcontractorPartnerDetailsDelegate = new EndOperationDelegate(this.OnEndFetchSubcontractorPartnerDetails);
            }
            if ((this.onFetchSubcontractorPartnerDetailsCompletedDelegate == null)) {
                this.onFetchSubcontractorPartnerDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSubcontractorPartnerDetailsCompleted);
            }
            // A one-element array, so the begin side reads subcontractorCompanyId from index 0.
            base.InvokeAsync(this.onBeginFetchSubcontractorPartnerDetailsDelegate, new object[] {
                        subcontractorCompanyId}, this.onEndFetchSubcontractorPartnerDetailsDelegate, this.onFetchSubcontractorPartnerDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchHaulierPartnerDetails(int haulierCompanyId, System.AsyncCallback callback, object asyncState) {
            // Passes the call straight to the channel.
            return base.Channel.BeginFetchHaulierPartnerDetails(haulierCompanyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchHaulierPartnerDetails(System.IAsyncResult result) {
            // Throws any service or transport failure, and InvokeAsync records it as Error.
            return base.Channel.EndFetchHaulierPartnerDetails(result);
        }
        
        private System.IAsyncResult OnBeginFetchHaulierPartnerDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the boxed int from FetchHaulierPartnerDetailsAsync.
            int haulierCompanyId = ((int)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchHaulierPartnerDetails(haulierCompanyId, callback, asyncState);
        }
        
        private object[] OnEndFetchHaulierPartnerDetails(System.IAsyncResult result) {
            // The end result is boxed into slot 0 for e.Results.
            string retVal = ((IJobDataService)(this)).EndFetchHaulierPartnerDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchHaulierPartnerDetailsCompleted(object state) {
            // Dropped silently when no handler is attached.
            if ((this.FetchHaulierPartnerDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHaulierPartnerDetailsCompleted(this, new FetchHaulierPartnerDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchHaulierPartnerDetailsAsync(int haulierCompanyId) {
            this.FetchHaulierPartnerDetailsAsync(haulierCompanyId, null);
        }
        
        /// <remarks/>
        public void FetchHaulierPartnerDetailsAsync(int haulierCompanyId, object userState) {
            // The same lazy caching as the other operations, with one field per delegate type.
            if ((this.onBeginFetchHaulierPartnerDetailsDelegate == null)) {
                this.onBeginFetchHaulierPartnerDetailsDelegate = new BeginOperationDelegate(this.OnBeginFetchHaulierPartnerDetails);
            }
            if ((this.onEndFetchHaulierPartnerDetailsDelegate == null)) {
                this.onEndFetchHaulierPartnerDetailsDelegate = new EndOperationDelegate(this.OnEndFetchHaulierPartnerDetails);
            }
            if ((this.onFetchHaulierPartnerDetailsCompletedDelegate == null)) {
                this.onFetchHaulierPartnerDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHaulierPartnerDetailsCompleted);
            }
            // The array and the index read at the begin side must agree, here only
            // haulierCompanyId at 0.
            base.InvokeAsync(this.onBeginFetchHaulierPartnerDetailsDelegate, new object[] {
                        haulierCompanyId}, this.onEndFetchHaulierPartnerDetailsDelegate, this.onFetchHaulierPartnerDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDailyAllocatedJobs(long mobileUserId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            // Two arguments go to the channel in contract order, mobileUserId first and loadDate
            // second.
            return base.Channel.BeginFetchDailyAllocatedJobs(mobileUserId, loadDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDailyAllocatedJobs(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyAllocatedJobs(result);
        }
        
        private System.IAsyncResult OnBeginFetchDailyAllocatedJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds a boxed long because the public parameter is a long. For example,
            // FetchDailyAllocatedJobsAsync(42L, date) builds {42L, date}. Changing this cast to
            // int would throw InvalidCastException, since unboxing does not convert between
            // numeric types.
            long mobileUserId = ((long)(inValues[0]));
            // DateTime is a struct, so index 1 holds a boxed copy taken when the array was built.
            System.DateTime loadDate = ((System.DateTime)(inValues[1]));
            return ((IJobDataService)(this)).BeginFetchDailyAllocatedJobs(mobileUserId, loadDate, callback, asyncState);
        }
        
        private object[] OnEndFetchDailyAllocatedJobs(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchDailyAllocatedJobs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDailyAllocatedJobsCompleted(object state) {
            if ((this.FetchDailyAllocatedJobsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results holds the single string from the end delegate, or is null when Error is
                // set.
                this.FetchDailyAllocatedJobsCompleted(this, new FetchDailyAllocatedJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDailyAllocatedJobsAsync(long mobileUserId, System.DateTime loadDate) {
            // Passes null userState.
            this.FetchDailyAllocatedJobsAsync(mobileUserId, loadDate, null);
        }
        
        /// <remarks/>
        public void FetchDailyAllocatedJobsAsync(long mobileUserId, System.DateTime loadDate, object userState) {
            if ((this.onBeginFetchDailyAllocatedJobsDelegate == null)) {
                this.onBeginFetchDailyAllocatedJobsDelegate = new BeginOperationDelegate(this.OnBeginFetchDailyAllocatedJobs);
            }
            if ((this.onEndFetchDailyAllocatedJobsDelegate == null)) {
                this.onEndFetchDailyAllocatedJobsDelegate = new EndOperationDelegate(this.OnEndFetchDailyAllocatedJobs);
            }
            if ((this.onFetchDailyAllocatedJobsCompletedDelegate == null)) {
                this.onFetchDailyAllocatedJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyAllocatedJobsCompleted);
            }
            // mobileUserId goes at 0 and loadDate at 1, the indices read by the begin side.
            base.InvokeAsync(this.onBeginFetchDailyAllocatedJobsDelegate, new object[] {
                        mobileUserId,
                        loadDate}, this.onEndFetchDailyAllocatedJobsDelegate, this.onFetchDailyAllocatedJobsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchAllocatedJob(string jobGuid, System.AsyncCallback callback, object asyncState) {
            // Passes jobGuid to the channel as a plain string.
            return base.Channel.BeginFetchAllocatedJob(jobGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchAllocatedJob(System.IAsyncResult result) {
            return base.Channel.EndFetchAllocatedJob(result);
        }
        
        private System.IAsyncResult OnBeginFetchAllocatedJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting a null object to string gives null, so a null jobGuid passes through without
            // error here.
            string jobGuid = ((string)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchAllocatedJob(jobGuid, callback, asyncState);
        }
        
        private object[] OnEndFetchAllocatedJob(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchAllocatedJob(result);
            // The one result is boxed for InvokeAsync.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchAllocatedJobCompleted(object state) {
            if ((this.FetchAllocatedJobCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers get the result along with error, cancellation and user state.
                this.FetchAllocatedJobCompleted(this, new FetchAllocatedJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchAllocatedJobAsync(string jobGuid) {
            this.FetchAllocatedJobAsync(jobGuid, null);
        }
        
        /// <remarks/>
        public void FetchAllocatedJobAsync(string jobGuid, object userState) {
            if ((this.onBeginFetchAllocatedJobDelegate == null)) {
                this.onBeginFetchAllocatedJobDelegate = new BeginOperationDelegate(this.OnBeginFetchAllocatedJob);
            }
            if ((this.onEndFetchAllocatedJobDelegate == null)) {
                this.onEndFetchAllocatedJobDelegate = new EndOperationDelegate(this.OnEndFetchAllocatedJob);
            }
            if ((this.onFetchAllocatedJobCompletedDelegate == null)) {
                this.onFetchAllocatedJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAllocatedJobCompleted);
            }
            // A one-element array, so jobGuid sits at index 0.
            base.InvokeAsync(this.onBeginFetchAllocatedJobDelegate, new object[] {
                        jobGuid}, this.onEndFetchAllocatedJobDelegate, this.onFetchAllocatedJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchAllocatedLoad(int haulierCompanyId, long mobileUserId, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState) {
            // Four arguments plus callback and state go to the channel in contract order.
            return base.Channel.BeginFetchAllocatedLoad(haulierCompanyId, mobileUserId, day, loadReference, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchAllocatedLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchAllocatedLoad(result);
        }
        
        private System.IAsyncResult OnBeginFetchAllocatedLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads four slots in the order FetchAllocatedLoadAsync fills them: 0 int
            // haulierCompanyId, 1 long mobileUserId, 2 DateTime day, 3 string loadReference.
            // Reordering either side, or passing an int where 1 expects a long, throws
            // InvalidCastException at this unboxing.
            int haulierCompanyId = ((int)(inValues[0]));
            long mobileUserId = ((long)(inValues[1]));
            System.DateTime day = ((System.DateTime)(inValues[2]));
            string loadReference = ((string)(inValues[3]));
            return ((IJobDataService)(this)).BeginFetchAllocatedLoad(haulierCompanyId, mobileUserId, day, loadReference, callback, asyncState);
        }
        
        private object[] OnEndFetchAllocatedLoad(System.IAsyncResult result) {
            // The string result is boxed into slot 0.
            string retVal = ((IJobDataService)(this)).EndFetchAllocatedLoad(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchAllocatedLoadCompleted(object state) {
            if ((this.FetchAllocatedLoadCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAllocatedLoadCompleted(this, new FetchAllocatedLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchAllocatedLoadAsync(int haulierCompanyId, long mobileUserId, System.DateTime day, string loadReference) {
            // Passes null userState and keeps the argument order.
            this.FetchAllocatedLoadAsync(haulierCompanyId, mobileUserId, day, loadReference, null);
        }
        
        /// <remarks/>
        public void FetchAllocatedLoadAsync(int haulierCompanyId, long mobileUserId, System.DateTime day, string loadReference, object userState) {
            if ((this.onBeginFetchAllocatedLoadDelegate == null)) {
                this.onBeginFetchAllocatedLoadDelegate = new BeginOperationDelegate(this.OnBeginFetchAllocatedLoad);
            }
            if ((this.onEndFetchAllocatedLoadDelegate == null)) {
                this.onEndFetchAllocatedLoadDelegate = new EndOperationDelegate(this.OnEndFetchAllocatedLoad);
            }
            if ((this.onFetchAllocatedLoadCompletedDelegate == null)) {
                this.onFetchAllocatedLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAllocatedLoadCompleted);
            }
            // This order must match the indices read by the begin side: haulierCompanyId,
            // mobileUserId, day, loadReference.
            base.InvokeAsync(this.onBeginFetchAllocatedLoadDelegate, new object[] {
                        haulierCompanyId,
                        mobileUserId,
                        day,
                        loadReference}, this.onEndFetchAllocatedLoadDelegate, this.onFetchAllocatedLoadCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchMobileUserCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Passes the call straight to the channel.
            return base.Channel.BeginFetchMobileUserCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchMobileUserCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMobileUserCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchMobileUserCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the boxed int companyId.
            int companyId = ((int)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchMobileUserCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchMobileUserCollection(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchMobileUserCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMobileUserCollectionCompleted(object state) {
            if ((this.FetchMobileUserCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Raised only when at least one handler is attached.
                this.FetchMobileUserCollectionCompleted(this, new FetchMobileUserCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchMobileUserCollectionAsync(int companyId) {
            this.FetchMobileUserCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchMobileUserCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchMobileUserCollectionDelegate == null)) {
                this.onBeginFetchMobileUserCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchMobileUserCollection);
            }
            if ((this.onEndFetchMobileUserCollectionDelegate == null)) {
                this.onEndFetchMobileUserCollectionDelegate = new EndOperationDelegate(this.OnEndFetchMobileUserCollection);
            }
            if ((this.onFetchMobileUserCollectionCompletedDelegate == null)) {
                this.onFetchMobileUserCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMobileUserCollectionCompleted);
            }
            // A one-element array, so companyId sits at index 0.
            base.InvokeAsync(this.onBeginFetchMobileUserCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchMobileUserCollectionDelegate, this.onFetchMobileUserCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchMobileUser(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMobileUser(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchMobileUser(System.IAsyncResult result) {
            return base.Channel.EndFetchMobileUser(result);
        }
        
        private System.IAsyncResult OnBeginFetchMobileUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id is boxed as a long by FetchMobileUserAsync, so the cast must be to long, not
            // int.
            long id = ((long)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchMobileUser(id, callback, asyncState);
        }
        
        private object[] OnEndFetchMobileUser(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchMobileUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMobileUserCompleted(object state) {
            if ((this.FetchMobileUserCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results carries the fetched string, or null if the call failed.
                this.FetchMobileUserCompleted(this, new FetchMobileUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchMobileUserAsync(long id) {
            this.FetchMobileUserAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchMobileUserAsync(long id, object userState) {
            if ((this.onBeginFetchMobileUserDelegate == null)) {
                this.onBeginFetchMobileUserDelegate = new BeginOperationDelegate(this.OnBeginFetchMobileUser);
            }
            if ((this.onEndFetchMobileUserDelegate == null)) {
                this.onEndFetchMobileUserDelegate = new EndOperationDelegate(this.OnEndFetchMobileUser);
            }
            if ((this.onFetchMobileUserCompletedDelegate == null)) {
                this.onFetchMobileUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMobileUserCompleted);
            }
            // A one-element array holding the long id.
            base.InvokeAsync(this.onBeginFetchMobileUserDelegate, new object[] {
                        id}, this.onEndFetchMobileUserDelegate, this.onFetchMobileUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginSaveMobileUser(Pelratia.AdvancedServices.Settings.MobileUser mobileUser, System.AsyncCallback callback, object asyncState) {
            // Passes a MobileUser object reference; the array holds that reference.
            return base.Channel.BeginSaveMobileUser(mobileUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndSaveMobileUser(System.IAsyncResult result) {
            return base.Channel.EndSaveMobileUser(result);
        }
        
        private System.IAsyncResult OnBeginSaveMobileUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast: a null mobileUser stays null, while an object of another type
            // throws InvalidCastException.
            Pelratia.AdvancedServices.Settings.MobileUser mobileUser = ((Pelratia.AdvancedServices.Settings.MobileUser)(inValues[0]));
            return ((IJobDataService)(this)).BeginSaveMobileUser(mobileUser, callback, asyncState);
        }
        
        private object[] OnEndSaveMobileUser(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndSaveMobileUser(result);
            // The string result from the save goes into slot 0.
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMobileUserCompleted(object state) {
            if ((this.SaveMobileUserCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers get the result through the operation's own args type.
                this.SaveMobileUserCompleted(this, new SaveMobileUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveMobileUserAsync(Pelratia.AdvancedServices.Settings.MobileUser mobileUser) {
            this.SaveMobileUserAsync(mobileUser, null);
        }
        
        /// <remarks/>
        public void SaveMobileUserAsync(Pelratia.AdvancedServices.Settings.MobileUser mobileUser, object userState) {
            if ((this.onBeginSaveMobileUserDelegate == null)) {
                this.onBeginSaveMobileUserDelegate = new BeginOperationDelegate(this.OnBeginSaveMobileUser);
            }
            if ((this.onEndSaveMobileUserDelegate == null)) {
                this.onEndSaveMobileUserDelegate = new EndOperationDelegate(this.OnEndSaveMobileUser);
            }
            if ((this.onSaveMobileUserCompletedDelegate == null)) {
                this.onSaveMobileUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMobileUserCompleted);
            }
            // Stores the mobileUser reference itself in the array.
            base.InvokeAsync(this.onBeginSaveMobileUserDelegate, new object[] {
                        mobileUser}, this.onEndSaveMobileUserDelegate, this.onSaveMobileUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginDeleteMobileUser(Pelratia.AdvancedServices.Settings.MobileUser mobileUser, System.AsyncCallback callback, object asyncState) {
            // Passes the call straight to the channel.
            return base.Channel.BeginDeleteMobileUser(mobileUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IJobDataService.EndDeleteMobileUser(System.IAsyncResult result) {
            // Returns nothing, but it still throws on a service or transport failure, which
            // becomes Error.
            base.Channel.EndDeleteMobileUser(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMobileUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.MobileUser mobileUser = ((Pelratia.AdvancedServices.Settings.MobileUser)(inValues[0]));
            return ((IJobDataService)(this)).BeginDeleteMobileUser(mobileUser, callback, asyncState);
        }
        
        private object[] OnEndDeleteMobileUser(System.IAsyncResult result) {
            ((IJobDataService)(this)).EndDeleteMobileUser(result);
            // There is no result to box. Results stays null, and the completed handler never reads
            // it.
            return null;
        }
        
        private void OnDeleteMobileUserCompleted(object state) {
            if ((this.DeleteMobileUserCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // AsyncCompletedEventArgs carries no result, only error, cancellation and user
                // state, so subscribers learn the delete succeeded only when Error is null.
                this.DeleteMobileUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteMobileUserAsync(Pelratia.AdvancedServices.Settings.MobileUser mobileUser) {
            this.DeleteMobileUserAsync(mobileUser, null);
        }
        
        /// <remarks/>
        public void DeleteMobileUserAsync(Pelratia.AdvancedServices.Settings.MobileUser mobileUser, object userState) {
            if ((this.onBeginDeleteMobileUserDelegate == null)) {
                this.onBeginDeleteMobileUserDelegate = new BeginOperationDelegate(this.OnBeginDeleteMobileUser);
            }
            if ((this.onEndDeleteMobileUserDelegate == null)) {
                this.onEndDeleteMobileUserDelegate = new EndOperationDelegate(this.OnEndDeleteMobileUser);
            }
            if ((this.onDeleteMobileUserCompletedDelegate == null)) {
                this.onDeleteMobileUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMobileUserCompleted);
            }
            // A one-element array with the MobileUser reference at index 0.
            base.InvokeAsync(this.onBeginDeleteMobileUserDelegate, new object[] {
                        mobileUser}, this.onEndDeleteMobileUserDelegate, this.onDeleteMobileUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchJobStatusesForSubcontractor(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState) {
            // Passes subcontractorCompanyId to the channel.
            return base.Channel.BeginFetchJobStatusesForSubcontractor(subcontractorCompanyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchJobStatusesForSubcontractor(System.IAsyncResult result) {
            // Failures are thrown here to the caller of End.
            return base.Channel.EndFetchJobStatusesForSubcontractor(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobStatusesForSubcontractor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The boxed value at index 0 must be an int for this unboxing to succeed.
            int subcontractorCompanyId = ((int)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchJobStatusesForSubcontractor(subcontractorCompanyId, callback, asyncState);
        }
        
        private object[] OnEndFetchJobStatusesForSubcontractor(System.IAsyncResult result) {
            // Boxes the string result into a one-element array for InvokeAsync's completion args.
            string retVal = ((IJobDataService)(this)).EndFetchJobStatusesForSubcontractor(result);
            return new object[] {
                    retVal};
        }
    }
}
