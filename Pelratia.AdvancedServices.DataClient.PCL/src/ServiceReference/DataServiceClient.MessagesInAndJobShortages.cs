namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
        public void FetchJobStageDetailAsync(string jobId, object userState) {
            // Each delegate is created on the first call and reused after that, so the field is
            // never null again for this client instance. The check is not locked, so two threads
            // starting at once may each create an equivalent delegate, and the later assignment
            // replaces the earlier one.
            if ((this.onBeginFetchJobStageDetailDelegate == null)) {
                this.onBeginFetchJobStageDetailDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchJobStageDetail);
            }
            if ((this.onEndFetchJobStageDetailDelegate == null)) {
                this.onEndFetchJobStageDetailDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchJobStageDetail);
            }
            if ((this.onFetchJobStageDetailCompletedDelegate == null)) {
                this.onFetchJobStageDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStageDetailCompleted);
            }
            // InvokeAsync runs the begin delegate, calls the end delegate when the call finishes,
            // and then posts the completed callback through the synchronization context captured
            // here. That way the Completed event is raised on the thread that started the call,
            // not on the thread that finished the reply. The object array is the only route by
            // which the arguments reach OnBeginFetchJobStageDetail, which reads them back by
            // position.
            base.InvokeAsync(this.onBeginFetchJobStageDetailDelegate, new object[] {
                        jobId}, this.onEndFetchJobStageDetailDelegate, this.onFetchJobStageDetailCompletedDelegate, userState);
        }

        /// <summary>
        /// Advanced browsability keeps these begin/end members out of IntelliSense so callers use
        /// the Async methods and Completed events instead. The members can still be called through
        /// the IDataService interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveMessageIn(Pelratia.AdvancedServices.Jobs.MessagesIn messagesIn, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState are passed through unchanged, so an APM caller gets its own
            // state back from the returned IAsyncResult.
            return base.Channel.BeginSaveMessageIn(messagesIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveMessageIn(System.IAsyncResult result) {
            base.Channel.EndSaveMessageIn(result);
        }
        
        private System.IAsyncResult OnBeginSaveMessageIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.MessagesIn messagesIn = ((Pelratia.AdvancedServices.Jobs.MessagesIn)(inValues[0]));
            // BeginSaveMessageIn is an explicit interface implementation, so it can only be
            // reached through an IDataService reference. The cast routes the call through the
            // member that forwards to the channel.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveMessageIn(messagesIn, callback, asyncState);
        }
        
        /// <summary>
        /// For a void operation there is nothing to return, so e.Results is null in
        /// OnSaveMessageInCompleted. That is harmless because the plain AsyncCompletedEventArgs
        /// built there never reads Results.
        /// </summary>
        private object[] OnEndSaveMessageIn(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveMessageIn(result);
            return null;
        }
        
        private void OnSaveMessageInCompleted(object state) {
            // When the service call fails, the exception from EndSaveMessageIn is not thrown to
            // the caller. It arrives here as e.Error, so handlers must check Error before treating
            // the save as done.
            if ((this.SaveMessageInCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMessageInCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState. If several saves are outstanding at the same
        /// time, their Completed events cannot then be told apart by UserState.
        /// </summary>
        public void SaveMessageInAsync(Pelratia.AdvancedServices.Jobs.MessagesIn messagesIn) {
            this.SaveMessageInAsync(messagesIn, null);
        }
        
        /// <summary>
        /// userState is handed back as UserState on the Completed event args. Use it to match each
        /// completion to its call when several are in flight on the same client.
        /// </summary>
        public void SaveMessageInAsync(Pelratia.AdvancedServices.Jobs.MessagesIn messagesIn, object userState) {
            if ((this.onBeginSaveMessageInDelegate == null)) {
                this.onBeginSaveMessageInDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveMessageIn);
            }
            if ((this.onEndSaveMessageInDelegate == null)) {
                this.onEndSaveMessageInDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveMessageIn);
            }
            if ((this.onSaveMessageInCompletedDelegate == null)) {
                this.onSaveMessageInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMessageInCompleted);
            }
            // The collection is not copied here. The array holds the caller's reference to the
            // MessagesIn object.
            base.InvokeAsync(this.onBeginSaveMessageInDelegate, new object[] {
                        messagesIn}, this.onEndSaveMessageInDelegate, this.onSaveMessageInCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveMessageInCollection(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMessageInCollection(messageInCollectionToSave, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveMessageInCollection(System.IAsyncResult result) {
            base.Channel.EndSaveMessageInCollection(result);
        }
        
        private System.IAsyncResult OnBeginSaveMessageInCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn>)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveMessageInCollection(messageInCollectionToSave, callback, asyncState);
        }
        
        /// <summary>
        /// Returning null is expected for a void operation, because the completed args for this
        /// save do not read Results.
        /// </summary>
        private object[] OnEndSaveMessageInCollection(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveMessageInCollection(result);
            return null;
        }
        
        /// <summary>
        /// Errors from EndSaveMessageInCollection reach here as e.Error rather than being thrown.
        /// Without a subscriber they are discarded.
        /// </summary>
        private void OnSaveMessageInCollectionCompleted(object state) {
            if ((this.SaveMessageInCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMessageInCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMessageInCollectionAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave) {
            this.SaveMessageInCollectionAsync(messageInCollectionToSave, null);
        }
        
        /// <summary>
        /// Like the single-item save, this reports only success or failure. The Completed event
        /// carries no result data, just Error, Cancelled and UserState.
        /// </summary>
        public void SaveMessageInCollectionAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave, object userState) {
            if ((this.onBeginSaveMessageInCollectionDelegate == null)) {
                this.onBeginSaveMessageInCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveMessageInCollection);
            }
            if ((this.onEndSaveMessageInCollectionDelegate == null)) {
                this.onEndSaveMessageInCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveMessageInCollection);
            }
            if ((this.onSaveMessageInCollectionCompletedDelegate == null)) {
                this.onSaveMessageInCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMessageInCollectionCompleted);
            }
            // The array holds a reference to the caller's ObservableCollection, not a copy of it.
            base.InvokeAsync(this.onBeginSaveMessageInCollectionDelegate, new object[] {
                        messageInCollectionToSave}, this.onEndSaveMessageInCollectionDelegate, this.onSaveMessageInCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchMessagesIn(string stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessagesIn(stageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchMessagesIn(System.IAsyncResult result) {
            return base.Channel.EndFetchMessagesIn(result);
        }
        
        private System.IAsyncResult OnBeginFetchMessagesIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string stageId = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchMessagesIn(stageId, callback, asyncState);
        }
        
        /// <summary>
        /// The single string goes into a one-element array, and that array becomes e.Results.
        /// FetchMessagesInCompletedEventArgs is built from it in OnFetchMessagesInCompleted.
        /// </summary>
        private object[] OnEndFetchMessagesIn(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchMessagesIn(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMessagesInCompleted(object state) {
            // With no subscriber at the moment the call completes, the fetched string and any
            // error are dropped. A failed call that has no handler leaves no trace.
            if ((this.FetchMessagesInCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs that ClientBase builds around
                // the result of OnEndFetchMessagesIn. That holds as long as this method is only
                // handed to InvokeAsync as the completed callback.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessagesInCompleted(this, new FetchMessagesInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState, so concurrent fetches for different stages are
        /// distinguished only by what the handler gets in Results.
        /// </summary>
        public void FetchMessagesInAsync(string stageId) {
            this.FetchMessagesInAsync(stageId, null);
        }
        
        /// <summary>
        /// The stage's data comes back as a single string through FetchMessagesInCompleted, not as
        /// typed objects.
        /// </summary>
        public void FetchMessagesInAsync(string stageId, object userState) {
            if ((this.onBeginFetchMessagesInDelegate == null)) {
                this.onBeginFetchMessagesInDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchMessagesIn);
            }
            if ((this.onEndFetchMessagesInDelegate == null)) {
                this.onEndFetchMessagesInDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchMessagesIn);
            }
            if ((this.onFetchMessagesInCompletedDelegate == null)) {
                this.onFetchMessagesInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessagesInCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMessagesInDelegate, new object[] {
                        stageId}, this.onEndFetchMessagesInDelegate, this.onFetchMessagesInCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchMessagesInByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessagesInByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchMessagesInByLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchMessagesInByLoad(result);
        }
        
        private System.IAsyncResult OnBeginFetchMessagesInByLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing with (int) needs exactly a boxed int. A boxed long or short placed in the
            // array would throw here, not convert.
            int companyId = ((int)(inValues[0]));
            string loadId = ((string)(inValues[1]));
            // Unboxing a DateTime preserves its Kind, so the value passed to the channel is the
            // one the caller supplied, Kind included.
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchMessagesInByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// The single string becomes e.Results for FetchMessagesInByLoadCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchMessagesInByLoad(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchMessagesInByLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no handler is attached when the reply is posted, both the returned string and any
        /// error are discarded.
        /// </summary>
        private void OnFetchMessagesInByLoadCompleted(object state) {
            if ((this.FetchMessagesInByLoadCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessagesInByLoadCompleted(this, new FetchMessagesInByLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState. Parallel fetches for different loads then report
        /// through the same event with nothing to tell them apart.
        /// </summary>
        public void FetchMessagesInByLoadAsync(int companyId, string loadId, System.DateTime loadDate) {
            this.FetchMessagesInByLoadAsync(companyId, loadId, loadDate, null);
        }
        
        public void FetchMessagesInByLoadAsync(int companyId, string loadId, System.DateTime loadDate, object userState) {
            if ((this.onBeginFetchMessagesInByLoadDelegate == null)) {
                this.onBeginFetchMessagesInByLoadDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchMessagesInByLoad);
            }
            if ((this.onEndFetchMessagesInByLoadDelegate == null)) {
                this.onEndFetchMessagesInByLoadDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchMessagesInByLoad);
            }
            if ((this.onFetchMessagesInByLoadCompletedDelegate == null)) {
                this.onFetchMessagesInByLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessagesInByLoadCompleted);
            }
            // The order companyId, loadId, loadDate has to match the indexes 0, 1 and 2 read in
            // OnBeginFetchMessagesInByLoad. The int and the DateTime are boxed here and unboxed
            // there, so a change in order compiles but fails with InvalidCastException when the
            // begin delegate runs.
            base.InvokeAsync(this.onBeginFetchMessagesInByLoadDelegate, new object[] {
                        companyId,
                        loadId,
                        loadDate}, this.onEndFetchMessagesInByLoadDelegate, this.onFetchMessagesInByLoadCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobShortageCollection(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobShortageCollection(companyId, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobShortageCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobShortageCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobShortageCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be a boxed int, or the unboxing throws InvalidCastException when the
            // begin delegate runs.
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchJobShortageCollection(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped as the single element of e.Results for
        /// FetchJobShortageCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchJobShortageCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchJobShortageCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Errors raised by EndFetchJobShortageCollection reach the handler as e.Error. They are
        /// not thrown on this thread.
        /// </summary>
        private void OnFetchJobShortageCollectionCompleted(object state) {
            if ((this.FetchJobShortageCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobShortageCollectionCompleted(this, new FetchJobShortageCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobShortageCollectionAsync(int companyId, string jobId) {
            // This overload passes a null userState, so parallel shortage fetches cannot be
            // matched by UserState.
            this.FetchJobShortageCollectionAsync(companyId, jobId, null);
        }
        
        public void FetchJobShortageCollectionAsync(int companyId, string jobId, object userState) {
            if ((this.onBeginFetchJobShortageCollectionDelegate == null)) {
                this.onBeginFetchJobShortageCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchJobShortageCollection);
            }
            if ((this.onEndFetchJobShortageCollectionDelegate == null)) {
                this.onEndFetchJobShortageCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchJobShortageCollection);
            }
            if ((this.onFetchJobShortageCollectionCompletedDelegate == null)) {
                this.onFetchJobShortageCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobShortageCollectionCompleted);
            }
            // The order companyId then jobId must match the unboxing in
            // OnBeginFetchJobShortageCollection. Index 0 is cast to int and index 1 to string.
            base.InvokeAsync(this.onBeginFetchJobShortageCollectionDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchJobShortageCollectionDelegate, this.onFetchJobShortageCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveJobShortageCollection(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobShortageCollection(jobShortageCollection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveJobShortageCollection(System.IAsyncResult result) {
            base.Channel.EndSaveJobShortageCollection(result);
        }
        
        private System.IAsyncResult OnBeginSaveJobShortageCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage>)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveJobShortageCollection(jobShortageCollection, callback, asyncState);
        }
        
        /// <summary>
        /// Returning null is expected for a void operation. OnSaveJobShortageCollectionCompleted
        /// never reads Results.
        /// </summary>
        private object[] OnEndSaveJobShortageCollection(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveJobShortageCollection(result);
            return null;
        }
        
        /// <summary>
        /// The event is raised only if it has a subscriber. Otherwise the outcome of the save,
        /// including any failure, is not reported.
        /// </summary>
        private void OnSaveJobShortageCollectionCompleted(object state) {
            if ((this.SaveJobShortageCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobShortageCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// With a null userState, overlapping shortage saves report through one event with nothing
        /// to tell them apart.
        /// </summary>
        public void SaveJobShortageCollectionAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection) {
            this.SaveJobShortageCollectionAsync(jobShortageCollection, null);
        }
        
        public void SaveJobShortageCollectionAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection, object userState) {
            if ((this.onBeginSaveJobShortageCollectionDelegate == null)) {
                this.onBeginSaveJobShortageCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveJobShortageCollection);
            }
            if ((this.onEndSaveJobShortageCollectionDelegate == null)) {
                this.onEndSaveJobShortageCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveJobShortageCollection);
            }
            if ((this.onSaveJobShortageCollectionCompletedDelegate == null)) {
                this.onSaveJobShortageCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobShortageCollectionCompleted);
            }
            // The ObservableCollection is passed by reference in the argument array.
            base.InvokeAsync(this.onBeginSaveJobShortageCollectionDelegate, new object[] {
                        jobShortageCollection}, this.onEndSaveJobShortageCollectionDelegate, this.onSaveJobShortageCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveJobStageAmendment(Pelratia.AdvancedServices.Jobs.JobStageAmendment jobStageAmendment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobStageAmendment(jobStageAmendment, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveJobStageAmendment(System.IAsyncResult result) {
            base.Channel.EndSaveJobStageAmendment(result);
        }
        
        private System.IAsyncResult OnBeginSaveJobStageAmendment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.JobStageAmendment jobStageAmendment = ((Pelratia.AdvancedServices.Jobs.JobStageAmendment)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveJobStageAmendment(jobStageAmendment, callback, asyncState);
        }
        
        /// <summary>
        /// The save returns nothing, so e.Results stays null, and the plain AsyncCompletedEventArgs
        /// built in OnSaveJobStageAmendmentCompleted does not use it.
        /// </summary>
        private object[] OnEndSaveJobStageAmendment(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveJobStageAmendment(result);
            return null;
        }
        
        /// <summary>
        /// Failures from EndSaveJobStageAmendment arrive here in e.Error. Handlers must check Error
        /// before assuming the amendment was stored.
        /// </summary>
        private void OnSaveJobStageAmendmentCompleted(object state) {
            if ((this.SaveJobStageAmendmentCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobStageAmendmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// With a null userState, overlapping amendment saves cannot be matched to their
        /// completions by UserState.
        /// </summary>
        public void SaveJobStageAmendmentAsync(Pelratia.AdvancedServices.Jobs.JobStageAmendment jobStageAmendment) {
            this.SaveJobStageAmendmentAsync(jobStageAmendment, null);
        }
        
        /// <summary>
        /// The amendment object goes into the argument array by reference and is read back at index
        /// 0 by OnBeginSaveJobStageAmendment.
        /// </summary>
        public void SaveJobStageAmendmentAsync(Pelratia.AdvancedServices.Jobs.JobStageAmendment jobStageAmendment, object userState) {
            if ((this.onBeginSaveJobStageAmendmentDelegate == null)) {
                this.onBeginSaveJobStageAmendmentDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveJobStageAmendment);
            }
            if ((this.onEndSaveJobStageAmendmentDelegate == null)) {
                this.onEndSaveJobStageAmendmentDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveJobStageAmendment);
            }
            if ((this.onSaveJobStageAmendmentCompletedDelegate == null)) {
                this.onSaveJobStageAmendmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobStageAmendmentCompleted);
            }
            base.InvokeAsync(this.onBeginSaveJobStageAmendmentDelegate, new object[] {
                        jobStageAmendment}, this.onEndSaveJobStageAmendmentDelegate, this.onSaveJobStageAmendmentCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchEventNotificationCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchEventNotificationCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchEventNotificationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchEventNotificationCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchEventNotificationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be a boxed int, matching the array built in
            // FetchEventNotificationCollectionAsync.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchEventNotificationCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchEventNotificationCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchEventNotificationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the fetched string and any error are dropped when the call
        /// completes.
        /// </summary>
        private void OnFetchEventNotificationCollectionCompleted(object state) {
            if ((this.FetchEventNotificationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchEventNotificationCollectionCompleted(this, new FetchEventNotificationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchEventNotificationCollectionAsync(int companyId) {
            this.FetchEventNotificationCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Results come back as a single string through FetchEventNotificationCollectionCompleted,
        /// on the context captured by InvokeAsync.
        /// </summary>
        public void FetchEventNotificationCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchEventNotificationCollectionDelegate == null)) {
                this.onBeginFetchEventNotificationCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchEventNotificationCollection);
            }
            if ((this.onEndFetchEventNotificationCollectionDelegate == null)) {
                this.onEndFetchEventNotificationCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchEventNotificationCollection);
            }
            if ((this.onFetchEventNotificationCollectionCompletedDelegate == null)) {
                this.onFetchEventNotificationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventNotificationCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchEventNotificationCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchEventNotificationCollectionDelegate, this.onFetchEventNotificationCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchEventNotificationCollectionByNotificationType(int companyId, int notificationTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchEventNotificationCollectionByNotificationType(companyId, notificationTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchEventNotificationCollectionByNotificationType(System.IAsyncResult result) {
            return base.Channel.EndFetchEventNotificationCollectionByNotificationType(result);
        }
        
        private System.IAsyncResult OnBeginFetchEventNotificationCollectionByNotificationType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Both values are boxed ints, so only the index decides which is the company and which
            // is the notification type. Index 0 must stay companyId to match the array built in
            // FetchEventNotificationCollectionByNotificationTypeAsync.
            int companyId = ((int)(inValues[0]));
            int notificationTypeId = ((int)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchEventNotificationCollectionByNotificationType(companyId, notificationTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result becomes the only element of e.Results.
        /// </summary>
        private object[] OnEndFetchEventNotificationCollectionByNotificationType(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchEventNotificationCollectionByNotificationType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This state is the InvokeAsyncCompletedEventArgs built by ClientBase, so the cast holds
        /// only while this method is the completed callback given to InvokeAsync.
        /// </summary>
        private void OnFetchEventNotificationCollectionByNotificationTypeCompleted(object state) {
            if ((this.FetchEventNotificationCollectionByNotificationTypeCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchEventNotificationCollectionByNotificationTypeCompleted(this, new FetchEventNotificationCollectionByNotificationTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState, so concurrent queries by notification type share
        /// one event with nothing to tell them apart.
        /// </summary>
        public void FetchEventNotificationCollectionByNotificationTypeAsync(int companyId, int notificationTypeId) {
            this.FetchEventNotificationCollectionByNotificationTypeAsync(companyId, notificationTypeId, null);
        }
        
        /// <summary>
        /// The arguments go in the order companyId then notificationTypeId. They are read back by
        /// index in OnBeginFetchEventNotificationCollectionByNotificationType.
        /// </summary>
        public void FetchEventNotificationCollectionByNotificationTypeAsync(int companyId, int notificationTypeId, object userState) {
            if ((this.onBeginFetchEventNotificationCollectionByNotificationTypeDelegate == null)) {
                this.onBeginFetchEventNotificationCollectionByNotificationTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchEventNotificationCollectionByNotificationType);
            }
            if ((this.onEndFetchEventNotificationCollectionByNotificationTypeDelegate == null)) {
                this.onEndFetchEventNotificationCollectionByNotificationTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchEventNotificationCollectionByNotificationType);
            }
            if ((this.onFetchEventNotificationCollectionByNotificationTypeCompletedDelegate == null)) {
                this.onFetchEventNotificationCollectionByNotificationTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventNotificationCollectionByNotificationTypeCompleted);
            }
            // Both arguments are int, so swapping companyId and notificationTypeId would not
            // throw. The two values would go to the service in each other's parameters without any
            // error.
            base.InvokeAsync(this.onBeginFetchEventNotificationCollectionByNotificationTypeDelegate, new object[] {
                        companyId,
                        notificationTypeId}, this.onEndFetchEventNotificationCollectionByNotificationTypeDelegate, this.onFetchEventNotificationCollectionByNotificationTypeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchEventNotificationCollectionByEventType(int companyId, int eventTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchEventNotificationCollectionByEventType(companyId, eventTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchEventNotificationCollectionByEventType(System.IAsyncResult result) {
            return base.Channel.EndFetchEventNotificationCollectionByEventType(result);
        }
        
        private System.IAsyncResult OnBeginFetchEventNotificationCollectionByEventType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // As with the notification-type overload, both values are ints and only their position
            // tells them apart. Index 0 is companyId and index 1 is eventTypeId.
            int companyId = ((int)(inValues[0]));
            int eventTypeId = ((int)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchEventNotificationCollectionByEventType(companyId, eventTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// As in the other fetches, the string from the channel is wrapped as the single element of
        /// the results array that ClientBase hands to the completed callback.
        /// </summary>
        private object[] OnEndFetchEventNotificationCollectionByEventType(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchEventNotificationCollectionByEventType(result);
            return new object[] {
                    retVal};
        }
    }
}
