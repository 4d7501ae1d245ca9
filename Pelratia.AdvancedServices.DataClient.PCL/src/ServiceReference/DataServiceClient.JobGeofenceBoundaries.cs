namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Each of the three delegates is built on the first call and cached in a field, so later
        /// calls reuse the same instances. All overlapping calls of this operation share them and
        /// can only be told apart by userState.
        /// </summary>
        public void DeleteJobDefaultGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary, object userState) {
            if ((this.onBeginDeleteJobDefaultGeoFenceBoundaryDelegate == null)) {
                this.onBeginDeleteJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteJobDefaultGeoFenceBoundary);
            }
            if ((this.onEndDeleteJobDefaultGeoFenceBoundaryDelegate == null)) {
                this.onEndDeleteJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteJobDefaultGeoFenceBoundary);
            }
            if ((this.onDeleteJobDefaultGeoFenceBoundaryCompletedDelegate == null)) {
                this.onDeleteJobDefaultGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobDefaultGeoFenceBoundaryCompleted);
            }
            // InvokeAsync runs the begin delegate, then the end delegate, then posts the completed
            // callback. The argument array must list values in the order the begin handler reads
            // them, here a single entry at index 0.
            base.InvokeAsync(this.onBeginDeleteJobDefaultGeoFenceBoundaryDelegate, new object[] {
                        jobDefaultGeoFenceBoundary}, this.onEndDeleteJobDefaultGeoFenceBoundaryDelegate, this.onDeleteJobDefaultGeoFenceBoundaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, hidden from IntelliSense, that forwards straight to the
        /// channel. Client code is meant to use the event-based Async method, which reaches this
        /// through the begin handler.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobDefaultGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobDefaultGeofenceBoundaryCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobDefaultGeofenceBoundaryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobDefaultGeofenceBoundaryCollection(result);
        }
        
        /// <summary>
        /// Unboxes the argument placed in the array by
        /// FetchJobDefaultGeofenceBoundaryCollectionAsync. Unboxing needs the boxed value to be
        /// exactly int, so putting a long or short into the array would throw InvalidCastException
        /// here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobDefaultGeofenceBoundaryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast to IDataService is required because the Begin member is an explicit
            // interface implementation and cannot be reached through this.
            return ((IDataService)(this)).BeginFetchJobDefaultGeofenceBoundaryCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result in a one-element array at index 0. InvokeAsync passes
        /// this array on as Results in the completed callback's state.
        /// </summary>
        private object[] OnEndFetchJobDefaultGeofenceBoundaryCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobDefaultGeofenceBoundaryCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the synchronization context captured when InvokeAsync started, so
        /// handlers run in the caller's context where one exists. With no subscriber the result is
        /// dropped. A fault raised during the end step reaches subscribers as e.Error, not as a
        /// thrown exception.
        /// </summary>
        private void OnFetchJobDefaultGeofenceBoundaryCollectionCompleted(object state) {
            if ((this.FetchJobDefaultGeofenceBoundaryCollectionCompleted != null)) {
                // The state posted by InvokeAsync is always an InvokeAsyncCompletedEventArgs, so
                // this cast holds for every completion.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDefaultGeofenceBoundaryCollectionCompleted(this, new FetchJobDefaultGeofenceBoundaryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so a handler cannot tell this call apart from another one still
        /// in flight.
        /// </summary>
        public void FetchJobDefaultGeofenceBoundaryCollectionAsync(int companyId) {
            this.FetchJobDefaultGeofenceBoundaryCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// companyId is boxed as int. That type must match the unboxing in
        /// OnBeginFetchJobDefaultGeofenceBoundaryCollection.
        /// </summary>
        public void FetchJobDefaultGeofenceBoundaryCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobDefaultGeofenceBoundaryCollectionDelegate == null)) {
                this.onBeginFetchJobDefaultGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobDefaultGeofenceBoundaryCollection);
            }
            if ((this.onEndFetchJobDefaultGeofenceBoundaryCollectionDelegate == null)) {
                this.onEndFetchJobDefaultGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobDefaultGeofenceBoundaryCollection);
            }
            if ((this.onFetchJobDefaultGeofenceBoundaryCollectionCompletedDelegate == null)) {
                this.onFetchJobDefaultGeofenceBoundaryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDefaultGeofenceBoundaryCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobDefaultGeofenceBoundaryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobDefaultGeofenceBoundaryCollectionDelegate, this.onFetchJobDefaultGeofenceBoundaryCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards to the channel. It is reached only through the
        /// begin handler below, which casts this to IDataService.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(System.IAsyncResult result) {
            return base.Channel.EndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(result);
        }
        
        /// <summary>
        /// The argument is read back from index 0 and must have been boxed as int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result goes at index 0 and becomes Results for the completed event args.
        /// </summary>
        private object[] OnEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when there is no subscriber. Otherwise the error, cancellation flag and
        /// userState are forwarded unchanged next to the results.
        /// </summary>
        private void OnFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompleted(object state) {
            if ((this.FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompleted(this, new FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceAsync(int companyId) {
            this.FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceAsync(companyId, null);
        }
        
        /// <summary>
        /// The delegates are created once per client instance, as for the other operations, and the
        /// single argument is boxed as int.
        /// </summary>
        public void FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate == null)) {
                this.onBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence);
            }
            if ((this.onEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate == null)) {
                this.onEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence);
            }
            if ((this.onFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedDelegate == null)) {
                this.onFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate, new object[] {
                        companyId}, this.onEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate, this.onFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface forwarder. Unlike the collection fetches, it takes a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobCustomerGeoFenceBoundary(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobCustomerGeoFenceBoundary(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndFetchJobCustomerGeoFenceBoundary(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobCustomerGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array holds a boxed long because FetchJobCustomerGeoFenceBoundaryAsync takes
            // long. An int boxed into the array would fail this unboxing even though int widens to
            // long in ordinary code.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobCustomerGeoFenceBoundary(id, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result is placed at index 0 for the completed event args.
        /// </summary>
        private object[] OnEndFetchJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobCustomerGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised only when a handler is attached. Errors from the end step arrive in e.Error.
        /// </summary>
        private void OnFetchJobCustomerGeoFenceBoundaryCompleted(object state) {
            if ((this.FetchJobCustomerGeoFenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobCustomerGeoFenceBoundaryCompleted(this, new FetchJobCustomerGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobCustomerGeoFenceBoundaryAsync(long id) {
            this.FetchJobCustomerGeoFenceBoundaryAsync(id, null);
        }
        
        /// <summary>
        /// The id is boxed as long. OnBeginFetchJobCustomerGeoFenceBoundary depends on that exact
        /// type.
        /// </summary>
        public void FetchJobCustomerGeoFenceBoundaryAsync(long id, object userState) {
            if ((this.onBeginFetchJobCustomerGeoFenceBoundaryDelegate == null)) {
                this.onBeginFetchJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobCustomerGeoFenceBoundary);
            }
            if ((this.onEndFetchJobCustomerGeoFenceBoundaryDelegate == null)) {
                this.onEndFetchJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobCustomerGeoFenceBoundary);
            }
            if ((this.onFetchJobCustomerGeoFenceBoundaryCompletedDelegate == null)) {
                this.onFetchJobCustomerGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobCustomerGeoFenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobCustomerGeoFenceBoundaryDelegate, new object[] {
                        id}, this.onEndFetchJobCustomerGeoFenceBoundaryDelegate, this.onFetchJobCustomerGeoFenceBoundaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface forwarder for saving a JobDefaultCustomerGeofenceRule. The service
        /// answers with a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJobCustomerGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobCustomerGeoFenceBoundary(jobCustomerGeoFenceBoundary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndSaveJobCustomerGeoFenceBoundary(result);
        }
        
        private System.IAsyncResult OnBeginSaveJobCustomerGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast, so a null rule passed to the Async method reaches the channel
            // call as null rather than failing here.
            Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary = ((Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule)(inValues[0]));
            return ((IDataService)(this)).BeginSaveJobCustomerGeoFenceBoundary(jobCustomerGeoFenceBoundary, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by the save is wrapped at index 0 and handed to the completed event
        /// args as Results.
        /// </summary>
        private object[] OnEndSaveJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveJobCustomerGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers get the save result, error, cancellation flag and userState. Nothing is
        /// raised when there is no handler.
        /// </summary>
        private void OnSaveJobCustomerGeoFenceBoundaryCompleted(object state) {
            if ((this.SaveJobCustomerGeoFenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobCustomerGeoFenceBoundaryCompleted(this, new SaveJobCustomerGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveJobCustomerGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary) {
            this.SaveJobCustomerGeoFenceBoundaryAsync(jobCustomerGeoFenceBoundary, null);
        }
        
        /// <summary>
        /// The rule object is put into the argument array as is, and the begin handler casts it
        /// back to JobDefaultCustomerGeofenceRule.
        /// </summary>
        public void SaveJobCustomerGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary, object userState) {
            if ((this.onBeginSaveJobCustomerGeoFenceBoundaryDelegate == null)) {
                this.onBeginSaveJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJobCustomerGeoFenceBoundary);
            }
            if ((this.onEndSaveJobCustomerGeoFenceBoundaryDelegate == null)) {
                this.onEndSaveJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJobCustomerGeoFenceBoundary);
            }
            if ((this.onSaveJobCustomerGeoFenceBoundaryCompletedDelegate == null)) {
                this.onSaveJobCustomerGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobCustomerGeoFenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveJobCustomerGeoFenceBoundaryDelegate, new object[] {
                        jobCustomerGeoFenceBoundary}, this.onEndSaveJobCustomerGeoFenceBoundaryDelegate, this.onSaveJobCustomerGeoFenceBoundaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete has a void End counterpart, so this operation produces no result value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteJobCustomerGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobCustomerGeoFenceBoundary(jobCustomerGeoFenceBoundary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
            base.Channel.EndDeleteJobCustomerGeoFenceBoundary(result);
        }
        
        /// <summary>
        /// Casts the rule back out of index 0. The argument array holds only this one value.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobCustomerGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary = ((Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteJobCustomerGeoFenceBoundary(jobCustomerGeoFenceBoundary, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no results. The completed handler below never
        /// reads e.Results.
        /// </summary>
        private object[] OnEndDeleteJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteJobCustomerGeoFenceBoundary(result);
            return null;
        }
        
        /// <summary>
        /// Raises plain AsyncCompletedEventArgs because there is no result to carry. Subscribers
        /// see only the error, cancellation flag and userState.
        /// </summary>
        private void OnDeleteJobCustomerGeoFenceBoundaryCompleted(object state) {
            if ((this.DeleteJobCustomerGeoFenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteJobCustomerGeoFenceBoundaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteJobCustomerGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary) {
            this.DeleteJobCustomerGeoFenceBoundaryAsync(jobCustomerGeoFenceBoundary, null);
        }
        
        /// <summary>
        /// The rule is boxed into a one-element array. The completed event reports success or
        /// failure only.
        /// </summary>
        public void DeleteJobCustomerGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule jobCustomerGeoFenceBoundary, object userState) {
            if ((this.onBeginDeleteJobCustomerGeoFenceBoundaryDelegate == null)) {
                this.onBeginDeleteJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteJobCustomerGeoFenceBoundary);
            }
            if ((this.onEndDeleteJobCustomerGeoFenceBoundaryDelegate == null)) {
                this.onEndDeleteJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteJobCustomerGeoFenceBoundary);
            }
            if ((this.onDeleteJobCustomerGeoFenceBoundaryCompletedDelegate == null)) {
                this.onDeleteJobCustomerGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobCustomerGeoFenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteJobCustomerGeoFenceBoundaryDelegate, new object[] {
                        jobCustomerGeoFenceBoundary}, this.onEndDeleteJobCustomerGeoFenceBoundaryDelegate, this.onDeleteJobCustomerGeoFenceBoundaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface forwarder for the customer collection fetch, keyed by int companyId
        /// like the default collection fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobCustomerGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobCustomerGeofenceBoundaryCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobCustomerGeofenceBoundaryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobCustomerGeofenceBoundaryCollection(result);
        }
        
        /// <summary>
        /// The companyId must have been boxed as int by
        /// FetchJobCustomerGeofenceBoundaryCollectionAsync, or this unboxing throws.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobCustomerGeofenceBoundaryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobCustomerGeofenceBoundaryCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is placed at index 0, where the completed event args receive it as
        /// Results.
        /// </summary>
        private object[] OnEndFetchJobCustomerGeofenceBoundaryCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobCustomerGeofenceBoundaryCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void OnFetchJobCustomerGeofenceBoundaryCollectionCompleted(object state) {
            if ((this.FetchJobCustomerGeofenceBoundaryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobCustomerGeofenceBoundaryCollectionCompleted(this, new FetchJobCustomerGeofenceBoundaryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobCustomerGeofenceBoundaryCollectionAsync(int companyId) {
            this.FetchJobCustomerGeofenceBoundaryCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// The delegates are cached in their own fields, separate from those of the default
        /// collection fetch, so the two operations never share callbacks.
        /// </summary>
        public void FetchJobCustomerGeofenceBoundaryCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobCustomerGeofenceBoundaryCollectionDelegate == null)) {
                this.onBeginFetchJobCustomerGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobCustomerGeofenceBoundaryCollection);
            }
            if ((this.onEndFetchJobCustomerGeofenceBoundaryCollectionDelegate == null)) {
                this.onEndFetchJobCustomerGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobCustomerGeofenceBoundaryCollection);
            }
            if ((this.onFetchJobCustomerGeofenceBoundaryCollectionCompletedDelegate == null)) {
                this.onFetchJobCustomerGeofenceBoundaryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobCustomerGeofenceBoundaryCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobCustomerGeofenceBoundaryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobCustomerGeofenceBoundaryCollectionDelegate, this.onFetchJobCustomerGeofenceBoundaryCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface forwarder taking a long id, like the customer boundary fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobStandardAddressGeoFenceBoundary(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStandardAddressGeoFenceBoundary(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStandardAddressGeoFenceBoundary(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobStandardAddressGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the value in the array to be a boxed long.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobStandardAddressGeoFenceBoundary(id, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is placed at index 0 for the completed event args.
        /// </summary>
        private object[] OnEndFetchJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobStandardAddressGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured synchronization context, and only when a handler is
        /// attached.
        /// </summary>
        private void OnFetchJobStandardAddressGeoFenceBoundaryCompleted(object state) {
            if ((this.FetchJobStandardAddressGeoFenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStandardAddressGeoFenceBoundaryCompleted(this, new FetchJobStandardAddressGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobStandardAddressGeoFenceBoundaryAsync(long id) {
            this.FetchJobStandardAddressGeoFenceBoundaryAsync(id, null);
        }
        
        /// <summary>
        /// The id is boxed as long to match OnBeginFetchJobStandardAddressGeoFenceBoundary.
        /// </summary>
        public void FetchJobStandardAddressGeoFenceBoundaryAsync(long id, object userState) {
            if ((this.onBeginFetchJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onBeginFetchJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobStandardAddressGeoFenceBoundary);
            }
            if ((this.onEndFetchJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onEndFetchJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobStandardAddressGeoFenceBoundary);
            }
            if ((this.onFetchJobStandardAddressGeoFenceBoundaryCompletedDelegate == null)) {
                this.onFetchJobStandardAddressGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStandardAddressGeoFenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobStandardAddressGeoFenceBoundaryDelegate, new object[] {
                        id}, this.onEndFetchJobStandardAddressGeoFenceBoundaryDelegate, this.onFetchJobStandardAddressGeoFenceBoundaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface forwarder for saving a JobStandardAddressGeofenceRule. The service
        /// answers with a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJobStandardAddressGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobStandardAddressGeoFenceBoundary(jobStandardAddressGeoFenceBoundary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndSaveJobStandardAddressGeoFenceBoundary(result);
        }
        
        private System.IAsyncResult OnBeginSaveJobStandardAddressGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casts index 0 back to JobStandardAddressGeofenceRule. A null rule passes through
            // this cast unchanged.
            Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary = ((Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule)(inValues[0]));
            return ((IDataService)(this)).BeginSaveJobStandardAddressGeoFenceBoundary(jobStandardAddressGeoFenceBoundary, callback, asyncState);
        }
        
        /// <summary>
        /// The save's string result is wrapped at index 0 and becomes Results in the completed
        /// callback.
        /// </summary>
        private object[] OnEndSaveJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveJobStandardAddressGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers get the result, error, cancellation flag and userState. Nothing is raised
        /// without a handler.
        /// </summary>
        private void OnSaveJobStandardAddressGeoFenceBoundaryCompleted(object state) {
            if ((this.SaveJobStandardAddressGeoFenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobStandardAddressGeoFenceBoundaryCompleted(this, new SaveJobStandardAddressGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so a handler cannot match this completion to a specific caller
        /// when saves overlap.
        /// </summary>
        public void SaveJobStandardAddressGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary) {
            this.SaveJobStandardAddressGeoFenceBoundaryAsync(jobStandardAddressGeoFenceBoundary, null);
        }
    }
}
#pragma warning restore 1591
