#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// EditorBrowsableState.Advanced hides this member from IntelliSense under default
        /// settings, which leaves the event-based Async methods as the visible entry point. End
        /// must receive the IAsyncResult returned by the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPerformaceIndicatorMaskCollection(System.IAsyncResult result) {
            // The channel's End rethrows any fault or transport error raised by the call.
            return base.Channel.EndFetchPerformaceIndicatorMaskCollection(result);
        }

        private System.IAsyncResult OnBeginFetchPerformaceIndicatorMaskCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // An explicit interface implementation can only be reached through the interface type,
            // so the cast is needed to get to the forwarding method above.
            return ((ISecureDataService)(this)).BeginFetchPerformaceIndicatorMaskCollection(companyId, callback, asyncState);
        }

        private object[] OnEndFetchPerformaceIndicatorMaskCollection(System.IAsyncResult result) {
            // This runs in InvokeAsync's end step. An exception thrown by End, such as a fault or
            // a communication error, is captured by ClientBase and surfaces as e.Error in the
            // completed handler, not at the caller of the Async method.
            string retVal = ((ISecureDataService)(this)).EndFetchPerformaceIndicatorMaskCollection(result);
            // The single slot holds the returned string and arrives as e.Results in
            // OnFetchPerformaceIndicatorMaskCollectionCompleted. Keep the string at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback to the synchronization context captured when the call
        /// started, so on a UI thread the handler runs on that thread. With no subscriber, both the
        /// result and any error held in e.Error are dropped without being rethrown.
        /// </summary>
        private void OnFetchPerformaceIndicatorMaskCollectionCompleted(object state) {
            if ((this.FetchPerformaceIndicatorMaskCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPerformaceIndicatorMaskCollectionCompleted(this, new FetchPerformaceIndicatorMaskCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// userState is null here, so a handler cannot use e.UserState to tell overlapping calls
        /// apart. Use the other overload when several calls run at once.
        /// </summary>
        public void FetchPerformaceIndicatorMaskCollectionAsync(int companyId) {
            this.FetchPerformaceIndicatorMaskCollectionAsync(companyId, null);
        }
        
        public void FetchPerformaceIndicatorMaskCollectionAsync(int companyId, object userState) {
            // The three delegates are created on first use and reused by later calls on this
            // client. They hold no per-call data, since arguments travel in inValues and
            // userState, so overlapping calls can share them.
            if ((this.onBeginFetchPerformaceIndicatorMaskCollectionDelegate == null)) {
                this.onBeginFetchPerformaceIndicatorMaskCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPerformaceIndicatorMaskCollection);
            }
            if ((this.onEndFetchPerformaceIndicatorMaskCollectionDelegate == null)) {
                this.onEndFetchPerformaceIndicatorMaskCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPerformaceIndicatorMaskCollection);
            }
            if ((this.onFetchPerformaceIndicatorMaskCollectionCompletedDelegate == null)) {
                this.onFetchPerformaceIndicatorMaskCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPerformaceIndicatorMaskCollectionCompleted);
            }
            // InvokeAsync calls the begin delegate with this array as inValues, runs the end
            // delegate when the call finishes, then posts the completion delegate. This method
            // returns before the call completes, so the outcome is only available through
            // FetchPerformaceIndicatorMaskCollectionCompleted.
            base.InvokeAsync(this.onBeginFetchPerformaceIndicatorMaskCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPerformaceIndicatorMaskCollectionDelegate, this.onFetchPerformaceIndicatorMaskCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// This forwards straight to the channel. Any timeout or fault shows up in End, not here,
        /// unless the channel fails to start the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMatrixComponentCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMatrixComponentCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMatrixComponentCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMatrixComponentCollection(result);
        }
        
        /// <summary>
        /// companyId is the only slot, at index 0. It must be boxed as int, or this cast throws.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMatrixComponentCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchMatrixComponentCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string sits at index 0 and reaches
        /// FetchMatrixComponentCollectionCompletedEventArgs as e.Results.
        /// </summary>
        private object[] OnEndFetchMatrixComponentCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMatrixComponentCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMatrixComponentCollectionCompleted(object state) {
            if ((this.FetchMatrixComponentCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMatrixComponentCollectionCompleted(this, new FetchMatrixComponentCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchMatrixComponentCollectionAsync(int companyId) {
            this.FetchMatrixComponentCollectionAsync(companyId, null);
        }
        
        public void FetchMatrixComponentCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchMatrixComponentCollectionDelegate == null)) {
                this.onBeginFetchMatrixComponentCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMatrixComponentCollection);
            }
            if ((this.onEndFetchMatrixComponentCollectionDelegate == null)) {
                this.onEndFetchMatrixComponentCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchMatrixComponentCollection);
            }
            if ((this.onFetchMatrixComponentCollectionCompletedDelegate == null)) {
                this.onFetchMatrixComponentCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMatrixComponentCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMatrixComponentCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchMatrixComponentCollectionDelegate, this.onFetchMatrixComponentCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards to the channel. Neither id is checked on the client side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchNews(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNews(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchNews(System.IAsyncResult result) {
            return base.Channel.EndFetchNews(result);
        }
        
        /// <summary>
        /// inValues is the array built in FetchNewsAsync, in the same order: companyId at 0, id at
        /// 1. Swapping the order on either side either passes the values to the wrong parameters or
        /// fails in the casts below.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNews(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // An unboxing cast must name the exact boxed type. id arrives boxed as long only
            // because FetchNewsAsync declares it long. A boxed int in this slot would throw
            // InvalidCastException here rather than widen, so a parameter type changed on one side
            // must be changed on the other.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchNews(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The single slot holds the fetched string for FetchNewsCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchNews(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchNews(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchNewsCompleted(object state) {
            // With no subscriber the fetched string is discarded.
            if ((this.FetchNewsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNewsCompleted(this, new FetchNewsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchNewsAsync(int companyId, long id) {
            this.FetchNewsAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Both ids are boxed into the array in the order OnBeginFetchNews reads them back:
        /// companyId first, then id as long.
        /// </summary>
        public void FetchNewsAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchNewsDelegate == null)) {
                this.onBeginFetchNewsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchNews);
            }
            if ((this.onEndFetchNewsDelegate == null)) {
                this.onEndFetchNewsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchNews);
            }
            if ((this.onFetchNewsCompletedDelegate == null)) {
                this.onFetchNewsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNewsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchNewsDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchNewsDelegate, this.onFetchNewsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards to the channel. A null instance is passed on as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveNews(int companyId, Pelratia.AdvancedServices.Settings.News instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveNews(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveNews(System.IAsyncResult result) {
            return base.Channel.EndSaveNews(result);
        }
        
        /// <summary>
        /// The slots follow the array built in SaveNewsAsync: companyId at 0, the News instance at
        /// 1. A null instance passes the reference cast and reaches the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveNews(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.News instance = ((Pelratia.AdvancedServices.Settings.News)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveNews(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by EndSaveNews sits at index 0 and reaches
        /// SaveNewsCompletedEventArgs through e.Results.
        /// </summary>
        private object[] OnEndSaveNews(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveNews(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveNewsCompleted(object state) {
            // With no subscriber the save result and any error are discarded. The caller of
            // SaveNewsAsync is not told.
            if ((this.SaveNewsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveNewsCompleted(this, new SaveNewsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveNewsAsync(int companyId, Pelratia.AdvancedServices.Settings.News instance) {
            this.SaveNewsAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The instance is put in the array by reference. It is only read when OnBeginSaveNews
        /// hands it to the channel.
        /// </summary>
        public void SaveNewsAsync(int companyId, Pelratia.AdvancedServices.Settings.News instance, object userState) {
            if ((this.onBeginSaveNewsDelegate == null)) {
                this.onBeginSaveNewsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveNews);
            }
            if ((this.onEndSaveNewsDelegate == null)) {
                this.onEndSaveNewsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveNews);
            }
            if ((this.onSaveNewsCompletedDelegate == null)) {
                this.onSaveNewsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveNewsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveNewsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveNewsDelegate, this.onSaveNewsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteNews(int companyId, Pelratia.AdvancedServices.Settings.News instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteNews(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteNews(System.IAsyncResult result) {
            base.Channel.EndDeleteNews(result);
        }
        
        private System.IAsyncResult OnBeginDeleteNews(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.News instance = ((Pelratia.AdvancedServices.Settings.News)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteNews(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// EndDeleteNews has no return value, so null stands for "no results".
        /// OnDeleteNewsCompleted never reads e.Results and builds plain AsyncCompletedEventArgs
        /// instead, so this null is never dereferenced. If the operation ever gains a return value,
        /// this method and the completed handler have to change together.
        /// </summary>
        private object[] OnEndDeleteNews(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteNews(result);
            return null;
        }
        
        private void OnDeleteNewsCompleted(object state) {
            // With no subscriber, a failed delete goes unnoticed.
            if ((this.DeleteNewsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Delete returns nothing, so the event carries only Error, Cancelled and
                // UserState. Handlers learn of success only when e.Error is null and e.Cancelled
                // is false.
                this.DeleteNewsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteNewsAsync(int companyId, Pelratia.AdvancedServices.Settings.News instance) {
            this.DeleteNewsAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The same News type is used for delete as for save, and the whole instance is sent, not
        /// only an id.
        /// </summary>
        public void DeleteNewsAsync(int companyId, Pelratia.AdvancedServices.Settings.News instance, object userState) {
            if ((this.onBeginDeleteNewsDelegate == null)) {
                this.onBeginDeleteNewsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteNews);
            }
            if ((this.onEndDeleteNewsDelegate == null)) {
                this.onEndDeleteNewsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteNews);
            }
            if ((this.onDeleteNewsCompletedDelegate == null)) {
                this.onDeleteNewsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteNewsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteNewsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteNewsDelegate, this.onDeleteNewsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchNewsEditableCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNewsEditableCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchNewsEditableCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchNewsEditableCollection(result);
        }
        
        /// <summary>
        /// companyId is the only slot, at index 0, boxed as int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNewsEditableCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchNewsEditableCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Index 0 carries the collection string into
        /// FetchNewsEditableCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchNewsEditableCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchNewsEditableCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchNewsEditableCollectionCompleted(object state) {
            if ((this.FetchNewsEditableCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNewsEditableCollectionCompleted(this, new FetchNewsEditableCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchNewsEditableCollectionAsync(int companyId) {
            this.FetchNewsEditableCollectionAsync(companyId, null);
        }
        
        public void FetchNewsEditableCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchNewsEditableCollectionDelegate == null)) {
                this.onBeginFetchNewsEditableCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchNewsEditableCollection);
            }
            if ((this.onEndFetchNewsEditableCollectionDelegate == null)) {
                this.onEndFetchNewsEditableCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchNewsEditableCollection);
            }
            if ((this.onFetchNewsEditableCollectionCompletedDelegate == null)) {
                this.onFetchNewsEditableCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNewsEditableCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchNewsEditableCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchNewsEditableCollectionDelegate, this.onFetchNewsEditableCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// All three arguments are passed to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchNewsDisplayCollection(int companyId, int creatorId, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNewsDisplayCollection(companyId, creatorId, forDay, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchNewsDisplayCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchNewsDisplayCollection(result);
        }
        
        /// <summary>
        /// The slots follow the array built in FetchNewsDisplayCollectionAsync: companyId at 0,
        /// creatorId at 1, forDay at 2. companyId and creatorId are both int, so swapping them
        /// raises no cast error and just sends the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNewsDisplayCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            System.DateTime forDay = ((System.DateTime)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchNewsDisplayCollection(companyId, creatorId, forDay, callback, asyncState);
        }
        
        /// <summary>
        /// As in the other fetch operations, the result string goes at index 0 of e.Results.
        /// </summary>
        private object[] OnEndFetchNewsDisplayCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchNewsDisplayCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchNewsDisplayCollectionCompleted(object state) {
            if ((this.FetchNewsDisplayCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNewsDisplayCollectionCompleted(this, new FetchNewsDisplayCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchNewsDisplayCollectionAsync(int companyId, int creatorId, System.DateTime forDay) {
            this.FetchNewsDisplayCollectionAsync(companyId, creatorId, forDay, null);
        }
        
        /// <summary>
        /// forDay is boxed as given and unboxed unchanged in OnBeginFetchNewsDisplayCollection. Its
        /// Kind is not adjusted here.
        /// </summary>
        public void FetchNewsDisplayCollectionAsync(int companyId, int creatorId, System.DateTime forDay, object userState) {
            if ((this.onBeginFetchNewsDisplayCollectionDelegate == null)) {
                this.onBeginFetchNewsDisplayCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchNewsDisplayCollection);
            }
            if ((this.onEndFetchNewsDisplayCollectionDelegate == null)) {
                this.onEndFetchNewsDisplayCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchNewsDisplayCollection);
            }
            if ((this.onFetchNewsDisplayCollectionCompletedDelegate == null)) {
                this.onFetchNewsDisplayCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNewsDisplayCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchNewsDisplayCollectionDelegate, new object[] {
                        companyId,
                        creatorId,
                        forDay}, this.onEndFetchNewsDisplayCollectionDelegate, this.onFetchNewsDisplayCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTimedReport(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimedReport(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTimedReport(System.IAsyncResult result) {
            return base.Channel.EndFetchTimedReport(result);
        }
        
        /// <summary>
        /// The slots follow the array built in FetchTimedReportAsync: companyId at 0, id boxed as
        /// long at 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTimedReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchTimedReport(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchTimedReport(System.IAsyncResult result) {
            // The returned string sits at index 0 for FetchTimedReportCompletedEventArgs.
            string retVal = ((ISecureDataService)(this)).EndFetchTimedReport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTimedReportCompleted(object state) {
            if ((this.FetchTimedReportCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimedReportCompleted(this, new FetchTimedReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchTimedReportAsync(int companyId, long id) {
            this.FetchTimedReportAsync(companyId, id, null);
        }
        
        public void FetchTimedReportAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchTimedReportDelegate == null)) {
                this.onBeginFetchTimedReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTimedReport);
            }
            if ((this.onEndFetchTimedReportDelegate == null)) {
                this.onEndFetchTimedReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTimedReport);
            }
            if ((this.onFetchTimedReportCompletedDelegate == null)) {
                this.onFetchTimedReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimedReportCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTimedReportDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchTimedReportDelegate, this.onFetchTimedReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards to the channel. The instance is passed as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveTimedReport(int companyId, Pelratia.AdvancedServices.Settings.TimedReport instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTimedReport(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveTimedReport(System.IAsyncResult result) {
            return base.Channel.EndSaveTimedReport(result);
        }
        
        private System.IAsyncResult OnBeginSaveTimedReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.TimedReport instance = ((Pelratia.AdvancedServices.Settings.TimedReport)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveTimedReport(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The saved report's string result sits at index 0 and reaches
        /// SaveTimedReportCompletedEventArgs through e.Results.
        /// </summary>
        private object[] OnEndSaveTimedReport(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveTimedReport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTimedReportCompleted(object state) {
            // With no subscriber the save result and any error are dropped.
            if ((this.SaveTimedReportCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTimedReportCompleted(this, new SaveTimedReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveTimedReportAsync(int companyId, Pelratia.AdvancedServices.Settings.TimedReport instance) {
            this.SaveTimedReportAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The slot order here (companyId, instance) must match the reads in
        /// OnBeginSaveTimedReport.
        /// </summary>
        public void SaveTimedReportAsync(int companyId, Pelratia.AdvancedServices.Settings.TimedReport instance, object userState) {
            if ((this.onBeginSaveTimedReportDelegate == null)) {
                this.onBeginSaveTimedReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveTimedReport);
            }
            if ((this.onEndSaveTimedReportDelegate == null)) {
                this.onEndSaveTimedReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveTimedReport);
            }
            if ((this.onSaveTimedReportCompletedDelegate == null)) {
                this.onSaveTimedReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTimedReportCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTimedReportDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveTimedReportDelegate, this.onSaveTimedReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards the instance to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteTimedReport(int companyId, Pelratia.AdvancedServices.Settings.TimedReport instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTimedReport(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteTimedReport(System.IAsyncResult result) {
            base.Channel.EndDeleteTimedReport(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTimedReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.TimedReport instance = ((Pelratia.AdvancedServices.Settings.TimedReport)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteTimedReport(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// As with OnEndDeleteNews, null means "no results". OnDeleteTimedReportCompleted ignores
        /// e.Results, so nothing reads it.
        /// </summary>
        private object[] OnEndDeleteTimedReport(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteTimedReport(result);
            return null;
        }
        
        private void OnDeleteTimedReportCompleted(object state) {
            // With no subscriber, a failed delete goes unnoticed.
            if ((this.DeleteTimedReportCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // As with DeleteNews, there is no result to pass on; success shows only as a null
                // e.Error with e.Cancelled false.
                this.DeleteTimedReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteTimedReportAsync(int companyId, Pelratia.AdvancedServices.Settings.TimedReport instance) {
            this.DeleteTimedReportAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The whole TimedReport instance is sent for deletion, in the order companyId, instance
        /// that OnBeginDeleteTimedReport reads back.
        /// </summary>
        public void DeleteTimedReportAsync(int companyId, Pelratia.AdvancedServices.Settings.TimedReport instance, object userState) {
            if ((this.onBeginDeleteTimedReportDelegate == null)) {
                this.onBeginDeleteTimedReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteTimedReport);
            }
            if ((this.onEndDeleteTimedReportDelegate == null)) {
                this.onEndDeleteTimedReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteTimedReport);
            }
            if ((this.onDeleteTimedReportCompletedDelegate == null)) {
                this.onDeleteTimedReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimedReportCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTimedReportDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteTimedReportDelegate, this.onDeleteTimedReportCompletedDelegate, userState);
        }

        /// <summary>
        /// This forwards to the channel. The result comes back only through
        /// EndFetchTimedReportCollection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTimedReportCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimedReportCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTimedReportCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTimedReportCollection(result);
        }
        
        /// <summary>
        /// companyId is the only slot, at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTimedReportCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTimedReportCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Index 0 carries the returned string, matching the other fetch operations.
        /// </summary>
        private object[] OnEndFetchTimedReportCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTimedReportCollection(result);
            return new object[] {
                    retVal};
        }
    }
}

#pragma warning restore 1591
