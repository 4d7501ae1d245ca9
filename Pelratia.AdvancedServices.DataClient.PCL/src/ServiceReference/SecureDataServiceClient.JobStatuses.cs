namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// The Begin/End pair is implemented explicitly, so it is reachable only through an
        /// ISecureDataService reference. EditorBrowsable Advanced keeps it out of default
        /// IntelliSense lists in favour of the event-based Async method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchEventNotificationTypeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards unchanged to the channel proxy. The callback and asyncState go straight to
            // the channel's Begin call.
            return base.Channel.BeginFetchEventNotificationTypeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is passed back untouched. This client does no parsing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchEventNotificationTypeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchEventNotificationTypeCollection(result);
        }
        
        /// <summary>
        /// Adapts the untyped BeginOperationDelegate signature to the typed Begin call. The cast to
        /// the interface is needed because Begin is an explicit implementation and is not visible
        /// on this otherwise.
        /// </summary>
        private System.IAsyncResult OnBeginFetchEventNotificationTypeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchEventNotificationTypeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string in a one-element array. InvokeAsync stores that array as
        /// e.Results for the completed handler.
        /// </summary>
        private object[] OnEndFetchEventNotificationTypeCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchEventNotificationTypeCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchEventNotificationTypeCollectionCompleted(object state) {
            // With no subscriber attached, the outcome is dropped without notice, including any
            // error raised by the End call.
            if ((this.FetchEventNotificationTypeCollectionCompleted != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as the state object. This
                // cast holds only when the method runs as the completion callback of InvokeAsync.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // On success, e.Results is the one-element array returned by
                // OnEndFetchEventNotificationTypeCollection. If the End call threw, the exception
                // arrives in e.Error instead.
                this.FetchEventNotificationTypeCollectionCompleted(this, new FetchEventNotificationTypeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchEventNotificationTypeCollectionAsync(int companyId) {
            // Passes a null userState, so handlers receive null in e.UserState. Concurrent calls
            // made through this overload cannot be told apart by it.
            this.FetchEventNotificationTypeCollectionAsync(companyId, null);
        }
        
        public void FetchEventNotificationTypeCollectionAsync(int companyId, object userState) {
            // The three delegates are built on the first call and reused by every later call on
            // this client instance. They carry no per-call data; that travels in the object array
            // and in userState.
            if ((this.onBeginFetchEventNotificationTypeCollectionDelegate == null)) {
                this.onBeginFetchEventNotificationTypeCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchEventNotificationTypeCollection);
            }
            if ((this.onEndFetchEventNotificationTypeCollectionDelegate == null)) {
                this.onEndFetchEventNotificationTypeCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchEventNotificationTypeCollection);
            }
            if ((this.onFetchEventNotificationTypeCollectionCompletedDelegate == null)) {
                this.onFetchEventNotificationTypeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventNotificationTypeCollectionCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and runs the Begin and End
            // delegates against the channel. It then posts the completed delegate back to that
            // context, so the event is raised on the calling UI thread when there is one. The
            // values in the array are read by index in
            // OnBeginFetchEventNotificationTypeCollection.
            base.InvokeAsync(this.onBeginFetchEventNotificationTypeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchEventNotificationTypeCollectionDelegate, this.onFetchEventNotificationTypeCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobStatusCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStatusCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobStatusCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatusCollection(result);
        }
        
        /// <summary>
        /// Index 0 must match the single value boxed in FetchJobStatusCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStatusCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchJobStatusCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result becomes element 0 of e.Results.
        /// </summary>
        private object[] OnEndFetchJobStatusCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobStatusCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobStatusCollectionCompleted(object state) {
            // Without a subscriber, both the result and any error from this call are discarded.
            if ((this.FetchJobStatusCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStatusCollectionCompleted(this, new FetchJobStatusCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobStatusCollectionAsync(int companyId) {
            // A null userState leaves handlers no way to match a completion to this particular
            // call.
            this.FetchJobStatusCollectionAsync(companyId, null);
        }
        
        public void FetchJobStatusCollectionAsync(int companyId, object userState) {
            // Built once and cached for the life of the client, like the other operations'
            // delegates.
            if ((this.onBeginFetchJobStatusCollectionDelegate == null)) {
                this.onBeginFetchJobStatusCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatusCollection);
            }
            if ((this.onEndFetchJobStatusCollectionDelegate == null)) {
                this.onEndFetchJobStatusCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobStatusCollection);
            }
            if ((this.onFetchJobStatusCollectionCompletedDelegate == null)) {
                this.onFetchJobStatusCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusCollectionCompleted);
            }
            // Completion is posted to the synchronization context captured here, not raised on the
            // channel's I/O thread.
            base.InvokeAsync(this.onBeginFetchJobStatusCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobStatusCollectionDelegate, this.onFetchJobStatusCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobStatus(int companyId, int creatorId, int statusCode, string statusExtra, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStatus(companyId, creatorId, statusCode, statusExtra, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobStatus(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatus(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slots are read by position, so this order must match the array built in
            // FetchJobStatusAsync: companyId, creatorId, statusCode, statusExtra. The first three
            // are all ints, so reordering them in one place but not the other compiles and runs
            // but silently sends swapped values.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            int statusCode = ((int)(inValues[2]));
            // A null statusExtra passes through this reference cast unchanged and goes to the
            // channel as null.
            string statusExtra = ((string)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchJobStatus(companyId, creatorId, statusCode, statusExtra, callback, asyncState);
        }
        
        private object[] OnEndFetchJobStatus(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context. Without a subscriber, the result and any error are lost.
        /// </summary>
        private void OnFetchJobStatusCompleted(object state) {
            if ((this.FetchJobStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStatusCompleted(this, new FetchJobStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobStatusAsync(int companyId, int creatorId, int statusCode, string statusExtra) {
            // Forwards with a null userState.
            this.FetchJobStatusAsync(companyId, creatorId, statusCode, statusExtra, null);
        }
        
        public void FetchJobStatusAsync(int companyId, int creatorId, int statusCode, string statusExtra, object userState) {
            if ((this.onBeginFetchJobStatusDelegate == null)) {
                this.onBeginFetchJobStatusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatus);
            }
            if ((this.onEndFetchJobStatusDelegate == null)) {
                this.onEndFetchJobStatusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobStatus);
            }
            if ((this.onFetchJobStatusCompletedDelegate == null)) {
                this.onFetchJobStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusCompleted);
            }
            // The order of these values sets the indexes that OnBeginFetchJobStatus reads. Keep
            // the two in step when adding or removing a parameter.
            base.InvokeAsync(this.onBeginFetchJobStatusDelegate, new object[] {
                        companyId,
                        creatorId,
                        statusCode,
                        statusExtra}, this.onEndFetchJobStatusDelegate, this.onFetchJobStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobStatuses(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStatuses(companyId, creatorId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobStatuses(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatuses(result);
        }
        
        /// <summary>
        /// Indexes 0 and 1 follow the order used in FetchJobStatusesAsync. Both are ints, so a swap
        /// would compile and pass the wrong ids.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStatuses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobStatuses(companyId, creatorId, callback, asyncState);
        }
        
        private object[] OnEndFetchJobStatuses(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobStatuses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobStatusesCompleted(object state) {
            if ((this.FetchJobStatusesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStatusesCompleted(this, new FetchJobStatusesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchJobStatusesAsync(int companyId, int creatorId) {
            this.FetchJobStatusesAsync(companyId, creatorId, null);
        }
        
        public void FetchJobStatusesAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchJobStatusesDelegate == null)) {
                this.onBeginFetchJobStatusesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatuses);
            }
            if ((this.onEndFetchJobStatusesDelegate == null)) {
                this.onEndFetchJobStatusesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobStatuses);
            }
            if ((this.onFetchJobStatusesCompletedDelegate == null)) {
                this.onFetchJobStatusesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobStatusesDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchJobStatusesDelegate, this.onFetchJobStatusesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobStatusToEdit(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStatusToEdit(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobStatusToEdit(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatusToEdit(result);
        }
        
        /// <summary>
        /// Reads companyId as an int and id as a long. The two slots differ in type, so each cast
        /// must match what was boxed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStatusToEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The object array in FetchJobStatusToEditAsync boxes id as a long. Unboxing must name
            // that exact type, so casting this slot to int, or boxing an int into it, throws
            // InvalidCastException at run time instead of failing at compile time.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobStatusToEdit(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchJobStatusToEdit(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobStatusToEdit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobStatusToEditCompleted(object state) {
            if ((this.FetchJobStatusToEditCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStatusToEditCompleted(this, new FetchJobStatusToEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchJobStatusToEditAsync(int companyId, long id) {
            this.FetchJobStatusToEditAsync(companyId, id, null);
        }
        
        public void FetchJobStatusToEditAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchJobStatusToEditDelegate == null)) {
                this.onBeginFetchJobStatusToEditDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatusToEdit);
            }
            if ((this.onEndFetchJobStatusToEditDelegate == null)) {
                this.onEndFetchJobStatusToEditDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobStatusToEdit);
            }
            if ((this.onFetchJobStatusToEditCompletedDelegate == null)) {
                this.onFetchJobStatusToEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusToEditCompleted);
            }
            // id is boxed here as a long, which matches the long unboxing cast in
            // OnBeginFetchJobStatusToEdit. Passing an int literal through a changed signature
            // would break that cast.
            base.InvokeAsync(this.onBeginFetchJobStatusToEditDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchJobStatusToEditDelegate, this.onFetchJobStatusToEditCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveJobStatus(int companyId, Pelratia.AdvancedServices.Jobs.JobStatus instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobStatus(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveJobStatus(System.IAsyncResult result) {
            return base.Channel.EndSaveJobStatus(result);
        }
        
        /// <summary>
        /// companyId comes from slot 0 and the JobStatus instance from slot 1, matching
        /// SaveJobStatusAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null instance survives this cast and is handed to the channel as is. Nothing on
            // the client side rejects it.
            Pelratia.AdvancedServices.Jobs.JobStatus instance = ((Pelratia.AdvancedServices.Jobs.JobStatus)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJobStatus(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveJobStatus(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveJobStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveJobStatusCompleted(object state) {
            if ((this.SaveJobStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobStatusCompleted(this, new SaveJobStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveJobStatusAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobStatus instance) {
            this.SaveJobStatusAsync(companyId, instance, null);
        }
        
        public void SaveJobStatusAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobStatus instance, object userState) {
            if ((this.onBeginSaveJobStatusDelegate == null)) {
                this.onBeginSaveJobStatusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobStatus);
            }
            if ((this.onEndSaveJobStatusDelegate == null)) {
                this.onEndSaveJobStatusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobStatus);
            }
            if ((this.onSaveJobStatusCompletedDelegate == null)) {
                this.onSaveJobStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobStatusCompleted);
            }
            // The instance reference itself is placed in the array and read back by
            // OnBeginSaveJobStatus.
            base.InvokeAsync(this.onBeginSaveJobStatusDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJobStatusDelegate, this.onSaveJobStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteJobStatus(int companyId, Pelratia.AdvancedServices.Jobs.JobStatus instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobStatus(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteJobStatus(System.IAsyncResult result) {
            // This must still be called even though nothing is returned, because End is where a
            // fault from the remote call is rethrown.
            base.Channel.EndDeleteJobStatus(result);
        }
        
        private System.IAsyncResult OnBeginDeleteJobStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // As in OnBeginSaveJobStatus, a null instance is forwarded without any check.
            Pelratia.AdvancedServices.Jobs.JobStatus instance = ((Pelratia.AdvancedServices.Jobs.JobStatus)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteJobStatus(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, so null is handed back to InvokeAsync as the results. The
        /// completed handler for this operation never reads e.Results.
        /// </summary>
        private object[] OnEndDeleteJobStatus(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteJobStatus(result);
            return null;
        }
        
        private void OnDeleteJobStatusCompleted(object state) {
            if ((this.DeleteJobStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used because there is no result to expose.
                // Subscribers see only Error, Cancelled and UserState.
                this.DeleteJobStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteJobStatusAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobStatus instance) {
            this.DeleteJobStatusAsync(companyId, instance, null);
        }
        
        public void DeleteJobStatusAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobStatus instance, object userState) {
            if ((this.onBeginDeleteJobStatusDelegate == null)) {
                this.onBeginDeleteJobStatusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteJobStatus);
            }
            if ((this.onEndDeleteJobStatusDelegate == null)) {
                this.onEndDeleteJobStatusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteJobStatus);
            }
            if ((this.onDeleteJobStatusCompletedDelegate == null)) {
                this.onDeleteJobStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobStatusCompleted);
            }
            // Slot order here is what OnBeginDeleteJobStatus reads: companyId, then instance.
            base.InvokeAsync(this.onBeginDeleteJobStatusDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteJobStatusDelegate, this.onDeleteJobStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginPushJobStatusCollectionToSubcontractors(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPushJobStatusCollectionToSubcontractors(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndPushJobStatusCollectionToSubcontractors(System.IAsyncResult result) {
            base.Channel.EndPushJobStatusCollectionToSubcontractors(result);
        }
        
        /// <summary>
        /// Slot 0 holds the companyId boxed in PushJobStatusCollectionToSubcontractorsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPushJobStatusCollectionToSubcontractors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginPushJobStatusCollectionToSubcontractors(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Same shape as OnEndDeleteJobStatus: the End call surfaces any fault, and null stands for
        /// the empty results.
        /// </summary>
        private object[] OnEndPushJobStatusCollectionToSubcontractors(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndPushJobStatusCollectionToSubcontractors(result);
            return null;
        }
        
        private void OnPushJobStatusCollectionToSubcontractorsCompleted(object state) {
            if ((this.PushJobStatusCollectionToSubcontractorsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState reach subscribers. There is no result
                // payload for a push.
                this.PushJobStatusCollectionToSubcontractorsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PushJobStatusCollectionToSubcontractorsAsync(int companyId) {
            this.PushJobStatusCollectionToSubcontractorsAsync(companyId, null);
        }
        
        public void PushJobStatusCollectionToSubcontractorsAsync(int companyId, object userState) {
            if ((this.onBeginPushJobStatusCollectionToSubcontractorsDelegate == null)) {
                this.onBeginPushJobStatusCollectionToSubcontractorsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginPushJobStatusCollectionToSubcontractors);
            }
            if ((this.onEndPushJobStatusCollectionToSubcontractorsDelegate == null)) {
                this.onEndPushJobStatusCollectionToSubcontractorsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndPushJobStatusCollectionToSubcontractors);
            }
            if ((this.onPushJobStatusCollectionToSubcontractorsCompletedDelegate == null)) {
                this.onPushJobStatusCollectionToSubcontractorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushJobStatusCollectionToSubcontractorsCompleted);
            }
            // Completion arrives as a plain AsyncCompletedEventArgs on the captured context.
            base.InvokeAsync(this.onBeginPushJobStatusCollectionToSubcontractorsDelegate, new object[] {
                        companyId}, this.onEndPushJobStatusCollectionToSubcontractorsDelegate, this.onPushJobStatusCollectionToSubcontractorsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginPushJobStatusCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPushJobStatusCollectionToDrivers(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndPushJobStatusCollectionToDrivers(System.IAsyncResult result) {
            base.Channel.EndPushJobStatusCollectionToDrivers(result);
        }
        
        /// <summary>
        /// Slot 0 holds the companyId boxed in PushJobStatusCollectionToDriversAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPushJobStatusCollectionToDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginPushJobStatusCollectionToDrivers(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The End call is kept for its fault rethrow. Null results are passed on because the
        /// operation is void.
        /// </summary>
        private object[] OnEndPushJobStatusCollectionToDrivers(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndPushJobStatusCollectionToDrivers(result);
            return null;
        }
        
        private void OnPushJobStatusCollectionToDriversCompleted(object state) {
            if ((this.PushJobStatusCollectionToDriversCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // As with the other void operations, the event carries no Results.
                this.PushJobStatusCollectionToDriversCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PushJobStatusCollectionToDriversAsync(int companyId) {
            this.PushJobStatusCollectionToDriversAsync(companyId, null);
        }
        
        public void PushJobStatusCollectionToDriversAsync(int companyId, object userState) {
            if ((this.onBeginPushJobStatusCollectionToDriversDelegate == null)) {
                this.onBeginPushJobStatusCollectionToDriversDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginPushJobStatusCollectionToDrivers);
            }
            if ((this.onEndPushJobStatusCollectionToDriversDelegate == null)) {
                this.onEndPushJobStatusCollectionToDriversDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndPushJobStatusCollectionToDrivers);
            }
            if ((this.onPushJobStatusCollectionToDriversCompletedDelegate == null)) {
                this.onPushJobStatusCollectionToDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushJobStatusCollectionToDriversCompleted);
            }
            // Completion is posted back to the context captured by InvokeAsync.
            base.InvokeAsync(this.onBeginPushJobStatusCollectionToDriversDelegate, new object[] {
                        companyId}, this.onEndPushJobStatusCollectionToDriversDelegate, this.onPushJobStatusCollectionToDriversCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceAlertNotificationKeywordCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceAlertNotificationKeywordCollection(companyId, geofenceType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceAlertNotificationKeywordCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceAlertNotificationKeywordCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceAlertNotificationKeywordCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The slot must hold a boxed GeofenceType, as
            // FetchGeofenceAlertNotificationKeywordCollectionAsync places it, for this unboxing
            // cast to succeed.
            Pelratia.AdvancedServices.Core.GeofenceType geofenceType = ((Pelratia.AdvancedServices.Core.GeofenceType)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceAlertNotificationKeywordCollection(companyId, geofenceType, callback, asyncState);
        }
        
        /// <summary>
        /// The string result becomes element 0 of e.Results.
        /// </summary>
        private object[] OnEndFetchGeofenceAlertNotificationKeywordCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceAlertNotificationKeywordCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceAlertNotificationKeywordCollectionCompleted(object state) {
            // With no subscriber, the keyword result and any error are discarded.
            if ((this.FetchGeofenceAlertNotificationKeywordCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceAlertNotificationKeywordCollectionCompleted(this, new FetchGeofenceAlertNotificationKeywordCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchGeofenceAlertNotificationKeywordCollectionAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType) {
            // Forwards to the overload that takes a userState, passing null.
            this.FetchGeofenceAlertNotificationKeywordCollectionAsync(companyId, geofenceType, null);
        }
    }
}
