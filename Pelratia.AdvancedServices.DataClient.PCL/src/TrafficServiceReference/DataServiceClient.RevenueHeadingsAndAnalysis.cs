/*
 * Wraps remote operations for work types, revenue headings and revenue analyses in three layers
 * per operation. Explicit IDataService Begin/End methods forward to base.Channel. Private
 * OnBegin/OnEnd adapters convert between those calls and the object arrays that
 * ClientBase.InvokeAsync uses. Public ...Async methods start a call whose outcome arrives through
 * a ...Completed event: the public method enters InvokeAsync, then the OnBegin adapter and the
 * channel, then the OnEnd adapter when the reply arrives, and finally the On...Completed handler.
 * Each operation caches three delegate fields, and each argument array's positions must match the
 * indices its OnBegin adapter reads.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Overload without caller state, so the Completed event reports a null UserState; callers
        /// running several saves at once then cannot tell the replies apart by state.
        /// </summary>
        public void SaveWorkTypeAsync(Pelratia.AdvancedServices.Traffic.WorkType instance) {
            this.SaveWorkTypeAsync(instance, null);
        }
        
        public void SaveWorkTypeAsync(Pelratia.AdvancedServices.Traffic.WorkType instance, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // reuse the same delegate objects instead of allocating new ones; every ...Async
            // method in this class follows the same pattern.
            if ((this.onBeginSaveWorkTypeDelegate == null)) {
                this.onBeginSaveWorkTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveWorkType);
            }
            if ((this.onEndSaveWorkTypeDelegate == null)) {
                this.onEndSaveWorkTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveWorkType);
            }
            if ((this.onSaveWorkTypeCompletedDelegate == null)) {
                this.onSaveWorkTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveWorkTypeCompleted);
            }
            // InvokeAsync calls the begin delegate with this argument array, then calls the end
            // delegate when the channel signals completion. It packs the returned array, any
            // exception and the cancellation flag into InvokeAsyncCompletedEventArgs and posts
            // that to the completed callback on the synchronization context captured at this call.
            base.InvokeAsync(this.onBeginSaveWorkTypeDelegate, new object[] {
                        instance}, this.onEndSaveWorkTypeDelegate, this.onSaveWorkTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Runs on the posted context once the call has finished; state is always the
        /// InvokeAsyncCompletedEventArgs built by InvokeAsync, so the cast below matches what
        /// InvokeAsync passes.
        /// </summary>
        private void OnSaveWorkTypeCompleted(object state) {
            // With no handler attached, the outcome, including any exception held in e.Error, is
            // dropped without being seen by anyone.
            if ((this.SaveWorkTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The whole Results array from the end adapter is handed to the event arguments
                // together with the error, the cancellation flag and the caller's state.
                this.SaveWorkTypeCompleted(this, new SaveWorkTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through an IDataService reference,
        /// which is why the adapters cast this to IDataService. It hands the request to the channel
        /// proxy from ClientBase.Channel, and the returned IAsyncResult must later be passed to
        /// EndDeleteWorkType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteWorkType(Pelratia.AdvancedServices.Traffic.WorkType instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteWorkType(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call for the given IAsyncResult; a service fault or communication
        /// failure surfaces as an exception here, which InvokeAsync catches and reports through
        /// e.Error instead of letting it escape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteWorkType(System.IAsyncResult result) {
            base.Channel.EndDeleteWorkType(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate: unpacks the array written by DeleteWorkTypeAsync, where
        /// the instance sits at index 0, and starts the call through the interface. A null element
        /// passes the cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteWorkType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.WorkType instance = ((Pelratia.AdvancedServices.Traffic.WorkType)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteWorkType(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The delete operation has no return value, so after EndDeleteWorkType completes (or
        /// throws) the adapter returns null instead of an array; InvokeAsync then passes null as
        /// e.Results.
        /// </summary>
        private object[] OnEndDeleteWorkType(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteWorkType(result);
            return null;
        }
        
        /// <summary>
        /// Because the end adapter yields no results, this handler builds a plain
        /// AsyncCompletedEventArgs carrying only error, cancellation and state, and never reads
        /// e.Results.
        /// </summary>
        private void OnDeleteWorkTypeCompleted(object state) {
            if ((this.DeleteWorkTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteWorkTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the overload below with a null user state.
        /// </summary>
        public void DeleteWorkTypeAsync(Pelratia.AdvancedServices.Traffic.WorkType instance) {
            this.DeleteWorkTypeAsync(instance, null);
        }
        
        /// <summary>
        /// Follows the save pattern: lazy delegate creation, then one InvokeAsync call whose
        /// completion raises DeleteWorkTypeCompleted.
        /// </summary>
        public void DeleteWorkTypeAsync(Pelratia.AdvancedServices.Traffic.WorkType instance, object userState) {
            if ((this.onBeginDeleteWorkTypeDelegate == null)) {
                this.onBeginDeleteWorkTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteWorkType);
            }
            if ((this.onEndDeleteWorkTypeDelegate == null)) {
                this.onEndDeleteWorkTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteWorkType);
            }
            if ((this.onDeleteWorkTypeCompletedDelegate == null)) {
                this.onDeleteWorkTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteWorkTypeCompleted);
            }
            // The instance goes in at index 0, the index OnBeginDeleteWorkType reads back.
            base.InvokeAsync(this.onBeginDeleteWorkTypeDelegate, new object[] {
                        instance}, this.onEndDeleteWorkTypeDelegate, this.onDeleteWorkTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts fetching the revenue heading collection for one company id; the answer comes back
        /// as a string from the matching End method, not as typed objects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRevenueHeadingCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRevenueHeadingCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks only until the already-started call is done; any failure is thrown from here and
        /// captured by InvokeAsync into e.Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRevenueHeadingCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchRevenueHeadingCollection(result);
        }
        
        /// <summary>
        /// The (int) cast unboxes, so the element must be a boxed int exactly.
        /// FetchRevenueHeadingCollectionAsync boxes its int companyId, so 42 goes in as a boxed int
        /// and comes out as 42, while a boxed long in that slot would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRevenueHeadingCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRevenueHeadingCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result in a one-element array; InvokeAsync passes this array on
        /// as e.Results, so index 0 holds the returned string when the completed handler runs.
        /// </summary>
        private object[] OnEndFetchRevenueHeadingCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRevenueHeadingCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes e.Results, the one-element array from OnEndFetchRevenueHeadingCollection, to the
        /// typed event arguments along with error, cancellation and state.
        /// </summary>
        private void OnFetchRevenueHeadingCollectionCompleted(object state) {
            if ((this.FetchRevenueHeadingCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRevenueHeadingCollectionCompleted(this, new FetchRevenueHeadingCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void FetchRevenueHeadingCollectionAsync(int companyId) {
            this.FetchRevenueHeadingCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Builds the three delegates once and then queues the call; the companyId is boxed into
        /// slot 0 of the argument array.
        /// </summary>
        public void FetchRevenueHeadingCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchRevenueHeadingCollectionDelegate == null)) {
                this.onBeginFetchRevenueHeadingCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRevenueHeadingCollection);
            }
            if ((this.onEndFetchRevenueHeadingCollectionDelegate == null)) {
                this.onEndFetchRevenueHeadingCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRevenueHeadingCollection);
            }
            if ((this.onFetchRevenueHeadingCollectionCompletedDelegate == null)) {
                this.onFetchRevenueHeadingCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRevenueHeadingCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRevenueHeadingCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchRevenueHeadingCollectionDelegate, this.onFetchRevenueHeadingCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests a single revenue heading by its long id; like the collection fetch, the End
        /// method returns the result as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRevenueHeading(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRevenueHeading(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRevenueHeading(System.IAsyncResult result) {
            return base.Channel.EndFetchRevenueHeading(result);
        }
        
        /// <summary>
        /// The (long) cast needs a boxed long: FetchRevenueHeadingAsync boxes its long id, so id 7
        /// arrives as a boxed long 7. Changing the public parameter to int without changing this
        /// cast would make every call fail with InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRevenueHeading(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRevenueHeading(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result at index 0 of a new one-element array, the shape the completed
        /// handler and its event arguments receive as e.Results.
        /// </summary>
        private object[] OnEndFetchRevenueHeading(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRevenueHeading(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRevenueHeadingCompleted only when a handler is attached; otherwise the
        /// fetched string and any error are discarded.
        /// </summary>
        private void OnFetchRevenueHeadingCompleted(object state) {
            if ((this.FetchRevenueHeadingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRevenueHeadingCompleted(this, new FetchRevenueHeadingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRevenueHeadingAsync(long id) {
            this.FetchRevenueHeadingAsync(id, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as the other operations; the id is the only element of
        /// the argument array.
        /// </summary>
        public void FetchRevenueHeadingAsync(long id, object userState) {
            if ((this.onBeginFetchRevenueHeadingDelegate == null)) {
                this.onBeginFetchRevenueHeadingDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRevenueHeading);
            }
            if ((this.onEndFetchRevenueHeadingDelegate == null)) {
                this.onEndFetchRevenueHeadingDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRevenueHeading);
            }
            if ((this.onFetchRevenueHeadingCompletedDelegate == null)) {
                this.onFetchRevenueHeadingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRevenueHeadingCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRevenueHeadingDelegate, new object[] {
                        id}, this.onEndFetchRevenueHeadingDelegate, this.onFetchRevenueHeadingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a code and a company id to the service; the End method returns a bool that the
        /// completed event carries.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateRevenueHeadingUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateRevenueHeadingUnique(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateRevenueHeadingUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateRevenueHeadingUnique(result);
        }
        
        /// <summary>
        /// Reads code from index 0 and companyId from index 1, the order
        /// ValidateRevenueHeadingUniqueAsync writes them; for code "A1" and company 3 the array is
        /// {"A1", 3}. Swapping the order in only one place breaks the casts at run time, not at
        /// compile time.
        /// </summary>
        private System.IAsyncResult OnBeginValidateRevenueHeadingUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateRevenueHeadingUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed into the one-element array, so it reaches e.Results[0] as an
        /// object.
        /// </summary>
        private object[] OnEndValidateRevenueHeadingUnique(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndValidateRevenueHeadingUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed event arguments receive the array holding the boxed bool along with the error,
        /// cancellation and state from InvokeAsync.
        /// </summary>
        private void OnValidateRevenueHeadingUniqueCompleted(object state) {
            if ((this.ValidateRevenueHeadingUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateRevenueHeadingUniqueCompleted(this, new ValidateRevenueHeadingUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void ValidateRevenueHeadingUniqueAsync(string code, int companyId) {
            this.ValidateRevenueHeadingUniqueAsync(code, companyId, null);
        }
        
        public void ValidateRevenueHeadingUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateRevenueHeadingUniqueDelegate == null)) {
                this.onBeginValidateRevenueHeadingUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateRevenueHeadingUnique);
            }
            if ((this.onEndValidateRevenueHeadingUniqueDelegate == null)) {
                this.onEndValidateRevenueHeadingUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateRevenueHeadingUnique);
            }
            if ((this.onValidateRevenueHeadingUniqueCompletedDelegate == null)) {
                this.onValidateRevenueHeadingUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateRevenueHeadingUniqueCompleted);
            }
            // Argument order here must stay code first and companyId second to match the indices
            // read in OnBeginValidateRevenueHeadingUnique.
            base.InvokeAsync(this.onBeginValidateRevenueHeadingUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateRevenueHeadingUniqueDelegate, this.onValidateRevenueHeadingUniqueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a RevenueHeading to the service for saving; unlike the work-type save path, the
        /// End method here returns a string that flows on to SaveRevenueHeadingCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveRevenueHeading(Pelratia.AdvancedServices.Traffic.RevenueHeading instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRevenueHeading(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveRevenueHeading(System.IAsyncResult result) {
            return base.Channel.EndSaveRevenueHeading(result);
        }
        
        /// <summary>
        /// Unpacks the RevenueHeading from index 0 of the array built by SaveRevenueHeadingAsync;
        /// any other element type there would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRevenueHeading(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.RevenueHeading instance = ((Pelratia.AdvancedServices.Traffic.RevenueHeading)(inValues[0]));
            return ((IDataService)(this)).BeginSaveRevenueHeading(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the returned string into a one-element array for InvokeAsync to hand on as
        /// e.Results.
        /// </summary>
        private object[] OnEndSaveRevenueHeading(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveRevenueHeading(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveRevenueHeadingCompleted with the result array; nothing is reported when no
        /// handler is attached.
        /// </summary>
        private void OnSaveRevenueHeadingCompleted(object state) {
            if ((this.SaveRevenueHeadingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRevenueHeadingCompleted(this, new SaveRevenueHeadingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveRevenueHeadingAsync(Pelratia.AdvancedServices.Traffic.RevenueHeading instance) {
            this.SaveRevenueHeadingAsync(instance, null);
        }
        
        /// <summary>
        /// Sets up the save delegates on first use, then starts the call with the heading at index
        /// 0.
        /// </summary>
        public void SaveRevenueHeadingAsync(Pelratia.AdvancedServices.Traffic.RevenueHeading instance, object userState) {
            if ((this.onBeginSaveRevenueHeadingDelegate == null)) {
                this.onBeginSaveRevenueHeadingDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveRevenueHeading);
            }
            if ((this.onEndSaveRevenueHeadingDelegate == null)) {
                this.onEndSaveRevenueHeadingDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveRevenueHeading);
            }
            if ((this.onSaveRevenueHeadingCompletedDelegate == null)) {
                this.onSaveRevenueHeadingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRevenueHeadingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRevenueHeadingDelegate, new object[] {
                        instance}, this.onEndSaveRevenueHeadingDelegate, this.onSaveRevenueHeadingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a RevenueHeading for deletion; the End method returns nothing, so the completion
        /// carries no result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteRevenueHeading(Pelratia.AdvancedServices.Traffic.RevenueHeading instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRevenueHeading(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteRevenueHeading(System.IAsyncResult result) {
            base.Channel.EndDeleteRevenueHeading(result);
        }
        
        /// <summary>
        /// Reads the heading from index 0, where DeleteRevenueHeadingAsync puts it, and starts the
        /// call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteRevenueHeading(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.RevenueHeading instance = ((Pelratia.AdvancedServices.Traffic.RevenueHeading)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteRevenueHeading(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns null because there is no result; an exception from the end
        /// call still reaches e.Error through InvokeAsync.
        /// </summary>
        private object[] OnEndDeleteRevenueHeading(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteRevenueHeading(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs since e.Results is null for this operation.
        /// </summary>
        private void OnDeleteRevenueHeadingCompleted(object state) {
            if ((this.DeleteRevenueHeadingCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRevenueHeadingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteRevenueHeadingAsync(Pelratia.AdvancedServices.Traffic.RevenueHeading instance) {
            this.DeleteRevenueHeadingAsync(instance, null);
        }
        
        /// <summary>
        /// Same lazy delegate pattern; completion raises DeleteRevenueHeadingCompleted with only
        /// error, cancellation and state.
        /// </summary>
        public void DeleteRevenueHeadingAsync(Pelratia.AdvancedServices.Traffic.RevenueHeading instance, object userState) {
            if ((this.onBeginDeleteRevenueHeadingDelegate == null)) {
                this.onBeginDeleteRevenueHeadingDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteRevenueHeading);
            }
            if ((this.onEndDeleteRevenueHeadingDelegate == null)) {
                this.onEndDeleteRevenueHeadingDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteRevenueHeading);
            }
            if ((this.onDeleteRevenueHeadingCompletedDelegate == null)) {
                this.onDeleteRevenueHeadingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRevenueHeadingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRevenueHeadingDelegate, new object[] {
                        instance}, this.onEndDeleteRevenueHeadingDelegate, this.onDeleteRevenueHeadingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the revenue analysis collection for a company id, returning a string from the
        /// End method, in the same shape as the revenue heading collection fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRevenueAnalysisCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRevenueAnalysisCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRevenueAnalysisCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchRevenueAnalysisCollection(result);
        }
        
        /// <summary>
        /// The element must be a boxed int, as written by FetchRevenueAnalysisCollectionAsync; the
        /// unbox fails for any other boxed numeric type.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRevenueAnalysisCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRevenueAnalysisCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string at index 0 of a one-element array, the array the completed handler
        /// reads as e.Results.
        /// </summary>
        private object[] OnEndFetchRevenueAnalysisCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRevenueAnalysisCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the result array, error, cancellation and state into the typed event arguments
        /// when a handler is attached.
        /// </summary>
        private void OnFetchRevenueAnalysisCollectionCompleted(object state) {
            if ((this.FetchRevenueAnalysisCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRevenueAnalysisCollectionCompleted(this, new FetchRevenueAnalysisCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRevenueAnalysisCollectionAsync(int companyId) {
            this.FetchRevenueAnalysisCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates the delegates once, then queues the call with companyId as the only argument.
        /// </summary>
        public void FetchRevenueAnalysisCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchRevenueAnalysisCollectionDelegate == null)) {
                this.onBeginFetchRevenueAnalysisCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRevenueAnalysisCollection);
            }
            if ((this.onEndFetchRevenueAnalysisCollectionDelegate == null)) {
                this.onEndFetchRevenueAnalysisCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRevenueAnalysisCollection);
            }
            if ((this.onFetchRevenueAnalysisCollectionCompletedDelegate == null)) {
                this.onFetchRevenueAnalysisCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRevenueAnalysisCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRevenueAnalysisCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchRevenueAnalysisCollectionDelegate, this.onFetchRevenueAnalysisCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single revenue analysis by its long id; the result is returned as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRevenueAnalysis(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRevenueAnalysis(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRevenueAnalysis(System.IAsyncResult result) {
            return base.Channel.EndFetchRevenueAnalysis(result);
        }
        
        /// <summary>
        /// Unboxes the id as long, matching the long parameter of FetchRevenueAnalysisAsync; an int
        /// placed there would throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRevenueAnalysis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRevenueAnalysis(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string in a one-element array for e.Results.
        /// </summary>
        private object[] OnEndFetchRevenueAnalysis(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRevenueAnalysis(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRevenueAnalysisCompleted only when subscribed, so an unobserved failure is
        /// dropped with the result.
        /// </summary>
        private void OnFetchRevenueAnalysisCompleted(object state) {
            if ((this.FetchRevenueAnalysisCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRevenueAnalysisCompleted(this, new FetchRevenueAnalysisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRevenueAnalysisAsync(long id) {
            this.FetchRevenueAnalysisAsync(id, null);
        }
        
        /// <summary>
        /// Lazy delegate creation followed by InvokeAsync with the id at index 0.
        /// </summary>
        public void FetchRevenueAnalysisAsync(long id, object userState) {
            if ((this.onBeginFetchRevenueAnalysisDelegate == null)) {
                this.onBeginFetchRevenueAnalysisDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRevenueAnalysis);
            }
            if ((this.onEndFetchRevenueAnalysisDelegate == null)) {
                this.onEndFetchRevenueAnalysisDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRevenueAnalysis);
            }
            if ((this.onFetchRevenueAnalysisCompletedDelegate == null)) {
                this.onFetchRevenueAnalysisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRevenueAnalysisCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRevenueAnalysisDelegate, new object[] {
                        id}, this.onEndFetchRevenueAnalysisDelegate, this.onFetchRevenueAnalysisCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a code and a company id and receives a bool; the argument layout is the same as
        /// the revenue heading uniqueness check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateRevenueAnalysisCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateRevenueAnalysisCodeUnique(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateRevenueAnalysisCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateRevenueAnalysisCodeUnique(result);
        }
        
        /// <summary>
        /// Code is read from index 0 and companyId from index 1, matching the order in
        /// ValidateRevenueAnalysisCodeUniqueAsync; the two adapters must be changed together.
        /// </summary>
        private System.IAsyncResult OnBeginValidateRevenueAnalysisCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateRevenueAnalysisCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result into a one-element array so it can travel through InvokeAsync as
        /// e.Results.
        /// </summary>
        private object[] OnEndValidateRevenueAnalysisCodeUnique(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndValidateRevenueAnalysisCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the result array with the boxed bool to the typed event arguments when a handler
        /// exists.
        /// </summary>
        private void OnValidateRevenueAnalysisCodeUniqueCompleted(object state) {
            if ((this.ValidateRevenueAnalysisCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateRevenueAnalysisCodeUniqueCompleted(this, new ValidateRevenueAnalysisCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateRevenueAnalysisCodeUniqueAsync(string code, int companyId) {
            this.ValidateRevenueAnalysisCodeUniqueAsync(code, companyId, null);
        }
        
        /// <summary>
        /// Builds the delegates once; the array below puts code first and companyId second.
        /// </summary>
        public void ValidateRevenueAnalysisCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateRevenueAnalysisCodeUniqueDelegate == null)) {
                this.onBeginValidateRevenueAnalysisCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateRevenueAnalysisCodeUnique);
            }
            if ((this.onEndValidateRevenueAnalysisCodeUniqueDelegate == null)) {
                this.onEndValidateRevenueAnalysisCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateRevenueAnalysisCodeUnique);
            }
            if ((this.onValidateRevenueAnalysisCodeUniqueCompletedDelegate == null)) {
                this.onValidateRevenueAnalysisCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateRevenueAnalysisCodeUniqueCompleted);
            }
            base.InvokeAsync(this.onBeginValidateRevenueAnalysisCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateRevenueAnalysisCodeUniqueDelegate, this.onValidateRevenueAnalysisCodeUniqueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a RevenueAnalysis to be saved; the End method returns a string that ends up in the
        /// completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveRevenueAnalysis(Pelratia.AdvancedServices.Traffic.RevenueAnalysis instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRevenueAnalysis(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveRevenueAnalysis(System.IAsyncResult result) {
            return base.Channel.EndSaveRevenueAnalysis(result);
        }
        
        /// <summary>
        /// Reads the RevenueAnalysis from index 0 of the argument array and starts the call through
        /// the interface.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRevenueAnalysis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.RevenueAnalysis instance = ((Pelratia.AdvancedServices.Traffic.RevenueAnalysis)(inValues[0]));
            return ((IDataService)(this)).BeginSaveRevenueAnalysis(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the returned string at index 0 of a new array, the array InvokeAsync passes on as
        /// e.Results.
        /// </summary>
        private object[] OnEndSaveRevenueAnalysis(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveRevenueAnalysis(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Last step of the save path: casts the posted state back to InvokeAsyncCompletedEventArgs
        /// and raises SaveRevenueAnalysisCompleted with the result array, but only when a handler
        /// is attached.
        /// </summary>
        private void OnSaveRevenueAnalysisCompleted(object state) {
            if ((this.SaveRevenueAnalysisCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRevenueAnalysisCompleted(this, new SaveRevenueAnalysisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
