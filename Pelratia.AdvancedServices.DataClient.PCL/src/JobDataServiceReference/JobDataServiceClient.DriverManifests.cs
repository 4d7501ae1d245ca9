/*
 * Exposes the job data service's driver load and manifest queries as event-based asynchronous
 * calls layered over the contract's Begin/End pairs. A caller invokes a public XxxAsync method,
 * which lazily creates three delegates cached in instance fields and hands them, with the
 * arguments boxed into an object array, to ClientBase.InvokeAsync. That base method runs the
 * OnBeginXxx delegate, which unpacks the array by position and calls the explicit interface Begin
 * method, which forwards to base.Channel. When the call finishes, OnEndXxx collects the string
 * result into a one-element array, and the completion delegate raises the matching XxxCompleted
 * event with that array, any error, the cancellation flag and the caller's user state.
 */
namespace Pelratia.AdvancedServices.DataClient.JobDataServiceReference {
    public partial class JobDataServiceClient : System.ServiceModel.ClientBase<IJobDataService>, IJobDataService {
        /// <summary>
        /// Completion callback handed to InvokeAsync as a SendOrPostCallback; ClientBase passes in
        /// an InvokeAsyncCompletedEventArgs boxed as object, which is why the cast below is needed.
        /// </summary>
        private void OnFetchDriverLoadCompleted(object state) {
            // With no subscriber the outcome is dropped here, including any exception carried in
            // e.Error, so a failed call with no handler is silent.
            if ((this.FetchDriverLoadCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the array built by the end delegate, and Error and Cancelled are
                // forwarded unchanged; the sender is this client, so a handler can reach the same
                // instance that started the call.
                this.FetchDriverLoadCompleted(this, new FetchDriverLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload that passes a null user state, so handlers see UserState as null
        /// and cannot tell two outstanding calls of this operation apart by state.
        /// </summary>
        public void FetchDriverLoadAsync(int companyId, string vehicleRegistration, System.DateTime day, string loadReference) {
            this.FetchDriverLoadAsync(companyId, vehicleRegistration, day, loadReference, null);
        }
        /// <summary>
        /// The three delegate fields start null and are created on first use, then reused by later
        /// calls on this client instance instead of being allocated per call.
        /// </summary>
        public void FetchDriverLoadAsync(int companyId, string vehicleRegistration, System.DateTime day, string loadReference, object userState) {
            if ((this.onBeginFetchDriverLoadDelegate == null)) {
                this.onBeginFetchDriverLoadDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverLoad);
            }
            if ((this.onEndFetchDriverLoadDelegate == null)) {
                this.onEndFetchDriverLoadDelegate = new EndOperationDelegate(this.OnEndFetchDriverLoad);
            }
            if ((this.onFetchDriverLoadCompletedDelegate == null)) {
                this.onFetchDriverLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverLoadCompleted);
            }
            // InvokeAsync returns without waiting for the service; the string result only reaches
            // the caller through FetchDriverLoadCompleted, raised from the completion delegate.
            base.InvokeAsync(this.onBeginFetchDriverLoadDelegate, new object[] {
                        companyId,
                        vehicleRegistration,
                        day,
                        loadReference}, this.onEndFetchDriverLoadDelegate, this.onFetchDriverLoadCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface implementation hidden from editor completion by the EditorBrowsable
        /// attribute, so it can only be reached through an IJobDataService reference, as
        /// OnBeginFetchDriverLoadWithLoadExtras does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverLoadWithLoadExtras(int companyId, string vehicleRegistration, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState) {
            // Forwards arguments, callback and asyncState untouched to the channel proxy; no
            // argument checks happen on the client side, so null or empty strings go to the
            // service as they are.
            return base.Channel.BeginFetchDriverLoadWithLoadExtras(companyId, vehicleRegistration, day, loadReference, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverLoadWithLoadExtras(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverLoadWithLoadExtras(result);
        }
        /// <summary>
        /// Unpacks the array built in FetchDriverLoadWithLoadExtrasAsync by fixed position: 0
        /// companyId, 1 vehicleRegistration, 2 day, 3 loadReference. For example {7, "REG1", day,
        /// "L1"} yields companyId 7 and loadReference "L1".
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverLoadWithLoadExtras(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to int throws InvalidCastException if element 0 is not a boxed int, so the
            // array layout and these casts have to change together.
            int companyId = ((int)(inValues[0]));
            string vehicleRegistration = ((string)(inValues[1]));
            System.DateTime day = ((System.DateTime)(inValues[2]));
            // A string cast accepts null, so a null loadReference passes through to the service
            // without error here.
            string loadReference = ((string)(inValues[3]));
            // The cast to IJobDataService is required because the Begin method is an explicit
            // interface member and is not callable on this directly.
            return ((IJobDataService)(this)).BeginFetchDriverLoadWithLoadExtras(companyId, vehicleRegistration, day, loadReference, callback, asyncState);
        }
        /// <summary>
        /// Called by ClientBase once the operation completes; the single string is wrapped because
        /// the completion machinery carries results as object[], which surfaces later as e.Results.
        /// </summary>
        private object[] OnEndFetchDriverLoadWithLoadExtras(System.IAsyncResult result) {
            // Any exception thrown by End propagates out of this method; ClientBase then reports
            // it through the completed event's Error instead of Results.
            string result1 = ((IJobDataService)(this)).EndFetchDriverLoadWithLoadExtras(result);
            return new object[] {
                    result1};
        }
        /// <summary>
        /// Raises FetchDriverLoadWithLoadExtrasCompleted with the outcome; like the other
        /// completion callbacks, it does nothing when the event has no handlers.
        /// </summary>
        private void OnFetchDriverLoadWithLoadExtrasCompleted(object state) {
            if ((this.FetchDriverLoadWithLoadExtrasCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The event args object receives the full Results array from
                // OnEndFetchDriverLoadWithLoadExtras, which holds the service's string at index 0.
                this.FetchDriverLoadWithLoadExtrasCompleted(this, new FetchDriverLoadWithLoadExtrasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Same call with null user state; handlers receive UserState null.
        /// </summary>
        public void FetchDriverLoadWithLoadExtrasAsync(int companyId, string vehicleRegistration, System.DateTime day, string loadReference) {
            this.FetchDriverLoadWithLoadExtrasAsync(companyId, vehicleRegistration, day, loadReference, null);
        }
        /// <summary>
        /// Creates the begin, end and completion delegates once per client instance; later calls
        /// find the fields non-null and skip the allocation.
        /// </summary>
        public void FetchDriverLoadWithLoadExtrasAsync(int companyId, string vehicleRegistration, System.DateTime day, string loadReference, object userState) {
            if ((this.onBeginFetchDriverLoadWithLoadExtrasDelegate == null)) {
                this.onBeginFetchDriverLoadWithLoadExtrasDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverLoadWithLoadExtras);
            }
            if ((this.onEndFetchDriverLoadWithLoadExtrasDelegate == null)) {
                this.onEndFetchDriverLoadWithLoadExtrasDelegate = new EndOperationDelegate(this.OnEndFetchDriverLoadWithLoadExtras);
            }
            if ((this.onFetchDriverLoadWithLoadExtrasCompletedDelegate == null)) {
                this.onFetchDriverLoadWithLoadExtrasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverLoadWithLoadExtrasCompleted);
            }
            // Element order here is the contract with OnBeginFetchDriverLoadWithLoadExtras, which
            // reads the values back by index; inserting or reordering an argument means updating
            // both places.
            base.InvokeAsync(this.onBeginFetchDriverLoadWithLoadExtrasDelegate, new object[] {
                        companyId,
                        vehicleRegistration,
                        day,
                        loadReference}, this.onEndFetchDriverLoadWithLoadExtrasDelegate, this.onFetchDriverLoadWithLoadExtrasCompletedDelegate, userState);
        }
        /// <summary>
        /// Month query keyed by vehicle registration; monthNumber is an int that the client never
        /// range-checks, so 0 or 13 reaches the service unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverMonthlyManifests(int companyId, string vehicleRegistration, int monthNumber, System.AsyncCallback callback, object asyncState) {
            // Passes straight through to the channel; the callback is whatever ClientBase supplied
            // when called from the event-based path.
            return base.Channel.BeginFetchDriverMonthlyManifests(companyId, vehicleRegistration, monthNumber, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverMonthlyManifests(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverMonthlyManifests(result);
        }
        /// <summary>
        /// Three-element layout matching FetchDriverMonthlyManifestsAsync: 0 companyId, 1
        /// vehicleRegistration, 2 monthNumber. For example {7, "REG1", 3} asks for month 3.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverMonthlyManifests(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string vehicleRegistration = ((string)(inValues[1]));
            // Element 2 must be a boxed int; a boxed long or short in that slot would fail this
            // unboxing cast.
            int monthNumber = ((int)(inValues[2]));
            return ((IJobDataService)(this)).BeginFetchDriverMonthlyManifests(companyId, vehicleRegistration, monthNumber, callback, asyncState);
        }
        /// <summary>
        /// Wraps the single string so the completed event can expose it through Results.
        /// </summary>
        private object[] OnEndFetchDriverMonthlyManifests(System.IAsyncResult result) {
            string result1 = ((IJobDataService)(this)).EndFetchDriverMonthlyManifests(result);
            return new object[] {
                    result1};
        }
        /// <summary>
        /// Bridges the InvokeAsyncCompletedEventArgs to the typed
        /// FetchDriverMonthlyManifestsCompleted event; without a handler nothing is raised.
        /// </summary>
        private void OnFetchDriverMonthlyManifestsCompleted(object state) {
            if ((this.FetchDriverMonthlyManifestsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverMonthlyManifestsCompleted(this, new FetchDriverMonthlyManifestsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload for callers with a single outstanding request.
        /// </summary>
        public void FetchDriverMonthlyManifestsAsync(int companyId, string vehicleRegistration, int monthNumber) {
            this.FetchDriverMonthlyManifestsAsync(companyId, vehicleRegistration, monthNumber, null);
        }
        /// <summary>
        /// Delegates are cached in instance fields, so repeated calls on the same client reuse
        /// them.
        /// </summary>
        public void FetchDriverMonthlyManifestsAsync(int companyId, string vehicleRegistration, int monthNumber, object userState) {
            if ((this.onBeginFetchDriverMonthlyManifestsDelegate == null)) {
                this.onBeginFetchDriverMonthlyManifestsDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverMonthlyManifests);
            }
            if ((this.onEndFetchDriverMonthlyManifestsDelegate == null)) {
                this.onEndFetchDriverMonthlyManifestsDelegate = new EndOperationDelegate(this.OnEndFetchDriverMonthlyManifests);
            }
            if ((this.onFetchDriverMonthlyManifestsCompletedDelegate == null)) {
                this.onFetchDriverMonthlyManifestsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverMonthlyManifestsCompleted);
            }
            // monthNumber goes in last at index 2, where OnBeginFetchDriverMonthlyManifests reads
            // it back.
            base.InvokeAsync(this.onBeginFetchDriverMonthlyManifestsDelegate, new object[] {
                        companyId,
                        vehicleRegistration,
                        monthNumber}, this.onEndFetchDriverMonthlyManifestsDelegate, this.onFetchDriverMonthlyManifestsCompletedDelegate, userState);
        }
        /// <summary>
        /// The WithLoadExtras variant takes the same arguments as the plain monthly query and also
        /// returns a string; only the contract operation called on the channel differs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverMonthlyManifestsWithLoadExtras(int companyId, string vehicleRegistration, int monthNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverMonthlyManifestsWithLoadExtras(companyId, vehicleRegistration, monthNumber, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverMonthlyManifestsWithLoadExtras(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverMonthlyManifestsWithLoadExtras(result);
        }
        /// <summary>
        /// Same positional unpacking as the plain monthly variant: 0 companyId, 1
        /// vehicleRegistration, 2 monthNumber.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverMonthlyManifestsWithLoadExtras(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string vehicleRegistration = ((string)(inValues[1]));
            int monthNumber = ((int)(inValues[2]));
            return ((IJobDataService)(this)).BeginFetchDriverMonthlyManifestsWithLoadExtras(companyId, vehicleRegistration, monthNumber, callback, asyncState);
        }
        /// <summary>
        /// Packs the string result for ClientBase, which later hands the array to the completion
        /// callback as Results.
        /// </summary>
        private object[] OnEndFetchDriverMonthlyManifestsWithLoadExtras(System.IAsyncResult result) {
            string result1 = ((IJobDataService)(this)).EndFetchDriverMonthlyManifestsWithLoadExtras(result);
            return new object[] {
                    result1};
        }
        /// <summary>
        /// Raises FetchDriverMonthlyManifestsWithLoadExtrasCompleted; Error and Cancelled are
        /// forwarded as ClientBase set them.
        /// </summary>
        private void OnFetchDriverMonthlyManifestsWithLoadExtrasCompleted(object state) {
            if ((this.FetchDriverMonthlyManifestsWithLoadExtrasCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverMonthlyManifestsWithLoadExtrasCompleted(this, new FetchDriverMonthlyManifestsWithLoadExtrasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes null as user state to the full overload.
        /// </summary>
        public void FetchDriverMonthlyManifestsWithLoadExtrasAsync(int companyId, string vehicleRegistration, int monthNumber) {
            this.FetchDriverMonthlyManifestsWithLoadExtrasAsync(companyId, vehicleRegistration, monthNumber, null);
        }
        /// <summary>
        /// Lazily creates the three delegates used by InvokeAsync for this operation.
        /// </summary>
        public void FetchDriverMonthlyManifestsWithLoadExtrasAsync(int companyId, string vehicleRegistration, int monthNumber, object userState) {
            if ((this.onBeginFetchDriverMonthlyManifestsWithLoadExtrasDelegate == null)) {
                this.onBeginFetchDriverMonthlyManifestsWithLoadExtrasDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverMonthlyManifestsWithLoadExtras);
            }
            if ((this.onEndFetchDriverMonthlyManifestsWithLoadExtrasDelegate == null)) {
                this.onEndFetchDriverMonthlyManifestsWithLoadExtrasDelegate = new EndOperationDelegate(this.OnEndFetchDriverMonthlyManifestsWithLoadExtras);
            }
            if ((this.onFetchDriverMonthlyManifestsWithLoadExtrasCompletedDelegate == null)) {
                this.onFetchDriverMonthlyManifestsWithLoadExtrasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverMonthlyManifestsWithLoadExtrasCompleted);
            }
            // The array order here must stay aligned with the indices read in
            // OnBeginFetchDriverMonthlyManifestsWithLoadExtras.
            base.InvokeAsync(this.onBeginFetchDriverMonthlyManifestsWithLoadExtrasDelegate, new object[] {
                        companyId,
                        vehicleRegistration,
                        monthNumber}, this.onEndFetchDriverMonthlyManifestsWithLoadExtrasDelegate, this.onFetchDriverMonthlyManifestsWithLoadExtrasCompletedDelegate, userState);
        }
        /// <summary>
        /// Date range query keyed by vehicle registration; neither bound is validated or ordered on
        /// the client, so a fromDate later than toDate is sent as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverDateRangeManifests(int companyId, string vehicleRegistration, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDateRangeManifests(companyId, vehicleRegistration, fromDate, toDate, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverDateRangeManifests(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDateRangeManifests(result);
        }
        /// <summary>
        /// Unpacks 0 companyId, 1 vehicleRegistration, 2 fromDate, 3 toDate.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverDateRangeManifests(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string vehicleRegistration = ((string)(inValues[1]));
            // Both dates share one type, so swapping slots 2 and 3 in the packing array would not
            // fail any cast here and would quietly reverse the range.
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IJobDataService)(this)).BeginFetchDriverDateRangeManifests(companyId, vehicleRegistration, fromDate, toDate, callback, asyncState);
        }
        /// <summary>
        /// Wraps the returned string in a one-element array for the completion path.
        /// </summary>
        private object[] OnEndFetchDriverDateRangeManifests(System.IAsyncResult result) {
            string result1 = ((IJobDataService)(this)).EndFetchDriverDateRangeManifests(result);
            return new object[] {
                    result1};
        }
        /// <summary>
        /// Raises FetchDriverDateRangeManifestsCompleted when at least one handler is attached.
        /// </summary>
        private void OnFetchDriverDateRangeManifestsCompleted(object state) {
            if ((this.FetchDriverDateRangeManifestsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDateRangeManifestsCompleted(this, new FetchDriverDateRangeManifestsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload; both dates pass through unchanged.
        /// </summary>
        public void FetchDriverDateRangeManifestsAsync(int companyId, string vehicleRegistration, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDriverDateRangeManifestsAsync(companyId, vehicleRegistration, fromDate, toDate, null);
        }
        /// <summary>
        /// Creates and caches the begin, end and completion delegates on first use.
        /// </summary>
        public void FetchDriverDateRangeManifestsAsync(int companyId, string vehicleRegistration, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDriverDateRangeManifestsDelegate == null)) {
                this.onBeginFetchDriverDateRangeManifestsDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverDateRangeManifests);
            }
            if ((this.onEndFetchDriverDateRangeManifestsDelegate == null)) {
                this.onEndFetchDriverDateRangeManifestsDelegate = new EndOperationDelegate(this.OnEndFetchDriverDateRangeManifests);
            }
            if ((this.onFetchDriverDateRangeManifestsCompletedDelegate == null)) {
                this.onFetchDriverDateRangeManifestsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDateRangeManifestsCompleted);
            }
            // fromDate must precede toDate in this array, matching indices 2 and 3 in
            // OnBeginFetchDriverDateRangeManifests.
            base.InvokeAsync(this.onBeginFetchDriverDateRangeManifestsDelegate, new object[] {
                        companyId,
                        vehicleRegistration,
                        fromDate,
                        toDate}, this.onEndFetchDriverDateRangeManifestsDelegate, this.onFetchDriverDateRangeManifestsCompletedDelegate, userState);
        }
        /// <summary>
        /// Extras variant of the date range query with the same four arguments and a string result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverDateRangeManifestsWithLoadExtras(int companyId, string vehicleRegistration, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDateRangeManifestsWithLoadExtras(companyId, vehicleRegistration, fromDate, toDate, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverDateRangeManifestsWithLoadExtras(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDateRangeManifestsWithLoadExtras(result);
        }
        /// <summary>
        /// Same four-slot layout as the plain date range variant, read back by position.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverDateRangeManifestsWithLoadExtras(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string vehicleRegistration = ((string)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            // As with the plain variant, slots 2 and 3 are both DateTime, so only their order in
            // the array distinguishes the bounds.
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IJobDataService)(this)).BeginFetchDriverDateRangeManifestsWithLoadExtras(companyId, vehicleRegistration, fromDate, toDate, callback, asyncState);
        }
        /// <summary>
        /// Hands the string result to ClientBase as a one-element array.
        /// </summary>
        private object[] OnEndFetchDriverDateRangeManifestsWithLoadExtras(System.IAsyncResult result) {
            string result1 = ((IJobDataService)(this)).EndFetchDriverDateRangeManifestsWithLoadExtras(result);
            return new object[] {
                    result1};
        }
        /// <summary>
        /// Converts the base completion args into the typed event for this operation; no handler
        /// means no effect.
        /// </summary>
        private void OnFetchDriverDateRangeManifestsWithLoadExtrasCompleted(object state) {
            if ((this.FetchDriverDateRangeManifestsWithLoadExtrasCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDateRangeManifestsWithLoadExtrasCompleted(this, new FetchDriverDateRangeManifestsWithLoadExtrasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FetchDriverDateRangeManifestsWithLoadExtrasAsync(int companyId, string vehicleRegistration, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDriverDateRangeManifestsWithLoadExtrasAsync(companyId, vehicleRegistration, fromDate, toDate, null);
        }
        /// <summary>
        /// Lazily prepares the three delegates, then starts the call through InvokeAsync.
        /// </summary>
        public void FetchDriverDateRangeManifestsWithLoadExtrasAsync(int companyId, string vehicleRegistration, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDriverDateRangeManifestsWithLoadExtrasDelegate == null)) {
                this.onBeginFetchDriverDateRangeManifestsWithLoadExtrasDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverDateRangeManifestsWithLoadExtras);
            }
            if ((this.onEndFetchDriverDateRangeManifestsWithLoadExtrasDelegate == null)) {
                this.onEndFetchDriverDateRangeManifestsWithLoadExtrasDelegate = new EndOperationDelegate(this.OnEndFetchDriverDateRangeManifestsWithLoadExtras);
            }
            if ((this.onFetchDriverDateRangeManifestsWithLoadExtrasCompletedDelegate == null)) {
                this.onFetchDriverDateRangeManifestsWithLoadExtrasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDateRangeManifestsWithLoadExtrasCompleted);
            }
            // Array order must match OnBeginFetchDriverDateRangeManifestsWithLoadExtras:
            // companyId, vehicleRegistration, fromDate, toDate.
            base.InvokeAsync(this.onBeginFetchDriverDateRangeManifestsWithLoadExtrasDelegate, new object[] {
                        companyId,
                        vehicleRegistration,
                        fromDate,
                        toDate}, this.onEndFetchDriverDateRangeManifestsWithLoadExtrasDelegate, this.onFetchDriverDateRangeManifestsWithLoadExtrasCompletedDelegate, userState);
        }
        /// <summary>
        /// Daily query keyed by a driver string instead of a vehicle registration; the driver value
        /// sits in the same position 1 that other operations use for the registration.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverDailyLoadCollectionByDriver(int companyId, string driver, System.DateTime day, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDailyLoadCollectionByDriver(companyId, driver, day, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverDailyLoadCollectionByDriver(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDailyLoadCollectionByDriver(result);
        }
        /// <summary>
        /// Three slots: 0 companyId, 1 driver, 2 day. For example {7, "D1", day} requests that
        /// driver's loads for that day.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverDailyLoadCollectionByDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string driver = ((string)(inValues[1]));
            System.DateTime day = ((System.DateTime)(inValues[2]));
            return ((IJobDataService)(this)).BeginFetchDriverDailyLoadCollectionByDriver(companyId, driver, day, callback, asyncState);
        }
        /// <summary>
        /// Packs the string so the completed event can read it from Results.
        /// </summary>
        private object[] OnEndFetchDriverDailyLoadCollectionByDriver(System.IAsyncResult result) {
            string result1 = ((IJobDataService)(this)).EndFetchDriverDailyLoadCollectionByDriver(result);
            return new object[] {
                    result1};
        }
        /// <summary>
        /// Raises FetchDriverDailyLoadCollectionByDriverCompleted when subscribed; the result is
        /// otherwise discarded.
        /// </summary>
        private void OnFetchDriverDailyLoadCollectionByDriverCompleted(object state) {
            if ((this.FetchDriverDailyLoadCollectionByDriverCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDailyLoadCollectionByDriverCompleted(this, new FetchDriverDailyLoadCollectionByDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void FetchDriverDailyLoadCollectionByDriverAsync(int companyId, string driver, System.DateTime day) {
            this.FetchDriverDailyLoadCollectionByDriverAsync(companyId, driver, day, null);
        }
        /// <summary>
        /// Caches the three delegates in fields on first call.
        /// </summary>
        public void FetchDriverDailyLoadCollectionByDriverAsync(int companyId, string driver, System.DateTime day, object userState) {
            if ((this.onBeginFetchDriverDailyLoadCollectionByDriverDelegate == null)) {
                this.onBeginFetchDriverDailyLoadCollectionByDriverDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverDailyLoadCollectionByDriver);
            }
            if ((this.onEndFetchDriverDailyLoadCollectionByDriverDelegate == null)) {
                this.onEndFetchDriverDailyLoadCollectionByDriverDelegate = new EndOperationDelegate(this.OnEndFetchDriverDailyLoadCollectionByDriver);
            }
            if ((this.onFetchDriverDailyLoadCollectionByDriverCompletedDelegate == null)) {
                this.onFetchDriverDailyLoadCollectionByDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDailyLoadCollectionByDriverCompleted);
            }
            // driver is placed at index 1, where OnBeginFetchDriverDailyLoadCollectionByDriver
            // expects a string.
            base.InvokeAsync(this.onBeginFetchDriverDailyLoadCollectionByDriverDelegate, new object[] {
                        companyId,
                        driver,
                        day}, this.onEndFetchDriverDailyLoadCollectionByDriverDelegate, this.onFetchDriverDailyLoadCollectionByDriverCompletedDelegate, userState);
        }
        /// <summary>
        /// Extras variant of the daily by-driver query with identical arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverDailyLoadCollectionByDriverWithLoadExtras(int companyId, string driver, System.DateTime day, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDailyLoadCollectionByDriverWithLoadExtras(companyId, driver, day, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverDailyLoadCollectionByDriverWithLoadExtras(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDailyLoadCollectionByDriverWithLoadExtras(result);
        }
        /// <summary>
        /// Unpacks 0 companyId, 1 driver, 2 day, the same layout as the non-extras daily query.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverDailyLoadCollectionByDriverWithLoadExtras(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string driver = ((string)(inValues[1]));
            System.DateTime day = ((System.DateTime)(inValues[2]));
            return ((IJobDataService)(this)).BeginFetchDriverDailyLoadCollectionByDriverWithLoadExtras(companyId, driver, day, callback, asyncState);
        }
        /// <summary>
        /// Wraps the single string result for the completion callback.
        /// </summary>
        private object[] OnEndFetchDriverDailyLoadCollectionByDriverWithLoadExtras(System.IAsyncResult result) {
            string result1 = ((IJobDataService)(this)).EndFetchDriverDailyLoadCollectionByDriverWithLoadExtras(result);
            return new object[] {
                    result1};
        }
        /// <summary>
        /// Raises FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted with the forwarded
        /// results, error, cancellation flag and user state.
        /// </summary>
        private void OnFetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted(object state) {
            if ((this.FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted(this, new FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void FetchDriverDailyLoadCollectionByDriverWithLoadExtrasAsync(int companyId, string driver, System.DateTime day) {
            this.FetchDriverDailyLoadCollectionByDriverWithLoadExtrasAsync(companyId, driver, day, null);
        }
        /// <summary>
        /// Lazily builds the three delegates, then starts the call via InvokeAsync.
        /// </summary>
        public void FetchDriverDailyLoadCollectionByDriverWithLoadExtrasAsync(int companyId, string driver, System.DateTime day, object userState) {
            if ((this.onBeginFetchDriverDailyLoadCollectionByDriverWithLoadExtrasDelegate == null)) {
                this.onBeginFetchDriverDailyLoadCollectionByDriverWithLoadExtrasDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverDailyLoadCollectionByDriverWithLoadExtras);
            }
            if ((this.onEndFetchDriverDailyLoadCollectionByDriverWithLoadExtrasDelegate == null)) {
                this.onEndFetchDriverDailyLoadCollectionByDriverWithLoadExtrasDelegate = new EndOperationDelegate(this.OnEndFetchDriverDailyLoadCollectionByDriverWithLoadExtras);
            }
            if ((this.onFetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompletedDelegate == null)) {
                this.onFetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted);
            }
            // Values go in the order OnBeginFetchDriverDailyLoadCollectionByDriverWithLoadExtras
            // reads them: companyId, driver, day.
            base.InvokeAsync(this.onBeginFetchDriverDailyLoadCollectionByDriverWithLoadExtrasDelegate, new object[] {
                        companyId,
                        driver,
                        day}, this.onEndFetchDriverDailyLoadCollectionByDriverWithLoadExtrasDelegate, this.onFetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompletedDelegate, userState);
        }
        /// <summary>
        /// Date range query keyed by driver; as with the registration-based range, the bounds are
        /// not checked or ordered here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverDateRangeManifestsByDriver(int companyId, string driver, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDateRangeManifestsByDriver(companyId, driver, fromDate, toDate, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverDateRangeManifestsByDriver(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDateRangeManifestsByDriver(result);
        }
        /// <summary>
        /// Unpacks 0 companyId, 1 driver, 2 fromDate, 3 toDate; a swap of the two DateTime slots
        /// would go unnoticed by these casts.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverDateRangeManifestsByDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string driver = ((string)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IJobDataService)(this)).BeginFetchDriverDateRangeManifestsByDriver(companyId, driver, fromDate, toDate, callback, asyncState);
        }
        /// <summary>
        /// Returns the service's string as the single element of the results array.
        /// </summary>
        private object[] OnEndFetchDriverDateRangeManifestsByDriver(System.IAsyncResult result) {
            string result1 = ((IJobDataService)(this)).EndFetchDriverDateRangeManifestsByDriver(result);
            return new object[] {
                    result1};
        }
        /// <summary>
        /// Raises FetchDriverDateRangeManifestsByDriverCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchDriverDateRangeManifestsByDriverCompleted(object state) {
            if ((this.FetchDriverDateRangeManifestsByDriverCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDateRangeManifestsByDriverCompleted(this, new FetchDriverDateRangeManifestsByDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload forwarding a null user state to the full overload.
        /// </summary>
        public void FetchDriverDateRangeManifestsByDriverAsync(int companyId, string driver, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDriverDateRangeManifestsByDriverAsync(companyId, driver, fromDate, toDate, null);
        }
    }
}
