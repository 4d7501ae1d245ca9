/*
 * Gives each subcontractor-scoped remote operation two calling styles: explicit Begin/End
 * interface members that forward straight to the channel, and public ...Async methods that run the
 * same call through ClientBase.InvokeAsync and report back through an event. Each Async method
 * caches three delegates on first use, packs its arguments into an object array and hands
 * everything to InvokeAsync. The begin delegate unpacks that array by index and calls the
 * interface Begin member. The end delegate wraps the string returned by End in a one-element
 * array, and the completion callback turns the base completed arguments into the operation's own
 * event arguments and raises its event. The array order written by each Async method must match
 * the indexes read by its OnBegin method.
 */
namespace Pelratia.AdvancedServices.DataClient.JobDataServiceReference {
    public partial class JobDataServiceClient : System.ServiceModel.ClientBase<IJobDataService>, IJobDataService {
        /// <summary>
        /// Runs as the SendOrPostCallback handed to InvokeAsync, so state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase builds. ClientBase posts it through the
        /// synchronization context captured when the call started, so a subscriber that started the
        /// call on a UI thread is called back on that thread.
        /// </summary>
        private void OnFetchJobStatusesForSubcontractorCompleted(object state) {
            // With no subscriber the result, including any error, is dropped and nothing is
            // thrown; the remote call has already finished by now.
            if ((this.FetchJobStatusesForSubcontractorCompleted != null)) {
                // The cast holds because ClientBase passes its own completed-args object as state;
                // any other object passed here would throw InvalidCastException.
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array returned by the end delegate and is passed on unchanged.
                // When End throws, ClientBase leaves Results null and puts the exception in
                // e.Error, so handlers must check Error before reading a result.
                this.FetchJobStatusesForSubcontractorCompleted(this, new FetchJobStatusesForSubcontractorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell overlapping calls of this operation
        /// apart by UserState.
        /// </summary>
        public void FetchJobStatusesForSubcontractorAsync(int subcontractorCompanyId) {
            this.FetchJobStatusesForSubcontractorAsync(subcontractorCompanyId, null);
        }
        
        /// <summary>
        /// Returns once the call is started; the outcome arrives later only through
        /// FetchJobStatusesForSubcontractorCompleted. userState is echoed back as UserState, so a
        /// caller with several requests in flight can match each reply to its request.
        /// </summary>
        public void FetchJobStatusesForSubcontractorAsync(int subcontractorCompanyId, object userState) {
            // Each of the three delegates is created on the first call and kept in a field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchJobStatusesForSubcontractorDelegate == null)) {
                this.onBeginFetchJobStatusesForSubcontractorDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatusesForSubcontractor);
            }
            if ((this.onEndFetchJobStatusesForSubcontractorDelegate == null)) {
                this.onEndFetchJobStatusesForSubcontractorDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchJobStatusesForSubcontractor);
            }
            if ((this.onFetchJobStatusesForSubcontractorCompletedDelegate == null)) {
                this.onFetchJobStatusesForSubcontractorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusesForSubcontractorCompleted);
            }
            // The id is boxed into a one-element array that the begin delegate reads back by
            // position, so the layout here and in the method that delegate wraps must change
            // together.
            base.InvokeAsync(this.onBeginFetchJobStatusesForSubcontractorDelegate, new object[] {
                        subcontractorCompanyId}, this.onEndFetchJobStatusesForSubcontractorDelegate, this.onFetchJobStatusesForSubcontractorCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member, reachable only through an IJobDataService reference and
        /// hidden from IntelliSense by EditorBrowsable Advanced. It forwards to base.Channel, the
        /// proxy that ClientBase creates on first access. The returned IAsyncResult must later be
        /// passed to the matching End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchNonConformanceForSubcontractor(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNonConformanceForSubcontractor(subcontractorCompanyId, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call has finished if it has not already. result must come from
        /// BeginFetchNonConformanceForSubcontractor. A service fault or communication failure
        /// surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchNonConformanceForSubcontractor(System.IAsyncResult result) {
            return base.Channel.EndFetchNonConformanceForSubcontractor(result);
        }

