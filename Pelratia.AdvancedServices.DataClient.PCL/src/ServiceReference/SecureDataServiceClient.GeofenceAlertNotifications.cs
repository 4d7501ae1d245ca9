namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService
    {
        /// <summary>
        /// Starts the keyword-collection fetch without blocking the caller. The completed callback
        /// runs once the service replies, and userState comes back unchanged as e.UserState.
        /// </summary>
        public void FetchGeofenceAlertNotificationKeywordCollectionAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, object userState)
        {
            // The delegates are built on the first call only and cached in fields, so later calls
            // reuse them.
            if ((this.onBeginFetchGeofenceAlertNotificationKeywordCollectionDelegate == null))
            {
                this.onBeginFetchGeofenceAlertNotificationKeywordCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceAlertNotificationKeywordCollection);
            }
            if ((this.onEndFetchGeofenceAlertNotificationKeywordCollectionDelegate == null))
            {
                this.onEndFetchGeofenceAlertNotificationKeywordCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceAlertNotificationKeywordCollection);
            }
            if ((this.onFetchGeofenceAlertNotificationKeywordCollectionCompletedDelegate == null))
            {
                this.onFetchGeofenceAlertNotificationKeywordCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceAlertNotificationKeywordCollectionCompleted);
            }
            // The begin handler for the keyword collection unpacks this array by position, so the
            // order companyId then geofenceType must match it.
            base.InvokeAsync(this.onBeginFetchGeofenceAlertNotificationKeywordCollectionDelegate, new object[] {
                        companyId,
                        geofenceType}, this.onEndFetchGeofenceAlertNotificationKeywordCollectionDelegate, this.onFetchGeofenceAlertNotificationKeywordCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// The call goes straight to the channel proxy. The event-based wrapper reaches it through
        /// the interface, and EditorBrowsableState.Advanced keeps it out of normal member listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceAlertNotificationCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchGeofenceAlertNotificationCollection(companyId, geofenceType, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceAlertNotificationCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchGeofenceAlertNotificationCollection(result);
        }
        private System.IAsyncResult OnBeginFetchGeofenceAlertNotificationCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Core.GeofenceType geofenceType = ((Pelratia.AdvancedServices.Core.GeofenceType)(inValues[1]));
            // BeginFetchGeofenceAlertNotificationCollection is implemented explicitly, so it can
            // only be reached through an ISecureDataService reference. That is why this is cast
            // before the call.
            return ((ISecureDataService)(this)).BeginFetchGeofenceAlertNotificationCollection(companyId, geofenceType, callback, asyncState);
        }
        private object[] OnEndFetchGeofenceAlertNotificationCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceAlertNotificationCollection(result);
            // The single reply string is wrapped in a one-element array. It becomes e.Results for
            // the completed handler, with the value at index 0.
            return new object[] {
                    retVal};
        }
        private void OnFetchGeofenceAlertNotificationCollectionCompleted(object state)
        {
            // When no handler is attached, the reply is dropped without notice, and so is any
            // error raised by the End call.
            if ((this.FetchGeofenceAlertNotificationCollectionCompleted != null))
            {
                // ClientBase hands every completion callback started through InvokeAsync an
                // InvokeAsyncCompletedEventArgs, so this cast holds for all calls made by
                // FetchGeofenceAlertNotificationCollectionAsync.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are forwarded exactly as received. A handler has
                // to check e.Error and e.Cancelled before relying on the result.
                this.FetchGeofenceAlertNotificationCollectionCompleted(this, new FetchGeofenceAlertNotificationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchGeofenceAlertNotificationCollectionAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType)
        {
            // Passing null as userState means a handler cannot tell overlapping calls of this
            // operation apart by e.UserState.
            this.FetchGeofenceAlertNotificationCollectionAsync(companyId, geofenceType, null);
        }
        public void FetchGeofenceAlertNotificationCollectionAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, object userState)
        {
            // The three delegates are created on the first call only and are reused by every later
            // call on this client instance.
            if ((this.onBeginFetchGeofenceAlertNotificationCollectionDelegate == null))
            {
                this.onBeginFetchGeofenceAlertNotificationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceAlertNotificationCollection);
            }
            if ((this.onEndFetchGeofenceAlertNotificationCollectionDelegate == null))
            {
                this.onEndFetchGeofenceAlertNotificationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceAlertNotificationCollection);
            }
            if ((this.onFetchGeofenceAlertNotificationCollectionCompletedDelegate == null))
            {
                this.onFetchGeofenceAlertNotificationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceAlertNotificationCollectionCompleted);
            }
            // OnBeginFetchGeofenceAlertNotificationCollection unpacks this array by position, so
            // companyId must stay at index 0 and geofenceType at index 1.
            base.InvokeAsync(this.onBeginFetchGeofenceAlertNotificationCollectionDelegate, new object[] {
                        companyId,
                        geofenceType}, this.onEndFetchGeofenceAlertNotificationCollectionDelegate, this.onFetchGeofenceAlertNotificationCollectionCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceAlertNotification(long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchGeofenceAlertNotification(id, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceAlertNotification(System.IAsyncResult result)
        {
            return base.Channel.EndFetchGeofenceAlertNotification(result);
        }
        private System.IAsyncResult OnBeginFetchGeofenceAlertNotification(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // id is unboxed as long. FetchGeofenceAlertNotificationAsync boxes its long parameter,
            // so the types line up. The array holds only this one element.
            long id = ((long)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceAlertNotification(id, callback, asyncState);
        }
        private object[] OnEndFetchGeofenceAlertNotification(System.IAsyncResult result)
        {
            // The reply is a string and is handed on unparsed.
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceAlertNotification(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchGeofenceAlertNotificationCompleted(object state)
        {
            if ((this.FetchGeofenceAlertNotificationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceAlertNotificationCompleted(this, new FetchGeofenceAlertNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchGeofenceAlertNotificationAsync(long id)
        {
            // With no userState, e.UserState is null in the completed handler.
            this.FetchGeofenceAlertNotificationAsync(id, null);
        }
        public void FetchGeofenceAlertNotificationAsync(long id, object userState)
        {
            if ((this.onBeginFetchGeofenceAlertNotificationDelegate == null))
            {
                this.onBeginFetchGeofenceAlertNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceAlertNotification);
            }
            if ((this.onEndFetchGeofenceAlertNotificationDelegate == null))
            {
                this.onEndFetchGeofenceAlertNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceAlertNotification);
            }
            if ((this.onFetchGeofenceAlertNotificationCompletedDelegate == null))
            {
                this.onFetchGeofenceAlertNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceAlertNotificationCompleted);
            }
            // OnBeginFetchGeofenceAlertNotification reads the id from index 0 of this array.
            base.InvokeAsync(this.onBeginFetchGeofenceAlertNotificationDelegate, new object[] {
                        id}, this.onEndFetchGeofenceAlertNotificationDelegate, this.onFetchGeofenceAlertNotificationCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveGeofenceAlertNotification(int companyId, Pelratia.AdvancedServices.Geofencing.AlertNotification instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveGeofenceAlertNotification(companyId, instance, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveGeofenceAlertNotification(System.IAsyncResult result)
        {
            return base.Channel.EndSaveGeofenceAlertNotification(result);
        }
        private System.IAsyncResult OnBeginSaveGeofenceAlertNotification(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // A null instance passes this cast unchanged and is handed on to the channel as null.
            Pelratia.AdvancedServices.Geofencing.AlertNotification instance = ((Pelratia.AdvancedServices.Geofencing.AlertNotification)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveGeofenceAlertNotification(companyId, instance, callback, asyncState);
        }
        private object[] OnEndSaveGeofenceAlertNotification(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSaveGeofenceAlertNotification(result);
            // The save reply string becomes e.Results, with the value at index 0.
            return new object[] {
                    retVal};
        }
        private void OnSaveGeofenceAlertNotificationCompleted(object state)
        {
            if ((this.SaveGeofenceAlertNotificationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGeofenceAlertNotificationCompleted(this, new SaveGeofenceAlertNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void SaveGeofenceAlertNotificationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.AlertNotification instance)
        {
            this.SaveGeofenceAlertNotificationAsync(companyId, instance, null);
        }
        public void SaveGeofenceAlertNotificationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.AlertNotification instance, object userState)
        {
            if ((this.onBeginSaveGeofenceAlertNotificationDelegate == null))
            {
                this.onBeginSaveGeofenceAlertNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveGeofenceAlertNotification);
            }
            if ((this.onEndSaveGeofenceAlertNotificationDelegate == null))
            {
                this.onEndSaveGeofenceAlertNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveGeofenceAlertNotification);
            }
            if ((this.onSaveGeofenceAlertNotificationCompletedDelegate == null))
            {
                this.onSaveGeofenceAlertNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGeofenceAlertNotificationCompleted);
            }
            // OnBeginSaveGeofenceAlertNotification reads companyId from index 0 and instance from
            // index 1 of this array.
            base.InvokeAsync(this.onBeginSaveGeofenceAlertNotificationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveGeofenceAlertNotificationDelegate, this.onSaveGeofenceAlertNotificationCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteGeofenceAlertNotification(int companyId, Pelratia.AdvancedServices.Geofencing.AlertNotification instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteGeofenceAlertNotification(companyId, instance, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteGeofenceAlertNotification(System.IAsyncResult result)
        {
            base.Channel.EndDeleteGeofenceAlertNotification(result);
        }
        private System.IAsyncResult OnBeginDeleteGeofenceAlertNotification(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.AlertNotification instance = ((Pelratia.AdvancedServices.Geofencing.AlertNotification)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteGeofenceAlertNotification(companyId, instance, callback, asyncState);
        }
        private object[] OnEndDeleteGeofenceAlertNotification(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteGeofenceAlertNotification(result);
            // Delete has no reply value, so no results array is built.
            // EndDeleteGeofenceAlertNotification is still called, so a fault from the service
            // reaches the completed handler as e.Error instead of being lost.
            return null;
        }
        private void OnDeleteGeofenceAlertNotificationCompleted(object state)
        {
            if ((this.DeleteGeofenceAlertNotificationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs carries no Results, which matches the null
                // returned by OnEndDeleteGeofenceAlertNotification.
                this.DeleteGeofenceAlertNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        public void DeleteGeofenceAlertNotificationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.AlertNotification instance)
        {
            this.DeleteGeofenceAlertNotificationAsync(companyId, instance, null);
        }
        public void DeleteGeofenceAlertNotificationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.AlertNotification instance, object userState)
        {
            if ((this.onBeginDeleteGeofenceAlertNotificationDelegate == null))
            {
                this.onBeginDeleteGeofenceAlertNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteGeofenceAlertNotification);
            }
            if ((this.onEndDeleteGeofenceAlertNotificationDelegate == null))
            {
                this.onEndDeleteGeofenceAlertNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteGeofenceAlertNotification);
            }
            if ((this.onDeleteGeofenceAlertNotificationCompletedDelegate == null))
            {
                this.onDeleteGeofenceAlertNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceAlertNotificationCompleted);
            }
            // OnBeginDeleteGeofenceAlertNotification unpacks companyId at index 0 and instance at
            // index 1.
            base.InvokeAsync(this.onBeginDeleteGeofenceAlertNotificationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteGeofenceAlertNotificationDelegate, this.onDeleteGeofenceAlertNotificationCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceErrorNotificationDepots(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchGeofenceErrorNotificationDepots(companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceErrorNotificationDepots(System.IAsyncResult result)
        {
            return base.Channel.EndFetchGeofenceErrorNotificationDepots(result);
        }
        private System.IAsyncResult OnBeginFetchGeofenceErrorNotificationDepots(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // companyId is the only element that FetchGeofenceErrorNotificationDepotsAsync places
            // in the array.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceErrorNotificationDepots(companyId, callback, asyncState);
        }
        private object[] OnEndFetchGeofenceErrorNotificationDepots(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceErrorNotificationDepots(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchGeofenceErrorNotificationDepotsCompleted(object state)
        {
            if ((this.FetchGeofenceErrorNotificationDepotsCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceErrorNotificationDepotsCompleted(this, new FetchGeofenceErrorNotificationDepotsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchGeofenceErrorNotificationDepotsAsync(int companyId)
        {
            this.FetchGeofenceErrorNotificationDepotsAsync(companyId, null);
        }
        public void FetchGeofenceErrorNotificationDepotsAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchGeofenceErrorNotificationDepotsDelegate == null))
            {
                this.onBeginFetchGeofenceErrorNotificationDepotsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceErrorNotificationDepots);
            }
            if ((this.onEndFetchGeofenceErrorNotificationDepotsDelegate == null))
            {
                this.onEndFetchGeofenceErrorNotificationDepotsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceErrorNotificationDepots);
            }
            if ((this.onFetchGeofenceErrorNotificationDepotsCompletedDelegate == null))
            {
                this.onFetchGeofenceErrorNotificationDepotsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceErrorNotificationDepotsCompleted);
            }
            // The array holds only companyId, which matches the single unbox in
            // OnBeginFetchGeofenceErrorNotificationDepots.
            base.InvokeAsync(this.onBeginFetchGeofenceErrorNotificationDepotsDelegate, new object[] {
                        companyId}, this.onEndFetchGeofenceErrorNotificationDepotsDelegate, this.onFetchGeofenceErrorNotificationDepotsCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceErrorNotificationDepot(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchGeofenceErrorNotificationDepot(companyId, id, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceErrorNotificationDepot(System.IAsyncResult result)
        {
            return base.Channel.EndFetchGeofenceErrorNotificationDepot(result);
        }
        private System.IAsyncResult OnBeginFetchGeofenceErrorNotificationDepot(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // id must be unboxed as long, and the matching entry in
            // FetchGeofenceErrorNotificationDepotAsync is boxed from a long parameter. A boxed int
            // at this index would make the unbox throw InvalidCastException, so companyId has to
            // stay at index 0 and id at index 1.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceErrorNotificationDepot(companyId, id, callback, asyncState);
        }
        private object[] OnEndFetchGeofenceErrorNotificationDepot(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceErrorNotificationDepot(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchGeofenceErrorNotificationDepotCompleted(object state)
        {
            if ((this.FetchGeofenceErrorNotificationDepotCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceErrorNotificationDepotCompleted(this, new FetchGeofenceErrorNotificationDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchGeofenceErrorNotificationDepotAsync(int companyId, long id)
        {
            this.FetchGeofenceErrorNotificationDepotAsync(companyId, id, null);
        }
        public void FetchGeofenceErrorNotificationDepotAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchGeofenceErrorNotificationDepotDelegate == null))
            {
                this.onBeginFetchGeofenceErrorNotificationDepotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceErrorNotificationDepot);
            }
            if ((this.onEndFetchGeofenceErrorNotificationDepotDelegate == null))
            {
                this.onEndFetchGeofenceErrorNotificationDepotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceErrorNotificationDepot);
            }
            if ((this.onFetchGeofenceErrorNotificationDepotCompletedDelegate == null))
            {
                this.onFetchGeofenceErrorNotificationDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceErrorNotificationDepotCompleted);
            }
            // The order must stay companyId then id, because the begin handler unboxes index 1 as
            // long.
            base.InvokeAsync(this.onBeginFetchGeofenceErrorNotificationDepotDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchGeofenceErrorNotificationDepotDelegate, this.onFetchGeofenceErrorNotificationDepotCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveGeofenceErrorNotificationDepot(int companyId, Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveGeofenceErrorNotificationDepot(companyId, instance, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveGeofenceErrorNotificationDepot(System.IAsyncResult result)
        {
            return base.Channel.EndSaveGeofenceErrorNotificationDepot(result);
        }
        private System.IAsyncResult OnBeginSaveGeofenceErrorNotificationDepot(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // A null instance passes this cast unchanged and is handed to the channel as is.
            Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance = ((Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveGeofenceErrorNotificationDepot(companyId, instance, callback, asyncState);
        }
        private object[] OnEndSaveGeofenceErrorNotificationDepot(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSaveGeofenceErrorNotificationDepot(result);
            return new object[] {
                    retVal};
        }
        private void OnSaveGeofenceErrorNotificationDepotCompleted(object state)
        {
            if ((this.SaveGeofenceErrorNotificationDepotCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGeofenceErrorNotificationDepotCompleted(this, new SaveGeofenceErrorNotificationDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void SaveGeofenceErrorNotificationDepotAsync(int companyId, Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance)
        {
            this.SaveGeofenceErrorNotificationDepotAsync(companyId, instance, null);
        }
        public void SaveGeofenceErrorNotificationDepotAsync(int companyId, Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance, object userState)
        {
            if ((this.onBeginSaveGeofenceErrorNotificationDepotDelegate == null))
            {
                this.onBeginSaveGeofenceErrorNotificationDepotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveGeofenceErrorNotificationDepot);
            }
            if ((this.onEndSaveGeofenceErrorNotificationDepotDelegate == null))
            {
                this.onEndSaveGeofenceErrorNotificationDepotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveGeofenceErrorNotificationDepot);
            }
            if ((this.onSaveGeofenceErrorNotificationDepotCompletedDelegate == null))
            {
                this.onSaveGeofenceErrorNotificationDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGeofenceErrorNotificationDepotCompleted);
            }
            // OnBeginSaveGeofenceErrorNotificationDepot reads companyId from index 0 and instance
            // from index 1.
            base.InvokeAsync(this.onBeginSaveGeofenceErrorNotificationDepotDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveGeofenceErrorNotificationDepotDelegate, this.onSaveGeofenceErrorNotificationDepotCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteGeofenceErrorNotificationDepot(int companyId, Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteGeofenceErrorNotificationDepot(companyId, instance, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteGeofenceErrorNotificationDepot(System.IAsyncResult result)
        {
            base.Channel.EndDeleteGeofenceErrorNotificationDepot(result);
        }
        private System.IAsyncResult OnBeginDeleteGeofenceErrorNotificationDepot(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance = ((Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteGeofenceErrorNotificationDepot(companyId, instance, callback, asyncState);
        }
        private object[] OnEndDeleteGeofenceErrorNotificationDepot(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteGeofenceErrorNotificationDepot(result);
            // Same as the alert-notification delete: there is no reply to wrap, but the End call
            // must still run so a service fault surfaces as e.Error.
            return null;
        }
        private void OnDeleteGeofenceErrorNotificationDepotCompleted(object state)
        {
            if ((this.DeleteGeofenceErrorNotificationDepotCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No Results are passed on, which matches the null returned by
                // OnEndDeleteGeofenceErrorNotificationDepot.
                this.DeleteGeofenceErrorNotificationDepotCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        public void DeleteGeofenceErrorNotificationDepotAsync(int companyId, Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance)
        {
            this.DeleteGeofenceErrorNotificationDepotAsync(companyId, instance, null);
        }
        public void DeleteGeofenceErrorNotificationDepotAsync(int companyId, Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot instance, object userState)
        {
            if ((this.onBeginDeleteGeofenceErrorNotificationDepotDelegate == null))
            {
                this.onBeginDeleteGeofenceErrorNotificationDepotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteGeofenceErrorNotificationDepot);
            }
            if ((this.onEndDeleteGeofenceErrorNotificationDepotDelegate == null))
            {
                this.onEndDeleteGeofenceErrorNotificationDepotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteGeofenceErrorNotificationDepot);
            }
            if ((this.onDeleteGeofenceErrorNotificationDepotCompletedDelegate == null))
            {
                this.onDeleteGeofenceErrorNotificationDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceErrorNotificationDepotCompleted);
            }
            // OnBeginDeleteGeofenceErrorNotificationDepot reads companyId from index 0 and
            // instance from index 1.
            base.InvokeAsync(this.onBeginDeleteGeofenceErrorNotificationDepotDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteGeofenceErrorNotificationDepotDelegate, this.onDeleteGeofenceErrorNotificationDepotCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveRSSFeed(int companyId, Pelratia.AdvancedServices.Settings.RSSFeed instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveRSSFeed(companyId, instance, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveRSSFeed(System.IAsyncResult result)
        {
            return base.Channel.EndSaveRSSFeed(result);
        }
        private System.IAsyncResult OnBeginSaveRSSFeed(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // instance is read from index 1 and companyId from index 0, matching the array built
            // by the caller of this handler.
            Pelratia.AdvancedServices.Settings.RSSFeed instance = ((Pelratia.AdvancedServices.Settings.RSSFeed)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveRSSFeed(companyId, instance, callback, asyncState);
        }
        private object[] OnEndSaveRSSFeed(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSaveRSSFeed(result);
            // The RSS save reply string is wrapped the same way and ends up at index 0 of
            // e.Results.
            return new object[] {
                    retVal};
        }
    }
}
