namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService
    {
        /// <summary>
        /// Starts the save on a worker and reports back through the SaveLocationETAWarningCompleted
        /// callback. The three delegates are created on first use and then reused, so repeated
        /// calls allocate no new delegates.
        /// </summary>
        public void SaveLocationETAWarningAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAWarning instance, object userState)
        {
            if ((this.onBeginSaveLocationETAWarningDelegate == null))
            {
                this.onBeginSaveLocationETAWarningDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveLocationETAWarning);
            }
            if ((this.onEndSaveLocationETAWarningDelegate == null))
            {
                this.onEndSaveLocationETAWarningDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveLocationETAWarning);
            }
            if ((this.onSaveLocationETAWarningCompletedDelegate == null))
            {
                this.onSaveLocationETAWarningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationETAWarningCompleted);
            }
            // The order of this array is a contract with OnBeginSaveLocationETAWarning, which
            // reads companyId from index 0 and instance from index 1. Reordering one side without
            // the other breaks the cast there.
            base.InvokeAsync(this.onBeginSaveLocationETAWarningDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveLocationETAWarningDelegate, this.onSaveLocationETAWarningCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden from IntelliSense so callers use the event-based Async method. This explicit
        /// implementation is the seam that the On* helpers call through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobDefaultGeoFenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            // Forwards straight to the channel proxy. Any transport or fault error surfaces from
            // the matching End call, not here.
            return base.Channel.BeginFetchJobDefaultGeoFenceBoundary(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobDefaultGeoFenceBoundary(System.IAsyncResult result)
        {
            return base.Channel.EndFetchJobDefaultGeoFenceBoundary(result);
        }

        /// <summary>
        /// Unpacks the array built in FetchJobDefaultGeoFenceBoundaryAsync. Index order and boxed
        /// types must match that array exactly.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobDefaultGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. This works only because the public method takes
            // id as long; a boxed int here would throw InvalidCastException.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobDefaultGeoFenceBoundary(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// ClientBase hands this array to the completed callback as Results. The single string goes
        /// at index 0.
        /// </summary>
        private object[] OnEndFetchJobDefaultGeoFenceBoundary(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchJobDefaultGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts. With no subscriber the
        /// result is dropped, and so is any error, because errors arrive only in e.Error and are
        /// never thrown to the caller.
        /// </summary>
        private void OnFetchJobDefaultGeoFenceBoundaryCompleted(object state)
        {
            if ((this.FetchJobDefaultGeoFenceBoundaryCompleted != null))
            {
                // ClientBase always passes its own InvokeAsyncCompletedEventArgs as the state, so
                // this cast matches what InvokeAsync produces.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied so the handler can check for failure
                // before it reads the result.
                this.FetchJobDefaultGeoFenceBoundaryCompleted(this, new FetchJobDefaultGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState. Handlers then cannot tell apart overlapping calls made through
        /// this overload.
        /// </summary>
        public void FetchJobDefaultGeoFenceBoundaryAsync(int companyId, long id)
        {
            this.FetchJobDefaultGeoFenceBoundaryAsync(companyId, id, null);
        }

        /// <summary>
        /// Pass a distinct userState for each call when several fetches may be in flight, so the
        /// completed handler can match each result to its request.
        /// </summary>
        public void FetchJobDefaultGeoFenceBoundaryAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchJobDefaultGeoFenceBoundaryDelegate == null))
            {
                this.onBeginFetchJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobDefaultGeoFenceBoundary);
            }
            if ((this.onEndFetchJobDefaultGeoFenceBoundaryDelegate == null))
            {
                this.onEndFetchJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobDefaultGeoFenceBoundary);
            }
            if ((this.onFetchJobDefaultGeoFenceBoundaryCompletedDelegate == null))
            {
                this.onFetchJobDefaultGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDefaultGeoFenceBoundaryCompleted);
            }
            // Packs companyId at index 0 and id at index 1, boxed as int and long.
            // OnBeginFetchJobDefaultGeoFenceBoundary depends on both the order and the types.
            base.InvokeAsync(this.onBeginFetchJobDefaultGeoFenceBoundaryDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchJobDefaultGeoFenceBoundaryDelegate, this.onFetchJobDefaultGeoFenceBoundaryCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden from IntelliSense. The public entry point is SaveJobDefaultGeoFenceBoundaryAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveJobDefaultGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveJobDefaultGeoFenceBoundary(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveJobDefaultGeoFenceBoundary(System.IAsyncResult result)
        {
            return base.Channel.EndSaveJobDefaultGeoFenceBoundary(result);
        }

        /// <summary>
        /// The instance cast is a reference cast, so a null instance passes through unchanged to
        /// the channel.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobDefaultGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance = ((Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJobDefaultGeoFenceBoundary(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply as Results[0] for SaveJobDefaultGeoFenceBoundaryCompleted.
        /// </summary>
        private object[] OnEndSaveJobDefaultGeoFenceBoundary(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSaveJobDefaultGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Without a subscriber, both the outcome and any error of the save go unseen.
        /// </summary>
        private void OnSaveJobDefaultGeoFenceBoundaryCompleted(object state)
        {
            if ((this.SaveJobDefaultGeoFenceBoundaryCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobDefaultGeoFenceBoundaryCompleted(this, new SaveJobDefaultGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState, so concurrent saves cannot be told apart in the handler.
        /// </summary>
        public void SaveJobDefaultGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance)
        {
            this.SaveJobDefaultGeoFenceBoundaryAsync(companyId, instance, null);
        }

        /// <summary>
        /// The lazy delegates are shared by every save call on this client instance.
        /// </summary>
        public void SaveJobDefaultGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance, object userState)
        {
            if ((this.onBeginSaveJobDefaultGeoFenceBoundaryDelegate == null))
            {
                this.onBeginSaveJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobDefaultGeoFenceBoundary);
            }
            if ((this.onEndSaveJobDefaultGeoFenceBoundaryDelegate == null))
            {
                this.onEndSaveJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobDefaultGeoFenceBoundary);
            }
            if ((this.onSaveJobDefaultGeoFenceBoundaryCompletedDelegate == null))
            {
                this.onSaveJobDefaultGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobDefaultGeoFenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveJobDefaultGeoFenceBoundaryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJobDefaultGeoFenceBoundaryDelegate, this.onSaveJobDefaultGeoFenceBoundaryCompletedDelegate, userState);
        }

        /// <summary>
        /// The delete takes the whole rule instance rather than an id, which mirrors the save
        /// signature.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteJobDefaultGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteJobDefaultGeoFenceBoundary(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The operation returns void. Calling End still matters, because that is where a service
        /// fault is raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteJobDefaultGeoFenceBoundary(System.IAsyncResult result)
        {
            base.Channel.EndDeleteJobDefaultGeoFenceBoundary(result);
        }

        /// <summary>
        /// Reads the same two-slot layout that DeleteJobDefaultGeoFenceBoundaryAsync builds.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobDefaultGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance = ((Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteJobDefaultGeoFenceBoundary(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The End call runs only to surface errors. There is nothing to return.
        /// </summary>
        private object[] OnEndDeleteJobDefaultGeoFenceBoundary(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteJobDefaultGeoFenceBoundary(result);
            // Null Results is expected for a void operation. The completed handler does not read
            // Results.
            return null;
        }

        /// <summary>
        /// The handler receives plain AsyncCompletedEventArgs, so the only outcome it sees is Error
        /// or Cancelled.
        /// </summary>
        private void OnDeleteJobDefaultGeoFenceBoundaryCompleted(object state)
        {
            if ((this.DeleteJobDefaultGeoFenceBoundaryCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteJobDefaultGeoFenceBoundaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState, so overlapping deletes cannot be told apart in the handler.
        /// </summary>
        public void DeleteJobDefaultGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance)
        {
            this.DeleteJobDefaultGeoFenceBoundaryAsync(companyId, instance, null);
        }

        /// <summary>
        /// The argument order must match OnBeginDeleteJobDefaultGeoFenceBoundary: companyId first,
        /// then instance.
        /// </summary>
        public void DeleteJobDefaultGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance, object userState)
        {
            if ((this.onBeginDeleteJobDefaultGeoFenceBoundaryDelegate == null))
            {
                this.onBeginDeleteJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteJobDefaultGeoFenceBoundary);
            }
            if ((this.onEndDeleteJobDefaultGeoFenceBoundaryDelegate == null))
            {
                this.onEndDeleteJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteJobDefaultGeoFenceBoundary);
            }
            if ((this.onDeleteJobDefaultGeoFenceBoundaryCompletedDelegate == null))
            {
                this.onDeleteJobDefaultGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobDefaultGeoFenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteJobDefaultGeoFenceBoundaryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteJobDefaultGeoFenceBoundaryDelegate, this.onDeleteJobDefaultGeoFenceBoundaryCompletedDelegate, userState);
        }

        /// <summary>
        /// The collection fetch is keyed only by company, so it has a one-slot argument array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobDefaultGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchJobDefaultGeofenceBoundaryCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobDefaultGeofenceBoundaryCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchJobDefaultGeofenceBoundaryCollection(result);
        }

        /// <summary>
        /// inValues holds exactly one element, the boxed int companyId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobDefaultGeofenceBoundaryCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchJobDefaultGeofenceBoundaryCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// The whole collection comes back as one string in Results[0].
        /// </summary>
        private object[] OnEndFetchJobDefaultGeofenceBoundaryCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchJobDefaultGeofenceBoundaryCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no subscriber, the fetched collection is discarded.
        /// </summary>
        private void OnFetchJobDefaultGeofenceBoundaryCollectionCompleted(object state)
        {
            if ((this.FetchJobDefaultGeofenceBoundaryCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDefaultGeofenceBoundaryCollectionCompleted(this, new FetchJobDefaultGeofenceBoundaryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState, so overlapping fetches cannot be told apart in the handler.
        /// </summary>
        public void FetchJobDefaultGeofenceBoundaryCollectionAsync(int companyId)
        {
            this.FetchJobDefaultGeofenceBoundaryCollectionAsync(companyId, null);
        }

        /// <summary>
        /// The single-element array below must stay in step with
        /// OnBeginFetchJobDefaultGeofenceBoundaryCollection.
        /// </summary>
        public void FetchJobDefaultGeofenceBoundaryCollectionAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchJobDefaultGeofenceBoundaryCollectionDelegate == null))
            {
                this.onBeginFetchJobDefaultGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobDefaultGeofenceBoundaryCollection);
            }
            if ((this.onEndFetchJobDefaultGeofenceBoundaryCollectionDelegate == null))
            {
                this.onEndFetchJobDefaultGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobDefaultGeofenceBoundaryCollection);
            }
            if ((this.onFetchJobDefaultGeofenceBoundaryCollectionCompletedDelegate == null))
            {
                this.onFetchJobDefaultGeofenceBoundaryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDefaultGeofenceBoundaryCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobDefaultGeofenceBoundaryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobDefaultGeofenceBoundaryCollectionDelegate, this.onFetchJobDefaultGeofenceBoundaryCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// This follows the same company-only, string-result shape as the boundary collection
        /// fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(System.IAsyncResult result)
        {
            return base.Channel.EndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(result);
        }

        /// <summary>
        /// inValues holds one element, the boxed int companyId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(companyId, callback, asyncState);
        }

        /// <summary>
        /// The string reply goes into Results[0] for the completed event args.
        /// </summary>
        private object[] OnEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no subscriber, the fetched rules and any error go unseen.
        /// </summary>
        private void OnFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompleted(object state)
        {
            if ((this.FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompleted(this, new FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState, so overlapping fetches cannot be told apart in the handler.
        /// </summary>
        public void FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceAsync(int companyId)
        {
            this.FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceAsync(companyId, null);
        }

        /// <summary>
        /// The delegates are created once per client instance and reused on later calls.
        /// </summary>
        public void FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate == null))
            {
                this.onBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence);
            }
            if ((this.onEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate == null))
            {
                this.onEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence);
            }
            if ((this.onFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedDelegate == null))
            {
                this.onFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate, new object[] {
                        companyId}, this.onEndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceDelegate, this.onFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedDelegate, userState);
        }

        /// <summary>
        /// The customer boundary fetch uses the same int companyId and long id pair as the default
        /// boundary fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobCustomerGeoFenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchJobCustomerGeoFenceBoundary(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobCustomerGeoFenceBoundary(System.IAsyncResult result)
        {
            return base.Channel.EndFetchJobCustomerGeoFenceBoundary(result);
        }

        /// <summary>
        /// Reads the array built in FetchJobCustomerGeoFenceBoundaryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobCustomerGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. id has to be boxed as long, which the public
            // method's parameter type guarantees.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobCustomerGeoFenceBoundary(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// The string reply goes into Results[0].
        /// </summary>
        private object[] OnEndFetchJobCustomerGeoFenceBoundary(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchJobCustomerGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no subscriber, the result and any error are dropped.
        /// </summary>
        private void OnFetchJobCustomerGeoFenceBoundaryCompleted(object state)
        {
            if ((this.FetchJobCustomerGeoFenceBoundaryCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobCustomerGeoFenceBoundaryCompleted(this, new FetchJobCustomerGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState, so overlapping fetches cannot be told apart in the handler.
        /// </summary>
        public void FetchJobCustomerGeoFenceBoundaryAsync(int companyId, long id)
        {
            this.FetchJobCustomerGeoFenceBoundaryAsync(companyId, id, null);
        }

        /// <summary>
        /// Argument order is companyId, then id. OnBeginFetchJobCustomerGeoFenceBoundary reads them
        /// in that order.
        /// </summary>
        public void FetchJobCustomerGeoFenceBoundaryAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchJobCustomerGeoFenceBoundaryDelegate == null))
            {
                this.onBeginFetchJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobCustomerGeoFenceBoundary);
            }
            if ((this.onEndFetchJobCustomerGeoFenceBoundaryDelegate == null))
            {
                this.onEndFetchJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobCustomerGeoFenceBoundary);
            }
            if ((this.onFetchJobCustomerGeoFenceBoundaryCompletedDelegate == null))
            {
                this.onFetchJobCustomerGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobCustomerGeoFenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobCustomerGeoFenceBoundaryDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchJobCustomerGeoFenceBoundaryDelegate, this.onFetchJobCustomerGeoFenceBoundaryCompletedDelegate, userState);
        }

        /// <summary>
        /// The customer operations carry JobDefaultCustomerGeofenceRule, not
        /// JobDefaultGeofenceRule. The two rule types are not interchangeable in these casts.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveJobCustomerGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveJobCustomerGeoFenceBoundary(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveJobCustomerGeoFenceBoundary(System.IAsyncResult result)
        {
            return base.Channel.EndSaveJobCustomerGeoFenceBoundary(result);
        }

        /// <summary>
        /// Casting slot 1 to the customer rule type throws InvalidCastException if a default rule
        /// is placed there.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobCustomerGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance = ((Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJobCustomerGeoFenceBoundary(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The string reply goes into Results[0] for SaveJobCustomerGeoFenceBoundaryCompleted.
        /// </summary>
        private object[] OnEndSaveJobCustomerGeoFenceBoundary(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSaveJobCustomerGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Without a subscriber, both the save outcome and any error go unseen.
        /// </summary>
        private void OnSaveJobCustomerGeoFenceBoundaryCompleted(object state)
        {
            if ((this.SaveJobCustomerGeoFenceBoundaryCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobCustomerGeoFenceBoundaryCompleted(this, new SaveJobCustomerGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState, so concurrent saves cannot be told apart in the handler.
        /// </summary>
        public void SaveJobCustomerGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance)
        {
            this.SaveJobCustomerGeoFenceBoundaryAsync(companyId, instance, null);
        }

        /// <summary>
        /// The argument order must match OnBeginSaveJobCustomerGeoFenceBoundary: companyId, then
        /// instance.
        /// </summary>
        public void SaveJobCustomerGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance, object userState)
        {
            if ((this.onBeginSaveJobCustomerGeoFenceBoundaryDelegate == null))
            {
                this.onBeginSaveJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobCustomerGeoFenceBoundary);
            }
            if ((this.onEndSaveJobCustomerGeoFenceBoundaryDelegate == null))
            {
                this.onEndSaveJobCustomerGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobCustomerGeoFenceBoundary);
            }
            if ((this.onSaveJobCustomerGeoFenceBoundaryCompletedDelegate == null))
            {
                this.onSaveJobCustomerGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobCustomerGeoFenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveJobCustomerGeoFenceBoundaryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJobCustomerGeoFenceBoundaryDelegate, this.onSaveJobCustomerGeoFenceBoundaryCompletedDelegate, userState);
        }

        /// <summary>
        /// The operation is void. Errors surface only from EndDeleteJobCustomerGeoFenceBoundary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteJobCustomerGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteJobCustomerGeoFenceBoundary(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteJobCustomerGeoFenceBoundary(System.IAsyncResult result)
        {
            base.Channel.EndDeleteJobCustomerGeoFenceBoundary(result);
        }

        /// <summary>
        /// Reads companyId from slot 0 and the customer rule from slot 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobCustomerGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance = ((Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteJobCustomerGeoFenceBoundary(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The End call is kept for its fault propagation. The null return means there are no
        /// Results.
        /// </summary>
        private object[] OnEndDeleteJobCustomerGeoFenceBoundary(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteJobCustomerGeoFenceBoundary(result);
            return null;
        }

        /// <summary>
        /// The handler sees only Error, Cancelled and UserState. There is no result payload for a
        /// delete.
        /// </summary>
        private void OnDeleteJobCustomerGeoFenceBoundaryCompleted(object state)
        {
            if ((this.DeleteJobCustomerGeoFenceBoundaryCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteJobCustomerGeoFenceBoundaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so concurrent deletes started through this overload cannot be
        /// told apart in the handler.
        /// </summary>
        public void DeleteJobCustomerGeoFenceBoundaryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance)
        {
            this.DeleteJobCustomerGeoFenceBoundaryAsync(companyId, instance, null);
        }
    }
}
