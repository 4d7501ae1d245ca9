namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Explicit implementation of the Begin half of the interface call. It hands the arguments
        /// straight to the channel proxy. The attribute hides it from IntelliSense by default,
        /// which steers callers to FetchPublishedDocumentRecipientAsync.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchPublishedDocumentRecipient(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPublishedDocumentRecipient(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Call this exactly once, with the IAsyncResult that the matching Begin call returned. A
        /// fault from the service is thrown here, not in the Begin call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchPublishedDocumentRecipient(global::System.IAsyncResult result) {
            return base.Channel.EndFetchPublishedDocumentRecipient(result);
        }
        
        /// <summary>
        /// Adapter for ClientBase.InvokeAsync, which passes the arguments as one untyped array. The
        /// indexes and types here must match the array built in
        /// FetchPublishedDocumentRecipientAsync: index 0 is companyId and index 1 is id.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchPublishedDocumentRecipient(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. A boxed int 5 cast to long throws
            // InvalidCastException. The long parameter of the Async method makes sure a long is
            // boxed here.
            long id = ((long)(inValues[1]));
            // The cast to IDataService is needed because the Begin and End members are explicit
            // implementations, so they cannot be called on this directly.
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchPublishedDocumentRecipient(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string result at index 0 of the array that ClientBase later hands to the
        /// completed handler as e.Results.
        /// </summary>
        private object[] OnEndFetchPublishedDocumentRecipient(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchPublishedDocumentRecipient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback given to InvokeAsync. ClientBase posts it to the
        /// synchronization context captured when the call started, so a handler on a UI thread can
        /// touch controls.
        /// </summary>
        private void OnFetchPublishedDocumentRecipientCompleted(object state) {
            // With no subscriber, the result is dropped, and so is any error.
            if ((this.FetchPublishedDocumentRecipientCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds for this
                // callback, so the cast holds.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A failure in the End call arrives here in e.Error instead of being thrown.
                // Cancelled and UserState are passed on unchanged.
                this.FetchPublishedDocumentRecipientCompleted(this, new FetchPublishedDocumentRecipientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as user state, so a handler cannot use UserState to tell overlapping calls
        /// of this operation apart.
        /// </summary>
        public void FetchPublishedDocumentRecipientAsync(int companyId, long id) {
            this.FetchPublishedDocumentRecipientAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome, including any error, comes only through
        /// FetchPublishedDocumentRecipientCompleted. userState comes back unchanged as e.UserState,
        /// so one handler can match each result to its request.
        /// </summary>
        public void FetchPublishedDocumentRecipientAsync(int companyId, long id, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse them instead of allocating new ones.
            if ((this.onBeginFetchPublishedDocumentRecipientDelegate == null)) {
                this.onBeginFetchPublishedDocumentRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPublishedDocumentRecipient);
            }
            if ((this.onEndFetchPublishedDocumentRecipientDelegate == null)) {
                this.onEndFetchPublishedDocumentRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPublishedDocumentRecipient);
            }
            if ((this.onFetchPublishedDocumentRecipientCompletedDelegate == null)) {
                this.onFetchPublishedDocumentRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPublishedDocumentRecipientCompleted);
            }
            // The element order here is the contract read by
            // OnBeginFetchPublishedDocumentRecipient: companyId first, then id. Change both places
            // together.
            base.InvokeAsync(this.onBeginFetchPublishedDocumentRecipientDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchPublishedDocumentRecipientDelegate, this.onFetchPublishedDocumentRecipientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding as the fetch call, but it carries a PublishedDocumentRecipient instance,
        /// and the service answers with a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginSavePublishedDocumentRecipient(int companyId, Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipient instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePublishedDocumentRecipient(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// A fault from the save surfaces here and then, through InvokeAsync, as e.Error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndSavePublishedDocumentRecipient(global::System.IAsyncResult result) {
            return base.Channel.EndSavePublishedDocumentRecipient(result);
        }
        
        /// <summary>
        /// Index 0 is companyId and index 1 is the instance, matching
        /// SavePublishedDocumentRecipientAsync. A null instance passes through the reference cast
        /// unchanged.
        /// </summary>
        private global::System.IAsyncResult OnBeginSavePublishedDocumentRecipient(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipient instance = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipient)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginSavePublishedDocumentRecipient(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply travels as element 0 of e.Results.
        /// </summary>
        private object[] OnEndSavePublishedDocumentRecipient(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndSavePublishedDocumentRecipient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The error, cancellation flag and user state are passed on as they are. Without a
        /// subscriber the reply is lost.
        /// </summary>
        private void OnSavePublishedDocumentRecipientCompleted(object state) {
            if ((this.SavePublishedDocumentRecipientCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePublishedDocumentRecipientCompleted(this, new SavePublishedDocumentRecipientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null user state.
        /// </summary>
        public void SavePublishedDocumentRecipientAsync(int companyId, PublishedDocumentRecipient instance) {
            this.SavePublishedDocumentRecipientAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The outcome arrives only through SavePublishedDocumentRecipientCompleted. userState
        /// returns as e.UserState.
        /// </summary>
        public void SavePublishedDocumentRecipientAsync(int companyId, PublishedDocumentRecipient instance, object userState) {
            if ((this.onBeginSavePublishedDocumentRecipientDelegate == null)) {
                this.onBeginSavePublishedDocumentRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePublishedDocumentRecipient);
            }
            if ((this.onEndSavePublishedDocumentRecipientDelegate == null)) {
                this.onEndSavePublishedDocumentRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePublishedDocumentRecipient);
            }
            if ((this.onSavePublishedDocumentRecipientCompletedDelegate == null)) {
                this.onSavePublishedDocumentRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePublishedDocumentRecipientCompleted);
            }
            // companyId first, then instance. Reorder only together with
            // OnBeginSavePublishedDocumentRecipient.
            base.InvokeAsync(this.onBeginSavePublishedDocumentRecipientDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePublishedDocumentRecipientDelegate, this.onSavePublishedDocumentRecipientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the delete to the channel. No value comes back, only completion or a fault.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginDeletePublishedDocumentRecipient(int companyId, Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipient instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePublishedDocumentRecipient(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The End call returns nothing, but it must still be called to finish the exchange and to
        /// raise any fault.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndDeletePublishedDocumentRecipient(global::System.IAsyncResult result) {
            base.Channel.EndDeletePublishedDocumentRecipient(result);
        }
        
        private global::System.IAsyncResult OnBeginDeletePublishedDocumentRecipient(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipient instance = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipient)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginDeletePublishedDocumentRecipient(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because there is no value to carry. The completed handler never reads
        /// Results.
        /// </summary>
        private object[] OnEndDeletePublishedDocumentRecipient(global::System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndDeletePublishedDocumentRecipient(result);
            return null;
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs is used because there is no result. Subscribers get only
        /// Error, Cancelled and UserState.
        /// </summary>
        private void OnDeletePublishedDocumentRecipientCompleted(object state) {
            if ((this.DeletePublishedDocumentRecipientCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePublishedDocumentRecipientCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePublishedDocumentRecipientAsync(int companyId, PublishedDocumentRecipient instance) {
            this.DeletePublishedDocumentRecipientAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Completion is reported through DeletePublishedDocumentRecipientCompleted. A failed
        /// delete shows up only as e.Error there.
        /// </summary>
        public void DeletePublishedDocumentRecipientAsync(int companyId, PublishedDocumentRecipient instance, object userState) {
            if ((this.onBeginDeletePublishedDocumentRecipientDelegate == null)) {
                this.onBeginDeletePublishedDocumentRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePublishedDocumentRecipient);
            }
            if ((this.onEndDeletePublishedDocumentRecipientDelegate == null)) {
                this.onEndDeletePublishedDocumentRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePublishedDocumentRecipient);
            }
            if ((this.onDeletePublishedDocumentRecipientCompletedDelegate == null)) {
                this.onDeletePublishedDocumentRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePublishedDocumentRecipientCompleted);
            }
            // companyId first, then instance. This order is the one
            // OnBeginDeletePublishedDocumentRecipient reads.
            base.InvokeAsync(this.onBeginDeletePublishedDocumentRecipientDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePublishedDocumentRecipientDelegate, this.onDeletePublishedDocumentRecipientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a PublishedDocumentRecipientChangeRequest. Like the delete, it has no return
        /// value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginPublishedDocumentRecipientChangeRequest(int companyId, Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipientChangeRequest instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPublishedDocumentRecipientChangeRequest(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Still required to complete the call and to raise any fault, even though nothing is
        /// returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndPublishedDocumentRecipientChangeRequest(global::System.IAsyncResult result) {
            base.Channel.EndPublishedDocumentRecipientChangeRequest(result);
        }
        
        /// <summary>
        /// Index 1 must hold a PublishedDocumentRecipientChangeRequest. Any other non-null type
        /// throws InvalidCastException here.
        /// </summary>
        private global::System.IAsyncResult OnBeginPublishedDocumentRecipientChangeRequest(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipientChangeRequest instance = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipientChangeRequest)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginPublishedDocumentRecipientChangeRequest(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result.
        /// </summary>
        private object[] OnEndPublishedDocumentRecipientChangeRequest(global::System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndPublishedDocumentRecipientChangeRequest(result);
            return null;
        }
        
        /// <summary>
        /// Raises the event with only Error, Cancelled and UserState, since there is no result to
        /// expose.
        /// </summary>
        private void OnPublishedDocumentRecipientChangeRequestCompleted(object state) {
            if ((this.PublishedDocumentRecipientChangeRequestCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.PublishedDocumentRecipientChangeRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PublishedDocumentRecipientChangeRequestAsync(int companyId, PublishedDocumentRecipientChangeRequest instance) {
            this.PublishedDocumentRecipientChangeRequestAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The outcome comes back through PublishedDocumentRecipientChangeRequestCompleted, with
        /// userState returned unchanged.
        /// </summary>
        public void PublishedDocumentRecipientChangeRequestAsync(int companyId, PublishedDocumentRecipientChangeRequest instance, object userState) {
            if ((this.onBeginPublishedDocumentRecipientChangeRequestDelegate == null)) {
                this.onBeginPublishedDocumentRecipientChangeRequestDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginPublishedDocumentRecipientChangeRequest);
            }
            if ((this.onEndPublishedDocumentRecipientChangeRequestDelegate == null)) {
                this.onEndPublishedDocumentRecipientChangeRequestDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndPublishedDocumentRecipientChangeRequest);
            }
            if ((this.onPublishedDocumentRecipientChangeRequestCompletedDelegate == null)) {
                this.onPublishedDocumentRecipientChangeRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPublishedDocumentRecipientChangeRequestCompleted);
            }
            // companyId first, then instance.
            base.InvokeAsync(this.onBeginPublishedDocumentRecipientChangeRequestDelegate, new object[] {
                        companyId,
                        instance}, this.onEndPublishedDocumentRecipientChangeRequestDelegate, this.onPublishedDocumentRecipientChangeRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only companyId, and returns the collection as a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchDocumentGroupCollection(int companyId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDocumentGroupCollection(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchDocumentGroupCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchDocumentGroupCollection(result);
        }
        
        /// <summary>
        /// The argument array has a single element, companyId at index 0.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDocumentGroupCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchDocumentGroupCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is placed at index 0 of e.Results.
        /// </summary>
        private object[] OnEndFetchDocumentGroupCollection(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchDocumentGroupCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchDocumentGroupCollectionCompletedEventArgs from the stored results, error,
        /// cancellation flag and user state.
        /// </summary>
        private void OnFetchDocumentGroupCollectionCompleted(object state) {
            if ((this.FetchDocumentGroupCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDocumentGroupCollectionCompleted(this, new FetchDocumentGroupCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDocumentGroupCollectionAsync(int companyId) {
            this.FetchDocumentGroupCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// The outcome arrives only through FetchDocumentGroupCollectionCompleted.
        /// </summary>
        public void FetchDocumentGroupCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchDocumentGroupCollectionDelegate == null)) {
                this.onBeginFetchDocumentGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDocumentGroupCollection);
            }
            if ((this.onEndFetchDocumentGroupCollectionDelegate == null)) {
                this.onEndFetchDocumentGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDocumentGroupCollection);
            }
            if ((this.onFetchDocumentGroupCollectionCompletedDelegate == null)) {
                this.onFetchDocumentGroupCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDocumentGroupCollectionCompleted);
            }
            // A one-element array, matching the single read in
            // OnBeginFetchDocumentGroupCollection.
            base.InvokeAsync(this.onBeginFetchDocumentGroupCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDocumentGroupCollectionDelegate, this.onFetchDocumentGroupCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as the recipient fetch: companyId plus a long id, with a string reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchDocumentGroup(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDocumentGroup(companyId, id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchDocumentGroup(global::System.IAsyncResult result) {
            return base.Channel.EndFetchDocumentGroup(result);
        }
        
        /// <summary>
        /// Index 0 is companyId as int and index 1 is id as long, in the order
        /// FetchDocumentGroupAsync boxes them.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDocumentGroup(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchDocumentGroup(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply goes out as element 0 of e.Results.
        /// </summary>
        private object[] OnEndFetchDocumentGroup(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchDocumentGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDocumentGroupCompleted(object state) {
            if ((this.FetchDocumentGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDocumentGroupCompleted(this, new FetchDocumentGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDocumentGroupAsync(int companyId, long id) {
            this.FetchDocumentGroupAsync(companyId, id, null);
        }
        
        /// <summary>
        /// userState comes back in FetchDocumentGroupCompleted as e.UserState.
        /// </summary>
        public void FetchDocumentGroupAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchDocumentGroupDelegate == null)) {
                this.onBeginFetchDocumentGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDocumentGroup);
            }
            if ((this.onEndFetchDocumentGroupDelegate == null)) {
                this.onEndFetchDocumentGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDocumentGroup);
            }
            if ((this.onFetchDocumentGroupCompletedDelegate == null)) {
                this.onFetchDocumentGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDocumentGroupCompleted);
            }
            // companyId first, then id.
            base.InvokeAsync(this.onBeginFetchDocumentGroupDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchDocumentGroupDelegate, this.onFetchDocumentGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a DocumentGroup, and the service answers with a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginSaveDocumentGroup(int companyId, Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.DocumentGroup instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDocumentGroup(companyId, instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndSaveDocumentGroup(global::System.IAsyncResult result) {
            return base.Channel.EndSaveDocumentGroup(result);
        }
        
        /// <summary>
        /// Index 1 must be a DocumentGroup or null. Any other type fails the cast.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveDocumentGroup(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.DocumentGroup instance = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.DocumentGroup)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginSaveDocumentGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is placed at index 0 of e.Results.
        /// </summary>
        private object[] OnEndSaveDocumentGroup(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndSaveDocumentGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDocumentGroupCompleted(object state) {
            if ((this.SaveDocumentGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDocumentGroupCompleted(this, new SaveDocumentGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDocumentGroupAsync(int companyId, DocumentGroup instance) {
            this.SaveDocumentGroupAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The outcome arrives only through SaveDocumentGroupCompleted.
        /// </summary>
        public void SaveDocumentGroupAsync(int companyId, DocumentGroup instance, object userState) {
            if ((this.onBeginSaveDocumentGroupDelegate == null)) {
                this.onBeginSaveDocumentGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveDocumentGroup);
            }
            if ((this.onEndSaveDocumentGroupDelegate == null)) {
                this.onEndSaveDocumentGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveDocumentGroup);
            }
            if ((this.onSaveDocumentGroupCompletedDelegate == null)) {
                this.onSaveDocumentGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDocumentGroupCompleted);
            }
            // companyId first, then instance.
            base.InvokeAsync(this.onBeginSaveDocumentGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDocumentGroupDelegate, this.onSaveDocumentGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes a DocumentGroup. No value is returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginDeleteDocumentGroup(int companyId, Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.DocumentGroup instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDocumentGroup(companyId, instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndDeleteDocumentGroup(global::System.IAsyncResult result) {
            base.Channel.EndDeleteDocumentGroup(result);
        }
        
        /// <summary>
        /// Index 1 must be a DocumentGroup or null.
        /// </summary>
        private global::System.IAsyncResult OnBeginDeleteDocumentGroup(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.DocumentGroup instance = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.DocumentGroup)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginDeleteDocumentGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result.
        /// </summary>
        private object[] OnEndDeleteDocumentGroup(global::System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndDeleteDocumentGroup(result);
            return null;
        }
        
        /// <summary>
        /// Only Error, Cancelled and UserState reach subscribers.
        /// </summary>
        private void OnDeleteDocumentGroupCompleted(object state) {
            if ((this.DeleteDocumentGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDocumentGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteDocumentGroupAsync(int companyId, DocumentGroup instance) {
            this.DeleteDocumentGroupAsync(companyId, instance, null);
        }
        
        public void DeleteDocumentGroupAsync(int companyId, DocumentGroup instance, object userState) {
            if ((this.onBeginDeleteDocumentGroupDelegate == null)) {
                this.onBeginDeleteDocumentGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteDocumentGroup);
            }
            if ((this.onEndDeleteDocumentGroupDelegate == null)) {
                this.onEndDeleteDocumentGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteDocumentGroup);
            }
            if ((this.onDeleteDocumentGroupCompletedDelegate == null)) {
                this.onDeleteDocumentGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentGroupCompleted);
            }
            // companyId first, then instance.
            base.InvokeAsync(this.onBeginDeleteDocumentGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteDocumentGroupDelegate, this.onDeleteDocumentGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The second argument is a staff id rather than a record id, and is still a long.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchDocumentsForStaff(int companyId, long staffId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDocumentsForStaff(companyId, staffId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchDocumentsForStaff(global::System.IAsyncResult result) {
            return base.Channel.EndFetchDocumentsForStaff(result);
        }
        
        /// <summary>
        /// Index 1 is staffId and must be boxed as a long. The long parameter of
        /// FetchDocumentsForStaffAsync makes sure of this.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDocumentsForStaff(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long staffId = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchDocumentsForStaff(companyId, staffId, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is placed at index 0 of e.Results.
        /// </summary>
        private object[] OnEndFetchDocumentsForStaff(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchDocumentsForStaff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDocumentsForStaffCompleted(object state) {
            if ((this.FetchDocumentsForStaffCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDocumentsForStaffCompleted(this, new FetchDocumentsForStaffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDocumentsForStaffAsync(int companyId, long staffId) {
            this.FetchDocumentsForStaffAsync(companyId, staffId, null);
        }
        
        /// <summary>
        /// The outcome arrives only through FetchDocumentsForStaffCompleted.
        /// </summary>
        public void FetchDocumentsForStaffAsync(int companyId, long staffId, object userState) {
            if ((this.onBeginFetchDocumentsForStaffDelegate == null)) {
                this.onBeginFetchDocumentsForStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDocumentsForStaff);
            }
            if ((this.onEndFetchDocumentsForStaffDelegate == null)) {
                this.onEndFetchDocumentsForStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDocumentsForStaff);
            }
            if ((this.onFetchDocumentsForStaffCompletedDelegate == null)) {
                this.onFetchDocumentsForStaffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDocumentsForStaffCompleted);
            }
            // companyId first, then staffId.
            base.InvokeAsync(this.onBeginFetchDocumentsForStaffDelegate, new object[] {
                        companyId,
                        staffId}, this.onEndFetchDocumentsForStaffDelegate, this.onFetchDocumentsForStaffCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Opening goes through the same InvokeAsync path as the service calls, so OpenCompleted is
        /// raised on the captured context. inValues is null here and is never read.
        /// </summary>
        private global::System.IAsyncResult OnBeginOpen(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // The cast is needed because ClientBase implements BeginOpen and EndOpen explicitly on
            // ICommunicationObject.
            return ((global::System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because opening produces no value.
        /// </summary>
        private object[] OnEndOpen(global::System.IAsyncResult result) {
            ((global::System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// A failure to open reaches subscribers only as e.Error.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// The three delegates are cached after the first call, as with the service operations.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // Passes null as the argument array because opening takes no arguments.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Closing goes through InvokeAsync too, so CloseCompleted is posted to the captured
        /// context. inValues is ignored.
        /// </summary>
        private global::System.IAsyncResult OnBeginClose(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            return ((global::System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because closing produces no value.
        /// </summary>
        private object[] OnEndClose(global::System.IAsyncResult result) {
            ((global::System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// A failure to close reaches subscribers only as e.Error.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null user state.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
    }
}
