namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    /// <remarks/>
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        private void OnFetchEventNotificationCollectionByEventTypeCompleted(object state) {
            // When no handler is attached, the outcome is dropped, and that includes any Error. A
            // handler attached only after the call has completed sees nothing.
            if ((this.FetchEventNotificationCollectionByEventTypeCompleted != null)) {
                // ClientBase passes its own InvokeAsyncCompletedEventArgs as the state of the
                // completion callback, so this cast holds for every call started through
                // FetchEventNotificationCollectionByEventTypeAsync.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // ClientBase posts this callback through the synchronization context captured when
                // the call started. Handlers therefore run on that context's thread, such as a UI
                // thread, and not on the I/O thread that finished the call.
                this.FetchEventNotificationCollectionByEventTypeCompleted(this, new FetchEventNotificationCollectionByEventTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchEventNotificationCollectionByEventTypeAsync(int companyId, int eventTypeId) {
            // This overload passes a null userState. Handlers then see null in UserState and
            // cannot use it to tell overlapping calls of this operation apart; the other overload
            // lets each call carry its own tag.
            this.FetchEventNotificationCollectionByEventTypeAsync(companyId, eventTypeId, null);
        }
        
        public void FetchEventNotificationCollectionByEventTypeAsync(int companyId, int eventTypeId, object userState) {
            // The three delegates are created on first use and cached in fields. Later calls to
            // this operation reuse the same instances and do not allocate new ones.
            if ((this.onBeginFetchEventNotificationCollectionByEventTypeDelegate == null)) {
                this.onBeginFetchEventNotificationCollectionByEventTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchEventNotificationCollectionByEventType);
            }
            if ((this.onEndFetchEventNotificationCollectionByEventTypeDelegate == null)) {
                this.onEndFetchEventNotificationCollectionByEventTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchEventNotificationCollectionByEventType);
            }
            if ((this.onFetchEventNotificationCollectionByEventTypeCompletedDelegate == null)) {
                this.onFetchEventNotificationCollectionByEventTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventNotificationCollectionByEventTypeCompleted);
            }
            // OnBeginFetchEventNotificationCollectionByEventType reads this array by position, so
            // companyId must stay first and eventTypeId second.
            base.InvokeAsync(this.onBeginFetchEventNotificationCollectionByEventTypeDelegate, new object[] {
                        companyId,
                        eventTypeId}, this.onEndFetchEventNotificationCollectionByEventTypeDelegate, this.onFetchEventNotificationCollectionByEventTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Advanced hides these Begin/End members from default IntelliSense listings, which leaves
        /// the event-based Async methods as the visible way to call the operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchEventNotification(long id, System.AsyncCallback callback, object asyncState) {
            // Channel is the proxy that ClientBase creates for IDataService. The callback and
            // asyncState pass through unchanged so that ClientBase can match the completion to
            // this call.
            return base.Channel.BeginFetchEventNotification(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchEventNotification(System.IAsyncResult result) {
            return base.Channel.EndFetchEventNotification(result);
        }
        
        private System.IAsyncResult OnBeginFetchEventNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast succeeds only when the boxed value is exactly a long.
            // FetchEventNotificationAsync takes a long parameter, so the array it builds always
            // holds one. A boxed int put into slot 0 here would throw InvalidCastException even
            // though the number would fit.
            long id = ((long)(inValues[0]));
            // The Begin and End methods are explicit interface implementations, so they can be
            // reached only through an IDataService reference. That is why this is cast to the
            // interface here.
            return ((IDataService)(this)).BeginFetchEventNotification(id, callback, asyncState);
        }
        
        private object[] OnEndFetchEventNotification(System.IAsyncResult result) {
            // An exception from the channel, such as a fault or timeout, surfaces when End is
            // called here. ClientBase catches it and reports it as the completed event's Error
            // instead of throwing it to the code that called FetchEventNotificationAsync.
            string retVal = ((IDataService)(this)).EndFetchEventNotification(result);
            // The string result is the only slot, at index 0. This array is what the completed
            // handler receives as Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The same dispatch rule applies here: with no subscriber the result and any Error are
        /// discarded.
        /// </summary>
        private void OnFetchEventNotificationCompleted(object state) {
            if ((this.FetchEventNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchEventNotificationCompleted(this, new FetchEventNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchEventNotificationAsync(long id) {
            // Null userState, so concurrent calls for different ids cannot be told apart through
            // UserState.
            this.FetchEventNotificationAsync(id, null);
        }
        
        public void FetchEventNotificationAsync(long id, object userState) {
            if ((this.onBeginFetchEventNotificationDelegate == null)) {
                this.onBeginFetchEventNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchEventNotification);
            }
            if ((this.onEndFetchEventNotificationDelegate == null)) {
                this.onEndFetchEventNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchEventNotification);
            }
            if ((this.onFetchEventNotificationCompletedDelegate == null)) {
                this.onFetchEventNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchEventNotificationDelegate, new object[] {
                        id}, this.onEndFetchEventNotificationDelegate, this.onFetchEventNotificationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveEventNotification(Pelratia.AdvancedServices.Messaging.EventNotification eventNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveEventNotification(eventNotification, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveEventNotification(System.IAsyncResult result) {
            return base.Channel.EndSaveEventNotification(result);
        }
        
        private System.IAsyncResult OnBeginSaveEventNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null eventNotification passes this reference cast unchanged and is handed to the
            // channel as null.
            Pelratia.AdvancedServices.Messaging.EventNotification eventNotification = ((Pelratia.AdvancedServices.Messaging.EventNotification)(inValues[0]));
            return ((IDataService)(this)).BeginSaveEventNotification(eventNotification, callback, asyncState);
        }
        
        private object[] OnEndSaveEventNotification(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveEventNotification(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The state is the ClientBase completion args. The string returned by
        /// EndSaveEventNotification sits at Results index 0.
        /// </summary>
        private void OnSaveEventNotificationCompleted(object state) {
            if ((this.SaveEventNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveEventNotificationCompleted(this, new SaveEventNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveEventNotificationAsync(Pelratia.AdvancedServices.Messaging.EventNotification eventNotification) {
            // Null userState, so a handler cannot link a result to a particular notification
            // through UserState.
            this.SaveEventNotificationAsync(eventNotification, null);
        }
        
        /// <summary>
        /// The notification object itself is placed in the argument array and is serialized only
        /// when the begin delegate runs. Changes made to it in the meantime may therefore be sent.
        /// </summary>
        public void SaveEventNotificationAsync(Pelratia.AdvancedServices.Messaging.EventNotification eventNotification, object userState) {
            if ((this.onBeginSaveEventNotificationDelegate == null)) {
                this.onBeginSaveEventNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveEventNotification);
            }
            if ((this.onEndSaveEventNotificationDelegate == null)) {
                this.onEndSaveEventNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveEventNotification);
            }
            if ((this.onSaveEventNotificationCompletedDelegate == null)) {
                this.onSaveEventNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveEventNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginSaveEventNotificationDelegate, new object[] {
                        eventNotification}, this.onEndSaveEventNotificationDelegate, this.onSaveEventNotificationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteEventNotification(Pelratia.AdvancedServices.Messaging.EventNotification eventNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteEventNotification(eventNotification, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteEventNotification(System.IAsyncResult result) {
            base.Channel.EndDeleteEventNotification(result);
        }
        
        private System.IAsyncResult OnBeginDeleteEventNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Messaging.EventNotification eventNotification = ((Pelratia.AdvancedServices.Messaging.EventNotification)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteEventNotification(eventNotification, callback, asyncState);
        }
        
        /// <summary>
        /// End must still be called so that the call completes and any fault is raised here and
        /// reported as Error.
        /// </summary>
        private object[] OnEndDeleteEventNotification(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteEventNotification(result);
            // The operation returns nothing, so no result array is built.
            // OnDeleteEventNotificationCompleted never reads Results and forwards only Error,
            // Cancelled and UserState.
            return null;
        }
        
        private void OnDeleteEventNotificationCompleted(object state) {
            if ((this.DeleteEventNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // With no return value there is no typed event args class. Plain
                // AsyncCompletedEventArgs carries the outcome without a Result.
                this.DeleteEventNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteEventNotificationAsync(Pelratia.AdvancedServices.Messaging.EventNotification eventNotification) {
            // Null userState is forwarded, and the delete outcome carries no tag.
            this.DeleteEventNotificationAsync(eventNotification, null);
        }
        
        /// <summary>
        /// The argument goes into slot 0, which OnBeginDeleteEventNotification reads back.
        /// </summary>
        public void DeleteEventNotificationAsync(Pelratia.AdvancedServices.Messaging.EventNotification eventNotification, object userState) {
            if ((this.onBeginDeleteEventNotificationDelegate == null)) {
                this.onBeginDeleteEventNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteEventNotification);
            }
            if ((this.onEndDeleteEventNotificationDelegate == null)) {
                this.onEndDeleteEventNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteEventNotification);
            }
            if ((this.onDeleteEventNotificationCompletedDelegate == null)) {
                this.onDeleteEventNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteEventNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteEventNotificationDelegate, new object[] {
                        eventNotification}, this.onEndDeleteEventNotificationDelegate, this.onDeleteEventNotificationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchEventNotificationTypeCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchEventNotificationTypeCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchEventNotificationTypeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchEventNotificationTypeCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchEventNotificationTypeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is null for this operation, so it must never be indexed here.
            return ((IDataService)(this)).BeginFetchEventNotificationTypeCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchEventNotificationTypeCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchEventNotificationTypeCollection(result);
            // The one-element array keeps the Results layout the same as in the other fetch
            // operations.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchEventNotificationTypeCollectionCompleted(object state) {
            if ((this.FetchEventNotificationTypeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchEventNotificationTypeCollectionCompleted(this, new FetchEventNotificationTypeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchEventNotificationTypeCollectionAsync() {
            // Null userState again, which leaves overlapping calls indistinguishable in the
            // handler.
            this.FetchEventNotificationTypeCollectionAsync(null);
        }
        
        public void FetchEventNotificationTypeCollectionAsync(object userState) {
            if ((this.onBeginFetchEventNotificationTypeCollectionDelegate == null)) {
                this.onBeginFetchEventNotificationTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchEventNotificationTypeCollection);
            }
            if ((this.onEndFetchEventNotificationTypeCollectionDelegate == null)) {
                this.onEndFetchEventNotificationTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchEventNotificationTypeCollection);
            }
            if ((this.onFetchEventNotificationTypeCollectionCompletedDelegate == null)) {
                this.onFetchEventNotificationTypeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventNotificationTypeCollectionCompleted);
            }
            // This operation takes no arguments, so the argument array is null rather than empty.
            base.InvokeAsync(this.onBeginFetchEventNotificationTypeCollectionDelegate, null, this.onEndFetchEventNotificationTypeCollectionDelegate, this.onFetchEventNotificationTypeCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobStatusCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStatusCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobStatusCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatusCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobStatusCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to int needs a boxed int, and the int parameter of
            // FetchJobStatusCollectionAsync always provides one.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobStatusCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchJobStatusCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobStatusCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context. Without a handler the job status result is
        /// dropped.
        /// </summary>
        private void OnFetchJobStatusCollectionCompleted(object state) {
            if ((this.FetchJobStatusCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStatusCollectionCompleted(this, new FetchJobStatusCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobStatusCollectionAsync(int companyId) {
            // This forwards with a null userState, so the completed handler gets no caller tag.
            this.FetchJobStatusCollectionAsync(companyId, null);
        }
        
        public void FetchJobStatusCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobStatusCollectionDelegate == null)) {
                this.onBeginFetchJobStatusCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatusCollection);
            }
            if ((this.onEndFetchJobStatusCollectionDelegate == null)) {
                this.onEndFetchJobStatusCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobStatusCollection);
            }
            if ((this.onFetchJobStatusCollectionCompletedDelegate == null)) {
                this.onFetchJobStatusCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobStatusCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobStatusCollectionDelegate, this.onFetchJobStatusCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobStatus(int companyId, int creatorId, int statusCode, string statusExtra, System.AsyncCallback callback, object asyncState) {
            // The arguments are forwarded in declaration order. The service contract defines their
            // meaning.
            return base.Channel.BeginFetchJobStatus(companyId, creatorId, statusCode, statusExtra, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobStatus(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatus(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slots 0 to 3 must follow the order in which FetchJobStatusAsync fills the array:
            // companyId, creatorId, statusCode, statusExtra. The first three are all ints, so if
            // either side is reordered they are swapped with no cast failing.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            int statusCode = ((int)(inValues[2]));
            // A null statusExtra survives the string cast and is sent as null.
            string statusExtra = ((string)(inValues[3]));
            return ((IDataService)(this)).BeginFetchJobStatus(companyId, creatorId, statusCode, statusExtra, callback, asyncState);
        }
        
        private object[] OnEndFetchJobStatus(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results holds the single string from OnEndFetchJobStatus. When Error is set, the end
        /// delegate produced no array.
        /// </summary>
        private void OnFetchJobStatusCompleted(object state) {
            if ((this.FetchJobStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStatusCompleted(this, new FetchJobStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobStatusAsync(int companyId, int creatorId, int statusCode, string statusExtra) {
            // Null userState is passed through to the completed event unchanged.
            this.FetchJobStatusAsync(companyId, creatorId, statusCode, statusExtra, null);
        }
        
        public void FetchJobStatusAsync(int companyId, int creatorId, int statusCode, string statusExtra, object userState) {
            // These fields are specific to FetchJobStatus. Sharing them with FetchJobStatuses
            // would route results to the wrong completed event.
            if ((this.onBeginFetchJobStatusDelegate == null)) {
                this.onBeginFetchJobStatusDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatus);
            }
            if ((this.onEndFetchJobStatusDelegate == null)) {
                this.onEndFetchJobStatusDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobStatus);
            }
            if ((this.onFetchJobStatusCompletedDelegate == null)) {
                this.onFetchJobStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusCompleted);
            }
            // This order is the contract with OnBeginFetchJobStatus, which reads the values back
            // by index only. Keep both sides in step when adding or moving a parameter.
            base.InvokeAsync(this.onBeginFetchJobStatusDelegate, new object[] {
                        companyId,
                        creatorId,
                        statusCode,
                        statusExtra}, this.onEndFetchJobStatusDelegate, this.onFetchJobStatusCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobStatuses(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStatuses(companyId, creatorId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobStatuses(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatuses(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobStatuses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 is companyId and slot 1 is creatorId, as built by FetchJobStatusesAsync. Both
            // are ints, so a swap would not be caught by the casts.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchJobStatuses(companyId, creatorId, callback, asyncState);
        }
        
        private object[] OnEndFetchJobStatuses(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobStatuses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The same pattern applies: the result is forwarded only when a handler exists at
        /// completion time.
        /// </summary>
        private void OnFetchJobStatusesCompleted(object state) {
            if ((this.FetchJobStatusesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStatusesCompleted(this, new FetchJobStatusesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchJobStatusesAsync(int companyId, int creatorId) {
            // With a null tag, only call ordering distinguishes results of overlapping calls.
            this.FetchJobStatusesAsync(companyId, creatorId, null);
        }
        
        public void FetchJobStatusesAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchJobStatusesDelegate == null)) {
                this.onBeginFetchJobStatusesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatuses);
            }
            if ((this.onEndFetchJobStatusesDelegate == null)) {
                this.onEndFetchJobStatusesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobStatuses);
            }
            if ((this.onFetchJobStatusesCompletedDelegate == null)) {
                this.onFetchJobStatusesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusesCompleted);
            }
            // The order must match OnBeginFetchJobStatuses: companyId at index 0, creatorId at
            // index 1.
            base.InvokeAsync(this.onBeginFetchJobStatusesDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchJobStatusesDelegate, this.onFetchJobStatusesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchFavoriteLocationGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFavoriteLocationGroupCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchFavoriteLocationGroupCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchFavoriteLocationGroupCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchFavoriteLocationGroupCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 holds the boxed companyId from FetchFavoriteLocationGroupCollectionAsync, and
            // it must be an int for the unboxing to succeed.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchFavoriteLocationGroupCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchFavoriteLocationGroupCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchFavoriteLocationGroupCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The completed event receives the one-element array built by
        /// OnEndFetchFavoriteLocationGroupCollection.
        /// </summary>
        private void OnFetchFavoriteLocationGroupCollectionCompleted(object state) {
            if ((this.FetchFavoriteLocationGroupCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFavoriteLocationGroupCollectionCompleted(this, new FetchFavoriteLocationGroupCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchFavoriteLocationGroupCollectionAsync(int companyId) {
            // Null userState, so UserState is null in the completed handler.
            this.FetchFavoriteLocationGroupCollectionAsync(companyId, null);
        }
        
        public void FetchFavoriteLocationGroupCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchFavoriteLocationGroupCollectionDelegate == null)) {
                this.onBeginFetchFavoriteLocationGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchFavoriteLocationGroupCollection);
            }
            if ((this.onEndFetchFavoriteLocationGroupCollectionDelegate == null)) {
                this.onEndFetchFavoriteLocationGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchFavoriteLocationGroupCollection);
            }
            if ((this.onFetchFavoriteLocationGroupCollectionCompletedDelegate == null)) {
                this.onFetchFavoriteLocationGroupCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFavoriteLocationGroupCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchFavoriteLocationGroupCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchFavoriteLocationGroupCollectionDelegate, this.onFetchFavoriteLocationGroupCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchFavoriteLocationGroup(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFavoriteLocationGroup(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchFavoriteLocationGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchFavoriteLocationGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchFavoriteLocationGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Like the other id lookups, this unboxing requires a boxed long, which
            // FetchFavoriteLocationGroupAsync supplies through its parameter type.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchFavoriteLocationGroup(id, callback, asyncState);
        }
        
        private object[] OnEndFetchFavoriteLocationGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchFavoriteLocationGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The state is always the ClientBase args for calls started by
        /// FetchFavoriteLocationGroupAsync.
        /// </summary>
        private void OnFetchFavoriteLocationGroupCompleted(object state) {
            if ((this.FetchFavoriteLocationGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFavoriteLocationGroupCompleted(this, new FetchFavoriteLocationGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchFavoriteLocationGroupAsync(long id) {
            // This overload sends null as the tag for the call.
            this.FetchFavoriteLocationGroupAsync(id, null);
        }
        
        public void FetchFavoriteLocationGroupAsync(long id, object userState) {
            if ((this.onBeginFetchFavoriteLocationGroupDelegate == null)) {
                this.onBeginFetchFavoriteLocationGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchFavoriteLocationGroup);
            }
            if ((this.onEndFetchFavoriteLocationGroupDelegate == null)) {
                this.onEndFetchFavoriteLocationGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchFavoriteLocationGroup);
            }
            if ((this.onFetchFavoriteLocationGroupCompletedDelegate == null)) {
                this.onFetchFavoriteLocationGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFavoriteLocationGroupCompleted);
            }
            base.InvokeAsync(this.onBeginFetchFavoriteLocationGroupDelegate, new object[] {
                        id}, this.onEndFetchFavoriteLocationGroupDelegate, this.onFetchFavoriteLocationGroupCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveFavoriteLocationGroup(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFavoriteLocationGroup(favoriteLocationGroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveFavoriteLocationGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveFavoriteLocationGroup(result);
        }
        
        private System.IAsyncResult OnBeginSaveFavoriteLocationGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null group passes the cast and reaches the channel as null.
            Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup = ((Pelratia.AdvancedServices.Settings.FavoriteLocationGroup)(inValues[0]));
            return ((IDataService)(this)).BeginSaveFavoriteLocationGroup(favoriteLocationGroup, callback, asyncState);
        }
        
        private object[] OnEndSaveFavoriteLocationGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveFavoriteLocationGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The string returned by EndSaveFavoriteLocationGroup arrives here at Results index 0.
        /// </summary>
        private void OnSaveFavoriteLocationGroupCompleted(object state) {
            if ((this.SaveFavoriteLocationGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFavoriteLocationGroupCompleted(this, new SaveFavoriteLocationGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