        /// <summary>
        /// Has the BeginOperationDelegate shape: ClientBase passes back the array built in
        /// FetchNonConformanceForSubcontractorAsync, and this method unboxes it before starting the
        /// channel call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNonConformanceForSubcontractor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs exactly an int in slot 0, so changing the packed type in the Async
            // method without changing this cast throws InvalidCastException.
            int subcontractorCompanyId = ((int)(inValues[0]));
            // The cast to IJobDataService is needed because Begin is an explicit interface
            // implementation and cannot be called on this directly.
            return ((IJobDataService)(this)).BeginFetchNonConformanceForSubcontractor(subcontractorCompanyId, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate shape: ClientBase calls it once the channel call completes,
        /// and the returned array becomes InvokeAsyncCompletedEventArgs.Results.
        /// </summary>
        private object[] OnEndFetchNonConformanceForSubcontractor(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchNonConformanceForSubcontractor(result);
            // One element for the single return value, so completed-event args built from this
            // array find the string at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base completed args and raises
        /// FetchNonConformanceForSubcontractorCompleted, or does nothing when nobody has
        /// subscribed.
        /// </summary>
        private void OnFetchNonConformanceForSubcontractorCompleted(object state) {
            if ((this.FetchNonConformanceForSubcontractorCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNonConformanceForSubcontractorCompleted(this, new FetchNonConformanceForSubcontractorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so the completed event reports a null UserState.
        /// </summary>
        public void FetchNonConformanceForSubcontractorAsync(int subcontractorCompanyId) {
            this.FetchNonConformanceForSubcontractorAsync(subcontractorCompanyId, null);
        }
        
        /// <summary>
        /// Errors from End are not thrown here; they arrive later through the Error of the
        /// completed event.
        /// </summary>
        public void FetchNonConformanceForSubcontractorAsync(int subcontractorCompanyId, object userState) {
            if ((this.onBeginFetchNonConformanceForSubcontractorDelegate == null)) {
                this.onBeginFetchNonConformanceForSubcontractorDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchNonConformanceForSubcontractor);
            }
            if ((this.onEndFetchNonConformanceForSubcontractorDelegate == null)) {
                this.onEndFetchNonConformanceForSubcontractorDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchNonConformanceForSubcontractor);
            }
            if ((this.onFetchNonConformanceForSubcontractorCompletedDelegate == null)) {
                this.onFetchNonConformanceForSubcontractorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNonConformanceForSubcontractorCompleted);
            }
            // subcontractorCompanyId goes to index 0, which is where
            // OnBeginFetchNonConformanceForSubcontractor reads it.
            base.InvokeAsync(this.onBeginFetchNonConformanceForSubcontractorDelegate, new object[] {
                        subcontractorCompanyId}, this.onEndFetchNonConformanceForSubcontractorDelegate, this.onFetchNonConformanceForSubcontractorCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes the haulier id, subcontractor id and day to the channel unchanged and in the same
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchSubcontractorDailyLoadCollection(int haulierCompanyId, int subcontractorCompanyId, System.DateTime day, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSubcontractorDailyLoadCollection(haulierCompanyId, subcontractorCompanyId, day, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchSubcontractorDailyLoadCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchSubcontractorDailyLoadCollection(result);
        }

        /// <summary>
        /// Reads three positional arguments. For example,
        /// FetchSubcontractorDailyLoadCollectionAsync(12, 34, day) stores {12, 34, day}, so index 0
        /// yields haulierCompanyId 12 and index 1 yields subcontractorCompanyId 34. Swapping the
        /// two ints in either place still compiles and casts, but silently swaps the ids.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSubcontractorDailyLoadCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int haulierCompanyId = ((int)(inValues[0]));
            int subcontractorCompanyId = ((int)(inValues[1]));
            // Unboxing gives back the DateTime exactly as it was passed to the Async method, Kind
            // included.
            System.DateTime day = ((System.DateTime)(inValues[2]));
            return ((IJobDataService)(this)).BeginFetchSubcontractorDailyLoadCollection(haulierCompanyId, subcontractorCompanyId, day, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the channel call completes; the single string becomes Results[0] for
        /// FetchSubcontractorDailyLoadCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchSubcontractorDailyLoadCollection(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchSubcontractorDailyLoadCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchSubcontractorDailyLoadCollectionCompleted with the packed result, error,
        /// cancel flag and user state, or does nothing when nobody has subscribed.
        /// </summary>
        private void OnFetchSubcontractorDailyLoadCollectionCompleted(object state) {
            if ((this.FetchSubcontractorDailyLoadCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSubcontractorDailyLoadCollectionCompleted(this, new FetchSubcontractorDailyLoadCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchSubcontractorDailyLoadCollectionAsync(int haulierCompanyId, int subcontractorCompanyId, System.DateTime day) {
            this.FetchSubcontractorDailyLoadCollectionAsync(haulierCompanyId, subcontractorCompanyId, day, null);
        }
        
        /// <summary>
        /// Starts the call and returns; the outcome arrives only through
        /// FetchSubcontractorDailyLoadCollectionCompleted, with userState returned as UserState.
        /// </summary>
        public void FetchSubcontractorDailyLoadCollectionAsync(int haulierCompanyId, int subcontractorCompanyId, System.DateTime day, object userState) {
            if ((this.onBeginFetchSubcontractorDailyLoadCollectionDelegate == null)) {
                this.onBeginFetchSubcontractorDailyLoadCollectionDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchSubcontractorDailyLoadCollection);
            }
            if ((this.onEndFetchSubcontractorDailyLoadCollectionDelegate == null)) {
                this.onEndFetchSubcontractorDailyLoadCollectionDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchSubcontractorDailyLoadCollection);
            }
            if ((this.onFetchSubcontractorDailyLoadCollectionCompletedDelegate == null)) {
                this.onFetchSubcontractorDailyLoadCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSubcontractorDailyLoadCollectionCompleted);
            }
            // Order is haulier id, subcontractor id, day, matching indexes 0, 1 and 2 in
            // OnBeginFetchSubcontractorDailyLoadCollection.
            base.InvokeAsync(this.onBeginFetchSubcontractorDailyLoadCollectionDelegate, new object[] {
                        haulierCompanyId,
                        subcontractorCompanyId,
                        day}, this.onEndFetchSubcontractorDailyLoadCollectionDelegate, this.onFetchSubcontractorDailyLoadCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards subcontractor id, day and loadReference to the channel; nothing here checks
        /// loadReference, so a null value is passed through as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchSubcontractorLoad(int subcontractorCompanyId, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSubcontractorLoad(subcontractorCompanyId, day, loadReference, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchSubcontractorLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchSubcontractorLoad(result);
        }

        /// <summary>
        /// Reads the same three-slot layout that FetchSubcontractorLoadAsync writes: id, day,
        /// reference.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSubcontractorLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int subcontractorCompanyId = ((int)(inValues[0]));
            System.DateTime day = ((System.DateTime)(inValues[1]));
            // A string cast on a null element yields null rather than throwing, unlike the
            // unboxing casts for the int and DateTime slots.
            string loadReference = ((string)(inValues[2]));
            return ((IJobDataService)(this)).BeginFetchSubcontractorLoad(subcontractorCompanyId, day, loadReference, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the End result so that ClientBase can carry it as Results.
        /// </summary>
        private object[] OnEndFetchSubcontractorLoad(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchSubcontractorLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the base completed args into FetchSubcontractorLoadCompletedEventArgs and raises
        /// FetchSubcontractorLoadCompleted if anyone has subscribed.
        /// </summary>
        private void OnFetchSubcontractorLoadCompleted(object state) {
            if ((this.FetchSubcontractorLoadCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSubcontractorLoadCompleted(this, new FetchSubcontractorLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchSubcontractorLoadAsync(int subcontractorCompanyId, System.DateTime day, string loadReference) {
            this.FetchSubcontractorLoadAsync(subcontractorCompanyId, day, loadReference, null);
        }
        
        /// <summary>
        /// Builds the three cached delegates on first use, then queues the call; userState comes
        /// back unchanged in the completed event.
        /// </summary>
        public void FetchSubcontractorLoadAsync(int subcontractorCompanyId, System.DateTime day, string loadReference, object userState) {
            if ((this.onBeginFetchSubcontractorLoadDelegate == null)) {
                this.onBeginFetchSubcontractorLoadDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchSubcontractorLoad);
            }
            if ((this.onEndFetchSubcontractorLoadDelegate == null)) {
                this.onEndFetchSubcontractorLoadDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchSubcontractorLoad);
            }
            if ((this.onFetchSubcontractorLoadCompletedDelegate == null)) {
                this.onFetchSubcontractorLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSubcontractorLoadCompleted);
            }
            // The slot order here must match the reads in OnBeginFetchSubcontractorLoad.
            base.InvokeAsync(this.onBeginFetchSubcontractorLoadDelegate, new object[] {
                        subcontractorCompanyId,
                        day,
                        loadReference}, this.onEndFetchSubcontractorLoadDelegate, this.onFetchSubcontractorLoadCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same parameters as BeginFetchSubcontractorLoad but calls a separate channel
        /// operation; forwards them unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchSubcontractorJobCollectionOnLoad(int subcontractorCompanyId, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSubcontractorJobCollectionOnLoad(subcontractorCompanyId, day, loadReference, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchSubcontractorJobCollectionOnLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchSubcontractorJobCollectionOnLoad(result);
        }

        /// <summary>
        /// Positional unpacking: index 0 is the company id, index 1 the day, index 2 the load
        /// reference.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSubcontractorJobCollectionOnLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int subcontractorCompanyId = ((int)(inValues[0]));
            System.DateTime day = ((System.DateTime)(inValues[1]));
            string loadReference = ((string)(inValues[2]));
            return ((IJobDataService)(this)).BeginFetchSubcontractorJobCollectionOnLoad(subcontractorCompanyId, day, loadReference, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the End result so that Results[0] holds the string.
        /// </summary>
        private object[] OnEndFetchSubcontractorJobCollectionOnLoad(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchSubcontractorJobCollectionOnLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchSubcontractorJobCollectionOnLoadCompleted with the result of a
        /// FetchSubcontractorJobCollectionOnLoadAsync call; no subscriber means the result is
        /// discarded.
        /// </summary>
        private void OnFetchSubcontractorJobCollectionOnLoadCompleted(object state) {
            if ((this.FetchSubcontractorJobCollectionOnLoadCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSubcontractorJobCollectionOnLoadCompleted(this, new FetchSubcontractorJobCollectionOnLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchSubcontractorJobCollectionOnLoadAsync(int subcontractorCompanyId, System.DateTime day, string loadReference) {
            this.FetchSubcontractorJobCollectionOnLoadAsync(subcontractorCompanyId, day, loadReference, null);
        }
        
        /// <summary>
        /// Uses its own three delegate fields, separate from the load operation's, so completions
        /// of the two operations go to different events even though their arguments match.
        /// </summary>
        public void FetchSubcontractorJobCollectionOnLoadAsync(int subcontractorCompanyId, System.DateTime day, string loadReference, object userState) {
            if ((this.onBeginFetchSubcontractorJobCollectionOnLoadDelegate == null)) {
                this.onBeginFetchSubcontractorJobCollectionOnLoadDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchSubcontractorJobCollectionOnLoad);
            }
            if ((this.onEndFetchSubcontractorJobCollectionOnLoadDelegate == null)) {
                this.onEndFetchSubcontractorJobCollectionOnLoadDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchSubcontractorJobCollectionOnLoad);
            }
            if ((this.onFetchSubcontractorJobCollectionOnLoadCompletedDelegate == null)) {
                this.onFetchSubcontractorJobCollectionOnLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSubcontractorJobCollectionOnLoadCompleted);
            }
            // Packs id, day and reference in the order read by
            // OnBeginFetchSubcontractorJobCollectionOnLoad.
            base.InvokeAsync(this.onBeginFetchSubcontractorJobCollectionOnLoadDelegate, new object[] {
                        subcontractorCompanyId,
                        day,
                        loadReference}, this.onEndFetchSubcontractorJobCollectionOnLoadDelegate, this.onFetchSubcontractorJobCollectionOnLoadCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the company id and the two ends of the date range unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchSubcontactorDailyCount(int subcontractorCompanyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSubcontactorDailyCount(subcontractorCompanyId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchSubcontactorDailyCount(System.IAsyncResult result) {
            return base.Channel.EndFetchSubcontactorDailyCount(result);
        }

        /// <summary>
        /// fromDate is read from index 1 and toDate from index 2. Both are DateTime, so swapping
        /// them in either method still compiles and runs but sends the range reversed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSubcontactorDailyCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int subcontractorCompanyId = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IJobDataService)(this)).BeginFetchSubcontactorDailyCount(subcontractorCompanyId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string returned by End into the array that becomes Results.
        /// </summary>
        private object[] OnEndFetchSubcontactorDailyCount(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchSubcontactorDailyCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchSubcontactorDailyCountCompleted with the converted args, or skips the call
        /// when nobody has subscribed.
        /// </summary>
        private void OnFetchSubcontactorDailyCountCompleted(object state) {
            if ((this.FetchSubcontactorDailyCountCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSubcontactorDailyCountCompleted(this, new FetchSubcontactorDailyCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchSubcontactorDailyCountAsync(int subcontractorCompanyId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchSubcontactorDailyCountAsync(subcontractorCompanyId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Starts the range query without blocking; the result arrives only through
        /// FetchSubcontactorDailyCountCompleted.
        /// </summary>
        public void FetchSubcontactorDailyCountAsync(int subcontractorCompanyId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchSubcontactorDailyCountDelegate == null)) {
                this.onBeginFetchSubcontactorDailyCountDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchSubcontactorDailyCount);
            }
            if ((this.onEndFetchSubcontactorDailyCountDelegate == null)) {
                this.onEndFetchSubcontactorDailyCountDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchSubcontactorDailyCount);
            }
            if ((this.onFetchSubcontactorDailyCountCompletedDelegate == null)) {
                this.onFetchSubcontactorDailyCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSubcontactorDailyCountCompleted);
            }
            // Writes slots 0 to 2 as id, fromDate, toDate, the order
            // OnBeginFetchSubcontactorDailyCount reads them in.
            base.InvokeAsync(this.onBeginFetchSubcontactorDailyCountDelegate, new object[] {
                        subcontractorCompanyId,
                        fromDate,
                        toDate}, this.onEndFetchSubcontactorDailyCountDelegate, this.onFetchSubcontactorDailyCountCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes both a company id and a mobile user id plus a date range, and forwards all four
        /// unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchSubcontactorMobileUserDailyCount(int subcontractorCompanyId, int mobileUserId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSubcontactorMobileUserDailyCount(subcontractorCompanyId, mobileUserId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchSubcontactorMobileUserDailyCount(System.IAsyncResult result) {
            return base.Channel.EndFetchSubcontactorMobileUserDailyCount(result);
        }

        /// <summary>
        /// Reads four slots. For example, a call with company 5, user 9, fromDate and toDate stores
        /// {5, 9, fromDate, toDate}, and indexes 0 to 3 return them in that order. The two ints and
        /// the two dates are each the same type, so a swap would not fail a cast.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSubcontactorMobileUserDailyCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int subcontractorCompanyId = ((int)(inValues[0]));
            int mobileUserId = ((int)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IJobDataService)(this)).BeginFetchSubcontactorMobileUserDailyCount(subcontractorCompanyId, mobileUserId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string returned by End so that it travels as Results[0].
        /// </summary>
        private object[] OnEndFetchSubcontactorMobileUserDailyCount(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchSubcontactorMobileUserDailyCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchSubcontactorMobileUserDailyCountCompleted with the converted args if anyone
        /// has subscribed.
        /// </summary>
        private void OnFetchSubcontactorMobileUserDailyCountCompleted(object state) {
            if ((this.FetchSubcontactorMobileUserDailyCountCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSubcontactorMobileUserDailyCountCompleted(this, new FetchSubcontactorMobileUserDailyCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchSubcontactorMobileUserDailyCountAsync(int subcontractorCompanyId, int mobileUserId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchSubcontactorMobileUserDailyCountAsync(subcontractorCompanyId, mobileUserId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call; userState is returned in
        /// the completed event.
        /// </summary>
        public void FetchSubcontactorMobileUserDailyCountAsync(int subcontractorCompanyId, int mobileUserId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchSubcontactorMobileUserDailyCountDelegate == null)) {
                this.onBeginFetchSubcontactorMobileUserDailyCountDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchSubcontactorMobileUserDailyCount);
            }
            if ((this.onEndFetchSubcontactorMobileUserDailyCountDelegate == null)) {
                this.onEndFetchSubcontactorMobileUserDailyCountDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchSubcontactorMobileUserDailyCount);
            }
            if ((this.onFetchSubcontactorMobileUserDailyCountCompletedDelegate == null)) {
                this.onFetchSubcontactorMobileUserDailyCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSubcontactorMobileUserDailyCountCompleted);
            }
            // The four-element order here must match OnBeginFetchSubcontactorMobileUserDailyCount
            // index for index.
            base.InvokeAsync(this.onBeginFetchSubcontactorMobileUserDailyCountDelegate, new object[] {
                        subcontractorCompanyId,
                        mobileUserId,
                        fromDate,
                        toDate}, this.onEndFetchSubcontactorMobileUserDailyCountDelegate, this.onFetchSubcontactorMobileUserDailyCountCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the company id and loadDate unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchAllocationDailySummaryCollection(int subcontractorCompanyId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAllocationDailySummaryCollection(subcontractorCompanyId, loadDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchAllocationDailySummaryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchAllocationDailySummaryCollection(result);
        }

        /// <summary>
        /// Index 0 holds the company id and index 1 loadDate, matching the array built in
        /// FetchAllocationDailySummaryCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchAllocationDailySummaryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int subcontractorCompanyId = ((int)(inValues[0]));
            System.DateTime loadDate = ((System.DateTime)(inValues[1]));
            return ((IJobDataService)(this)).BeginFetchAllocationDailySummaryCollection(subcontractorCompanyId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the End result so that ClientBase can deliver it in Results.
        /// </summary>
        private object[] OnEndFetchAllocationDailySummaryCollection(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchAllocationDailySummaryCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base completed args and raises
        /// FetchAllocationDailySummaryCollectionCompleted when there is a subscriber.
        /// </summary>
        private void OnFetchAllocationDailySummaryCollectionCompleted(object state) {
            if ((this.FetchAllocationDailySummaryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAllocationDailySummaryCollectionCompleted(this, new FetchAllocationDailySummaryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchAllocationDailySummaryCollectionAsync(int subcontractorCompanyId, System.DateTime loadDate) {
            this.FetchAllocationDailySummaryCollectionAsync(subcontractorCompanyId, loadDate, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued; read the result or Error from
        /// FetchAllocationDailySummaryCollectionCompleted.
        /// </summary>
        public void FetchAllocationDailySummaryCollectionAsync(int subcontractorCompanyId, System.DateTime loadDate, object userState) {
            if ((this.onBeginFetchAllocationDailySummaryCollectionDelegate == null)) {
                this.onBeginFetchAllocationDailySummaryCollectionDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchAllocationDailySummaryCollection);
            }
            if ((this.onEndFetchAllocationDailySummaryCollectionDelegate == null)) {
                this.onEndFetchAllocationDailySummaryCollectionDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchAllocationDailySummaryCollection);
            }
            if ((this.onFetchAllocationDailySummaryCollectionCompletedDelegate == null)) {
                this.onFetchAllocationDailySummaryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAllocationDailySummaryCollectionCompleted);
            }
            // Two-slot array of id and loadDate; a change here must be mirrored in
            // OnBeginFetchAllocationDailySummaryCollection.
            base.InvokeAsync(this.onBeginFetchAllocationDailySummaryCollectionDelegate, new object[] {
                        subcontractorCompanyId,
                        loadDate}, this.onEndFetchAllocationDailySummaryCollectionDelegate, this.onFetchAllocationDailySummaryCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only the company id and forwards it to the channel with the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDisplayMenuCollectionForSubcontractor(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenuCollectionForSubcontractor(subcontractorCompanyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDisplayMenuCollectionForSubcontractor(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenuCollectionForSubcontractor(result);
        }

        /// <summary>
        /// Reads the single boxed int that FetchDisplayMenuCollectionForSubcontractorAsync puts at
        /// index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayMenuCollectionForSubcontractor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int subcontractorCompanyId = ((int)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchDisplayMenuCollectionForSubcontractor(subcontractorCompanyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string returned by End so that the completed event args find it at index 0 of
        /// Results.
        /// </summary>
        private object[] OnEndFetchDisplayMenuCollectionForSubcontractor(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchDisplayMenuCollectionForSubcontractor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDisplayMenuCollectionForSubcontractorCompleted with the converted args if
        /// anyone has subscribed, otherwise drops the result.
        /// </summary>
        private void OnFetchDisplayMenuCollectionForSubcontractorCompleted(object state) {
            if ((this.FetchDisplayMenuCollectionForSubcontractorCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenuCollectionForSubcontractorCompleted(this, new FetchDisplayMenuCollectionForSubcontractorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDisplayMenuCollectionForSubcontractorAsync(int subcontractorCompanyId) {
            this.FetchDisplayMenuCollectionForSubcontractorAsync(subcontractorCompanyId, null);
        }
        
        /// <summary>
        /// Creates and caches the three delegates on first use, then starts the call through
        /// InvokeAsync; userState is returned unchanged in the completed event.
        /// </summary>
        public void FetchDisplayMenuCollectionForSubcontractorAsync(int subcontractorCompanyId, object userState) {
            if ((this.onBeginFetchDisplayMenuCollectionForSubcontractorDelegate == null)) {
                this.onBeginFetchDisplayMenuCollectionForSubcontractorDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenuCollectionForSubcontractor);
            }
            if ((this.onEndFetchDisplayMenuCollectionForSubcontractorDelegate == null)) {
                this.onEndFetchDisplayMenuCollectionForSubcontractorDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenuCollectionForSubcontractor);
            }
            if ((this.onFetchDisplayMenuCollectionForSubcontractorCompletedDelegate == null)) {
                this.onFetchDisplayMenuCollectionForSubcontractorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenuCollectionForSubcontractorCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDisplayMenuCollectionForSubcontractorDelegate, new object[] {
                        subcontractorCompanyId}, this.onEndFetchDisplayMenuCollectionForSubcontractorDelegate, this.onFetchDisplayMenuCollectionForSubcontractorCompletedDelegate, userState);
        }
    }
}
