#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.JobDataServiceReference {
    /// <remarks/>
    public partial class JobDataServiceClient : System.ServiceModel.ClientBase<IJobDataService>, IJobDataService {
        /// <remarks/>
        public void FetchDriverDateRangeManifestsByDriverAsync(int companyId, string driver, System.DateTime fromDate, System.DateTime toDate, object userState) {
            // The three delegates are built on the first call and cached in fields, so later calls
            // on the same client reuse them. Each null check is independent, so a field that is
            // already set is kept and the others are still filled in.
            if ((this.onBeginFetchDriverDateRangeManifestsByDriverDelegate == null)) {
                this.onBeginFetchDriverDateRangeManifestsByDriverDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchDriverDateRangeManifestsByDriver);
            }
            if ((this.onEndFetchDriverDateRangeManifestsByDriverDelegate == null)) {
                this.onEndFetchDriverDateRangeManifestsByDriverDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchDriverDateRangeManifestsByDriver);
            }
            if ((this.onFetchDriverDateRangeManifestsByDriverCompletedDelegate == null)) {
                this.onFetchDriverDateRangeManifestsByDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDateRangeManifestsByDriverCompleted);
            }
            // The order of this array is a contract with
            // OnBeginFetchDriverDateRangeManifestsByDriver, which reads it back by index. Adding,
            // removing or reordering a parameter here without changing that method moves values
            // into the wrong slots.
            base.InvokeAsync(this.onBeginFetchDriverDateRangeManifestsByDriverDelegate, new object[] {
                        companyId,
                        driver,
                        fromDate,
                        toDate}, this.onEndFetchDriverDateRangeManifestsByDriverDelegate, this.onFetchDriverDateRangeManifestsByDriverCompletedDelegate, userState);
        }

        /// <summary>
        /// This is an explicit interface implementation, hidden from ordinary IntelliSense. Callers
        /// normally use the Async method and Completed event below, which reach it through
        /// InvokeAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverDateRangeManifestsByDriverWithLoadExtras(int companyId, string driver, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            // Passes straight to the channel. The Channel property belongs to ClientBase, which
            // opens the channel on first use if it is not already open.
            return base.Channel.BeginFetchDriverDateRangeManifestsByDriverWithLoadExtras(companyId, driver, fromDate, toDate, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverDateRangeManifestsByDriverWithLoadExtras(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDateRangeManifestsByDriverWithLoadExtras(result);
        }

        /// <summary>
        /// InvokeAsync calls this with the array built in
        /// FetchDriverDateRangeManifestsByDriverWithLoadExtrasAsync. Index 0 is the company id, 1
        /// the driver, 2 the start and 3 the end of the range. Each cast must match the boxed type
        /// exactly, or it throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverDateRangeManifestsByDriverWithLoadExtras(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string driver = ((string)(inValues[1]));
            // fromDate and toDate are both DateTime. If their slots are swapped, nothing fails,
            // but the range is sent reversed.
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            // The Begin method is an explicit interface member, so it can only be reached through
            // an IJobDataService reference, hence the cast of this.
            return ((IJobDataService)(this)).BeginFetchDriverDateRangeManifestsByDriverWithLoadExtras(companyId, driver, fromDate, toDate, callback, asyncState);
        }

        /// <summary>
        /// Runs when the service call finishes. Whatever End throws is caught by ClientBase and
        /// handed to the Completed handler as Error, not thrown to the caller. The single element
        /// returned here becomes e.Results, so the event args read the result from index 0.
        /// </summary>
        private object[] OnEndFetchDriverDateRangeManifestsByDriverWithLoadExtras(System.IAsyncResult result) {
            string resultXml = ((IJobDataService)(this)).EndFetchDriverDateRangeManifestsByDriverWithLoadExtras(result);
            return new object[] {
                    resultXml};
        }

        /// <summary>
        /// InvokeAsync posts this through the SendOrPostCallback, on the synchronization context
        /// that was current when the Async method was called. In a UI app, that usually means the
        /// UI thread.
        /// </summary>
        private void OnFetchDriverDateRangeManifestsByDriverWithLoadExtrasCompleted(object state) {
            // With no subscriber, the result and any error are dropped without notice.
            if ((this.FetchDriverDateRangeManifestsByDriverWithLoadExtrasCompleted != null)) {
                // The state is always the InvokeAsyncCompletedEventArgs that ClientBase passes to
                // the completion callback. No other type reaches this method.
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are carried over unchanged. Handlers
                // should check Error before reading the result.
                this.FetchDriverDateRangeManifestsByDriverWithLoadExtrasCompleted(this, new FetchDriverDateRangeManifestsByDriverWithLoadExtrasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchDriverDateRangeManifestsByDriverWithLoadExtrasAsync(int companyId, string driver, System.DateTime fromDate, System.DateTime toDate) {
            // Passes a null userState. Each completion then carries null in e.UserState, so
            // overlapping calls of this operation cannot be told apart by their state.
            this.FetchDriverDateRangeManifestsByDriverWithLoadExtrasAsync(companyId, driver, fromDate, toDate, null);
        }

        /// <remarks/>
        public void FetchDriverDateRangeManifestsByDriverWithLoadExtrasAsync(int companyId, string driver, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDriverDateRangeManifestsByDriverWithLoadExtrasDelegate == null)) {
                this.onBeginFetchDriverDateRangeManifestsByDriverWithLoadExtrasDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchDriverDateRangeManifestsByDriverWithLoadExtras);
            }
            if ((this.onEndFetchDriverDateRangeManifestsByDriverWithLoadExtrasDelegate == null)) {
                this.onEndFetchDriverDateRangeManifestsByDriverWithLoadExtrasDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchDriverDateRangeManifestsByDriverWithLoadExtras);
            }
            if ((this.onFetchDriverDateRangeManifestsByDriverWithLoadExtrasCompletedDelegate == null)) {
                this.onFetchDriverDateRangeManifestsByDriverWithLoadExtrasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDateRangeManifestsByDriverWithLoadExtrasCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDriverDateRangeManifestsByDriverWithLoadExtrasDelegate, new object[] {
                        companyId,
                        driver,
                        fromDate,
                        toDate}, this.onEndFetchDriverDateRangeManifestsByDriverWithLoadExtrasDelegate, this.onFetchDriverDateRangeManifestsByDriverWithLoadExtrasCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverLoadByDriver(int companyId, string driver, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverLoadByDriver(companyId, driver, day, loadReference, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverLoadByDriver(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverLoadByDriver(result);
        }

        /// <summary>
        /// Indexes 1 and 3 both hold strings: the driver and the load reference. If they are
        /// swapped in either place, the call still runs but sends each value in the other's slot.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverLoadByDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string driver = ((string)(inValues[1]));
            // Unboxing needs a boxed DateTime here. The typed parameter of
            // FetchDriverLoadByDriverAsync guarantees that.
            System.DateTime day = ((System.DateTime)(inValues[2]));
            string loadReference = ((string)(inValues[3]));
            return ((IJobDataService)(this)).BeginFetchDriverLoadByDriver(companyId, driver, day, loadReference, callback, asyncState);
        }

        private object[] OnEndFetchDriverLoadByDriver(System.IAsyncResult result) {
            string resultXml = ((IJobDataService)(this)).EndFetchDriverLoadByDriver(result);
            return new object[] {
                    resultXml};
        }

        private void OnFetchDriverLoadByDriverCompleted(object state) {
            if ((this.FetchDriverLoadByDriverCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverLoadByDriverCompleted(this, new FetchDriverLoadByDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchDriverLoadByDriverAsync(int companyId, string driver, System.DateTime day, string loadReference) {
            // Short overload: same as the full one with a null userState.
            this.FetchDriverLoadByDriverAsync(companyId, driver, day, loadReference, null);
        }

        /// <remarks/>
        public void FetchDriverLoadByDriverAsync(int companyId, string driver, System.DateTime day, string loadReference, object userState) {
            // Same lazy caching as the other operations. Each operation keeps its own three
            // delegates, so operations never share callbacks.
            if ((this.onBeginFetchDriverLoadByDriverDelegate == null)) {
                this.onBeginFetchDriverLoadByDriverDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchDriverLoadByDriver);
            }
            if ((this.onEndFetchDriverLoadByDriverDelegate == null)) {
                this.onEndFetchDriverLoadByDriverDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchDriverLoadByDriver);
            }
            if ((this.onFetchDriverLoadByDriverCompletedDelegate == null)) {
                this.onFetchDriverLoadByDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverLoadByDriverCompleted);
            }
            // The order must match OnBeginFetchDriverLoadByDriver: company id, driver, day, load
            // reference. For example, {42, "D1", day, "L7"} is read back as companyId 42, driver
            // "D1", loadReference "L7".
            base.InvokeAsync(this.onBeginFetchDriverLoadByDriverDelegate, new object[] {
                        companyId,
                        driver,
                        day,
                        loadReference}, this.onEndFetchDriverLoadByDriverDelegate, this.onFetchDriverLoadByDriverCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverLoadByDriverWithLoadExtras(int companyId, string driver, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverLoadByDriverWithLoadExtras(companyId, driver, day, loadReference, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverLoadByDriverWithLoadExtras(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverLoadByDriverWithLoadExtras(result);
        }

        /// <summary>
        /// Reads the same four slots, in the same order, as OnBeginFetchDriverLoadByDriver. The two
        /// methods differ only in the service operation they call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverLoadByDriverWithLoadExtras(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string driver = ((string)(inValues[1]));
            System.DateTime day = ((System.DateTime)(inValues[2]));
            string loadReference = ((string)(inValues[3]));
            return ((IJobDataService)(this)).BeginFetchDriverLoadByDriverWithLoadExtras(companyId, driver, day, loadReference, callback, asyncState);
        }

        private object[] OnEndFetchDriverLoadByDriverWithLoadExtras(System.IAsyncResult result) {
            string resultXml = ((IJobDataService)(this)).EndFetchDriverLoadByDriverWithLoadExtras(result);
            return new object[] {
                    resultXml};
        }

        /// <summary>
        /// Handlers attached to FetchDriverLoadByDriverCompleted are not raised for this operation.
        /// It has its own event.
        /// </summary>
        private void OnFetchDriverLoadByDriverWithLoadExtrasCompleted(object state) {
            if ((this.FetchDriverLoadByDriverWithLoadExtrasCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverLoadByDriverWithLoadExtrasCompleted(this, new FetchDriverLoadByDriverWithLoadExtrasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchDriverLoadByDriverWithLoadExtrasAsync(int companyId, string driver, System.DateTime day, string loadReference) {
            this.FetchDriverLoadByDriverWithLoadExtrasAsync(companyId, driver, day, loadReference, null);
        }

        /// <remarks/>
        public void FetchDriverLoadByDriverWithLoadExtrasAsync(int companyId, string driver, System.DateTime day, string loadReference, object userState) {
            if ((this.onBeginFetchDriverLoadByDriverWithLoadExtrasDelegate == null)) {
                this.onBeginFetchDriverLoadByDriverWithLoadExtrasDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchDriverLoadByDriverWithLoadExtras);
            }
            if ((this.onEndFetchDriverLoadByDriverWithLoadExtrasDelegate == null)) {
                this.onEndFetchDriverLoadByDriverWithLoadExtrasDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchDriverLoadByDriverWithLoadExtras);
            }
            if ((this.onFetchDriverLoadByDriverWithLoadExtrasCompletedDelegate == null)) {
                this.onFetchDriverLoadByDriverWithLoadExtrasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverLoadByDriverWithLoadExtrasCompleted);
            }
            // The order must match OnBeginFetchDriverLoadByDriverWithLoadExtras: company id,
            // driver, day, load reference.
            base.InvokeAsync(this.onBeginFetchDriverLoadByDriverWithLoadExtrasDelegate, new object[] {
                        companyId,
                        driver,
                        day,
                        loadReference}, this.onEndFetchDriverLoadByDriverWithLoadExtrasDelegate, this.onFetchDriverLoadByDriverWithLoadExtrasCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchStatusChangeHistoryForStage(string stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusChangeHistoryForStage(stageId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchStatusChangeHistoryForStage(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusChangeHistoryForStage(result);
        }

        /// <summary>
        /// The array has one slot. The stage id is read from index 0, as placed by
        /// FetchStatusChangeHistoryForStageAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStatusChangeHistoryForStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string stageId = ((string)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchStatusChangeHistoryForStage(stageId, callback, asyncState);
        }

        private object[] OnEndFetchStatusChangeHistoryForStage(System.IAsyncResult result) {
            string resultXml = ((IJobDataService)(this)).EndFetchStatusChangeHistoryForStage(result);
            return new object[] {
                    resultXml};
        }

        private void OnFetchStatusChangeHistoryForStageCompleted(object state) {
            if ((this.FetchStatusChangeHistoryForStageCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusChangeHistoryForStageCompleted(this, new FetchStatusChangeHistoryForStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchStatusChangeHistoryForStageAsync(string stageId) {
            this.FetchStatusChangeHistoryForStageAsync(stageId, null);
        }

        /// <remarks/>
        public void FetchStatusChangeHistoryForStageAsync(string stageId, object userState) {
            if ((this.onBeginFetchStatusChangeHistoryForStageDelegate == null)) {
                this.onBeginFetchStatusChangeHistoryForStageDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchStatusChangeHistoryForStage);
            }
            if ((this.onEndFetchStatusChangeHistoryForStageDelegate == null)) {
                this.onEndFetchStatusChangeHistoryForStageDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchStatusChangeHistoryForStage);
            }
            if ((this.onFetchStatusChangeHistoryForStageCompletedDelegate == null)) {
                this.onFetchStatusChangeHistoryForStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusChangeHistoryForStageCompleted);
            }
            // Single-element array. Index 0 is the stage id.
            base.InvokeAsync(this.onBeginFetchStatusChangeHistoryForStageDelegate, new object[] {
                        stageId}, this.onEndFetchStatusChangeHistoryForStageDelegate, this.onFetchStatusChangeHistoryForStageCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchStageProgressHistoryCollection(int companyId, string jobStageGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStageProgressHistoryCollection(companyId, jobStageGuid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchStageProgressHistoryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchStageProgressHistoryCollection(result);
        }

        /// <summary>
        /// Index 0 is the int company id and index 1 the stage guid as a string. Because the types
        /// differ, a swap here throws InvalidCastException instead of passing silently.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStageProgressHistoryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobStageGuid = ((string)(inValues[1]));
            return ((IJobDataService)(this)).BeginFetchStageProgressHistoryCollection(companyId, jobStageGuid, callback, asyncState);
        }

        private object[] OnEndFetchStageProgressHistoryCollection(System.IAsyncResult result) {
            string resultXml = ((IJobDataService)(this)).EndFetchStageProgressHistoryCollection(result);
            return new object[] {
                    resultXml};
        }

        private void OnFetchStageProgressHistoryCollectionCompleted(object state) {
            if ((this.FetchStageProgressHistoryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStageProgressHistoryCollectionCompleted(this, new FetchStageProgressHistoryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchStageProgressHistoryCollectionAsync(int companyId, string jobStageGuid) {
            this.FetchStageProgressHistoryCollectionAsync(companyId, jobStageGuid, null);
        }

        /// <remarks/>
        public void FetchStageProgressHistoryCollectionAsync(int companyId, string jobStageGuid, object userState) {
            if ((this.onBeginFetchStageProgressHistoryCollectionDelegate == null)) {
                this.onBeginFetchStageProgressHistoryCollectionDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchStageProgressHistoryCollection);
            }
            if ((this.onEndFetchStageProgressHistoryCollectionDelegate == null)) {
                this.onEndFetchStageProgressHistoryCollectionDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchStageProgressHistoryCollection);
            }
            if ((this.onFetchStageProgressHistoryCollectionCompletedDelegate == null)) {
                this.onFetchStageProgressHistoryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStageProgressHistoryCollectionCompleted);
            }
            // The order must match OnBeginFetchStageProgressHistoryCollection: company id first,
            // then the job stage guid.
            base.InvokeAsync(this.onBeginFetchStageProgressHistoryCollectionDelegate, new object[] {
                        companyId,
                        jobStageGuid}, this.onEndFetchStageProgressHistoryCollectionDelegate, this.onFetchStageProgressHistoryCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchSicCode(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSicCode(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchSicCode(System.IAsyncResult result) {
            return base.Channel.EndFetchSicCode(result);
        }

        private System.IAsyncResult OnBeginFetchSicCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchSicCode(companyId, callback, asyncState);
        }

        /// <summary>
        /// The local is named outputJson, but only its string type is relied on. The value is
        /// passed through without being parsed.
        /// </summary>
        private object[] OnEndFetchSicCode(System.IAsyncResult result) {
            string outputJson = ((IJobDataService)(this)).EndFetchSicCode(result);
            return new object[] {
                    outputJson};
        }

        private void OnFetchSicCodeCompleted(object state) {
            if ((this.FetchSicCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSicCodeCompleted(this, new FetchSicCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchSicCodeAsync(int companyId) {
            this.FetchSicCodeAsync(companyId, null);
        }

        /// <remarks/>
        public void FetchSicCodeAsync(int companyId, object userState) {
            if ((this.onBeginFetchSicCodeDelegate == null)) {
                this.onBeginFetchSicCodeDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchSicCode);
            }
            if ((this.onEndFetchSicCodeDelegate == null)) {
                this.onEndFetchSicCodeDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchSicCode);
            }
            if ((this.onFetchSicCodeCompletedDelegate == null)) {
                this.onFetchSicCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSicCodeCompleted);
            }
            // The company id is the only argument and sits at index 0.
            base.InvokeAsync(this.onBeginFetchSicCodeDelegate, new object[] {
                        companyId}, this.onEndFetchSicCodeDelegate, this.onFetchSicCodeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchUsualPaymentType(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsualPaymentType(companyId, callback, asyncState);
        }

        /// <summary>
        /// Unlike the other operations in this file, End returns an int, not a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IJobDataService.EndFetchUsualPaymentType(System.IAsyncResult result) {
            return base.Channel.EndFetchUsualPaymentType(result);
        }

        private System.IAsyncResult OnBeginFetchUsualPaymentType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchUsualPaymentType(companyId, callback, asyncState);
        }

        /// <summary>
        /// The int result is boxed into the array. Whatever later reads e.Results[0] must unbox it
        /// as int, not as long or as a string.
        /// </summary>
        private object[] OnEndFetchUsualPaymentType(System.IAsyncResult result) {
            // The name outputJson does not match the type: this holds an int.
            int outputJson = ((IJobDataService)(this)).EndFetchUsualPaymentType(result);
            return new object[] {
                    outputJson};
        }

        private void OnFetchUsualPaymentTypeCompleted(object state) {
            if ((this.FetchUsualPaymentTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsualPaymentTypeCompleted(this, new FetchUsualPaymentTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchUsualPaymentTypeAsync(int companyId) {
            this.FetchUsualPaymentTypeAsync(companyId, null);
        }

        /// <remarks/>
        public void FetchUsualPaymentTypeAsync(int companyId, object userState) {
            if ((this.onBeginFetchUsualPaymentTypeDelegate == null)) {
                this.onBeginFetchUsualPaymentTypeDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchUsualPaymentType);
            }
            if ((this.onEndFetchUsualPaymentTypeDelegate == null)) {
                this.onEndFetchUsualPaymentTypeDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchUsualPaymentType);
            }
            if ((this.onFetchUsualPaymentTypeCompletedDelegate == null)) {
                this.onFetchUsualPaymentTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsualPaymentTypeCompleted);
            }
            // The company id is the only argument and sits at index 0.
            base.InvokeAsync(this.onBeginFetchUsualPaymentTypeDelegate, new object[] {
                        companyId}, this.onEndFetchUsualPaymentTypeDelegate, this.onFetchUsualPaymentTypeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchQuestionnaires(Pelratia.AdvancedServices.Questionnaires.QuestionnairesSearchParameters parameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaires(parameters, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchQuestionnaires(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaires(result);
        }

        private System.IAsyncResult OnBeginFetchQuestionnaires(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The parameters object is the sole argument. The cast is to its exact type, so a
            // different type stored at index 0 would throw InvalidCastException.
            Pelratia.AdvancedServices.Questionnaires.QuestionnairesSearchParameters parameters = ((Pelratia.AdvancedServices.Questionnaires.QuestionnairesSearchParameters)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchQuestionnaires(parameters, callback, asyncState);
        }

        private object[] OnEndFetchQuestionnaires(System.IAsyncResult result) {
            string outputCollection = ((IJobDataService)(this)).EndFetchQuestionnaires(result);
            return new object[] {
                    outputCollection};
        }

        /// <summary>
        /// The event is raised even when the service call failed. In that case e.Error is set, and
        /// the result should not be read.
        /// </summary>
        private void OnFetchQuestionnairesCompleted(object state) {
            if ((this.FetchQuestionnairesCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnairesCompleted(this, new FetchQuestionnairesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchQuestionnairesAsync(Pelratia.AdvancedServices.Questionnaires.QuestionnairesSearchParameters parameters) {
            this.FetchQuestionnairesAsync(parameters, null);
        }

        /// <remarks/>
        public void FetchQuestionnairesAsync(Pelratia.AdvancedServices.Questionnaires.QuestionnairesSearchParameters parameters, object userState) {
            if ((this.onBeginFetchQuestionnairesDelegate == null)) {
                this.onBeginFetchQuestionnairesDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaires);
            }
            if ((this.onEndFetchQuestionnairesDelegate == null)) {
                this.onEndFetchQuestionnairesDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaires);
            }
            if ((this.onFetchQuestionnairesCompletedDelegate == null)) {
                this.onFetchQuestionnairesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnairesCompleted);
            }
            // parameters is passed as given. A null here is not checked on this side and goes to
            // the channel as is.
            base.InvokeAsync(this.onBeginFetchQuestionnairesDelegate, new object[] {
                        parameters}, this.onEndFetchQuestionnairesDelegate, this.onFetchQuestionnairesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchCalendar(int companyId, int year, int calendarEventType, long typeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCalendar(companyId, year, calendarEventType, typeId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchCalendar(System.IAsyncResult result) {
            return base.Channel.EndFetchCalendar(result);
        }

        private System.IAsyncResult OnBeginFetchCalendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // year and calendarEventType are both int at indexes 1 and 2. Swapping them raises no
            // error; for example, year 2 and type 2024 would be sent.
            int companyId = ((int)(inValues[0]));
            int year = ((int)(inValues[1]));
            int calendarEventType = ((int)(inValues[2]));
            // typeId is unboxed as long. It arrives boxed as long because FetchCalendarAsync takes
            // a long parameter. A boxed int here would throw InvalidCastException, even though int
            // converts to long elsewhere.
            long typeId = ((long)(inValues[3]));
            return ((IJobDataService)(this)).BeginFetchCalendar(companyId, year, calendarEventType, typeId, callback, asyncState);
        }

        private object[] OnEndFetchCalendar(System.IAsyncResult result) {
            // The string is returned unparsed as the single element of e.Results.
            string outputCollection= ((IJobDataService)(this)).EndFetchCalendar(result);
            return new object[] {
                    outputCollection};
        }

        private void OnFetchCalendarCompleted(object state) {
            if ((this.FetchCalendarCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCalendarCompleted(this, new FetchCalendarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchCalendarAsync(int companyId, int year, int calendarEventType, long typeId) {
            // Short overload: same as the full one with a null userState.
            this.FetchCalendarAsync(companyId, year, calendarEventType, typeId, null);
        }

        /// <remarks/>
        public void FetchCalendarAsync(int companyId, int year, int calendarEventType, long typeId, object userState) {
            if ((this.onBeginFetchCalendarDelegate == null)) {
                this.onBeginFetchCalendarDelegate = new System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate(this.OnBeginFetchCalendar);
            }
            if ((this.onEndFetchCalendarDelegate == null)) {
                this.onEndFetchCalendarDelegate = new System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate(this.OnEndFetchCalendar);
            }
            if ((this.onFetchCalendarCompletedDelegate == null)) {
                this.onFetchCalendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCalendarCompleted);
            }
            // The order must match OnBeginFetchCalendar: company id, year, event type, type id.
            // For example, {42, 2024, 3, 10L} reads back as companyId 42, year 2024,
            // calendarEventType 3, typeId 10.
            base.InvokeAsync(this.onBeginFetchCalendarDelegate, new object[] {
                        companyId,
                        year,
                        calendarEventType,
                        typeId}, this.onEndFetchCalendarDelegate, this.onFetchCalendarCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
