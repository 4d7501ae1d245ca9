namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// This overload passes null as userState, so completions of overlapping calls cannot be
        /// matched to their requests by UserState.
        /// </summary>
        public void FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusAsync(int companyId, double latitude, double longitude, int radius) {
            this.FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusAsync(companyId, latitude, longitude, radius, null);
        }
        
        public void FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusAsync(int companyId, double latitude, double longitude, int radius, object userState) {
            // Each of the three delegates is created on first use and then kept on the client
            // instance. Later calls reuse the same delegate objects rather than allocating new
            // ones per call.
            if ((this.onBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate == null)) {
                this.onBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius);
            }
            if ((this.onEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate == null)) {
                this.onEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius);
            }
            if ((this.onFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedDelegate == null)) {
                this.onFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, calls the end delegate when
            // the channel completes, and posts the completed delegate with the results, error,
            // cancelled flag and userState. The array order here must match the indices
            // OnBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius reads: companyId,
            // latitude, longitude, radius.
            base.InvokeAsync(this.onBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate, new object[] {
                        companyId,
                        latitude,
                        longitude,
                        radius}, this.onEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate, this.onFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation hidden from IntelliSense that forwards
        /// straight to the channel. Because it is explicit, the wrappers in this class can only
        /// reach it through a cast of this to ISecureDataService.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceBreachNotification(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceBreachNotification(companyId, Id, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult returned by the matching
        /// BeginFetchGeofenceBreachNotification. A fault from the channel or the service is thrown
        /// here. When called through InvokeAsync, that exception is reported through the completed
        /// event's Error rather than propagating to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceBreachNotification(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceBreachNotification(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceBreachNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // These casts unbox, so each must name the exact type boxed into the array in
            // FetchGeofenceBreachNotificationAsync: companyId goes in as int and Id as long.
            // Reading index 1 as int, or swapping the indices, throws InvalidCastException when
            // the call starts.
            int companyId = ((int)(inValues[0]));
            long Id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceBreachNotification(companyId, Id, callback, asyncState);
        }
        
        /// <summary>
        /// The result is wrapped in a one-element array because InvokeAsync carries results as
        /// object[]. The array becomes e.Results in OnFetchGeofenceBreachNotificationCompleted.
        /// </summary>
        private object[] OnEndFetchGeofenceBreachNotification(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceBreachNotification(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceBreachNotificationCompleted(object state) {
            // If no handler is attached when the completion runs, the returned string and any
            // error from the call are dropped and never seen. Handlers must therefore be
            // subscribed before FetchGeofenceBreachNotificationAsync is called.
            if ((this.FetchGeofenceBreachNotificationCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync builds for this
                // operation, so the cast holds for every callback posted through
                // onFetchGeofenceBreachNotificationCompletedDelegate.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed event args.
                // When Error is set, Results may not hold a usable value.
                this.FetchGeofenceBreachNotificationCompleted(this, new FetchGeofenceBreachNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState, so handlers cannot tell overlapping calls apart
        /// by UserState. Use the three-argument overload when more than one fetch may be
        /// outstanding.
        /// </summary>
        public void FetchGeofenceBreachNotificationAsync(int companyId, long Id) {
            this.FetchGeofenceBreachNotificationAsync(companyId, Id, null);
        }
        
        /// <summary>
        /// userState is not sent to the service. It is only handed back as UserState on the
        /// completed event so the caller can match a completion to its request.
        /// </summary>
        public void FetchGeofenceBreachNotificationAsync(int companyId, long Id, object userState) {
            // The delegates are created once per client instance and reused by every later
            // FetchGeofenceBreachNotificationAsync call.
            if ((this.onBeginFetchGeofenceBreachNotificationDelegate == null)) {
                this.onBeginFetchGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceBreachNotification);
            }
            if ((this.onEndFetchGeofenceBreachNotificationDelegate == null)) {
                this.onEndFetchGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceBreachNotification);
            }
            if ((this.onFetchGeofenceBreachNotificationCompletedDelegate == null)) {
                this.onFetchGeofenceBreachNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceBreachNotificationCompleted);
            }
            // Element order and boxed types must match the casts in
            // OnBeginFetchGeofenceBreachNotification: index 0 is an int and index 1 is a long.
            base.InvokeAsync(this.onBeginFetchGeofenceBreachNotificationDelegate, new object[] {
                        companyId,
                        Id}, this.onEndFetchGeofenceBreachNotificationDelegate, this.onFetchGeofenceBreachNotificationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceBreachNotifications(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceBreachNotifications(companyId, locationId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceBreachNotifications(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceBreachNotifications(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceBreachNotifications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long locationId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceBreachNotifications(companyId, locationId, callback, asyncState);
        }
        
        private object[] OnEndFetchGeofenceBreachNotifications(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceBreachNotifications(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceBreachNotificationsCompleted(object state) {
            // With no subscriber the result and any exception from
            // EndFetchGeofenceBreachNotifications are discarded. Attach the handler before
            // starting the call.
            if ((this.FetchGeofenceBreachNotificationsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceBreachNotificationsCompleted(this, new FetchGeofenceBreachNotificationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState to the three-argument overload.
        /// </summary>
        public void FetchGeofenceBreachNotificationsAsync(int companyId, long locationId) {
            this.FetchGeofenceBreachNotificationsAsync(companyId, locationId, null);
        }
        
        public void FetchGeofenceBreachNotificationsAsync(int companyId, long locationId, object userState) {
            if ((this.onBeginFetchGeofenceBreachNotificationsDelegate == null)) {
                this.onBeginFetchGeofenceBreachNotificationsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceBreachNotifications);
            }
            if ((this.onEndFetchGeofenceBreachNotificationsDelegate == null)) {
                this.onEndFetchGeofenceBreachNotificationsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceBreachNotifications);
            }
            if ((this.onFetchGeofenceBreachNotificationsCompletedDelegate == null)) {
                this.onFetchGeofenceBreachNotificationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceBreachNotificationsCompleted);
            }
            // Index 0 is companyId as int and index 1 is locationId as long, matching the casts in
            // OnBeginFetchGeofenceBreachNotifications.
            base.InvokeAsync(this.onBeginFetchGeofenceBreachNotificationsDelegate, new object[] {
                        companyId,
                        locationId}, this.onEndFetchGeofenceBreachNotificationsDelegate, this.onFetchGeofenceBreachNotificationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceBreachNotificationsByEvent(int companyId, long eventId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceBreachNotificationsByEvent(companyId, eventId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceBreachNotificationsByEvent(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceBreachNotificationsByEvent(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceBreachNotificationsByEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long eventId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceBreachNotificationsByEvent(companyId, eventId, callback, asyncState);
        }
        
        private object[] OnEndFetchGeofenceBreachNotificationsByEvent(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceBreachNotificationsByEvent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceBreachNotificationsByEventCompleted(object state) {
            if ((this.FetchGeofenceBreachNotificationsByEventCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceBreachNotificationsByEventCompleted(this, new FetchGeofenceBreachNotificationsByEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState, so concurrent calls by event cannot be
        /// distinguished in the handler.
        /// </summary>
        public void FetchGeofenceBreachNotificationsByEventAsync(int companyId, long eventId) {
            this.FetchGeofenceBreachNotificationsByEventAsync(companyId, eventId, null);
        }
        
        public void FetchGeofenceBreachNotificationsByEventAsync(int companyId, long eventId, object userState) {
            if ((this.onBeginFetchGeofenceBreachNotificationsByEventDelegate == null)) {
                this.onBeginFetchGeofenceBreachNotificationsByEventDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceBreachNotificationsByEvent);
            }
            if ((this.onEndFetchGeofenceBreachNotificationsByEventDelegate == null)) {
                this.onEndFetchGeofenceBreachNotificationsByEventDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceBreachNotificationsByEvent);
            }
            if ((this.onFetchGeofenceBreachNotificationsByEventCompletedDelegate == null)) {
                this.onFetchGeofenceBreachNotificationsByEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceBreachNotificationsByEventCompleted);
            }
            // Index 0 is companyId as int and index 1 is eventId as long, matching the casts in
            // OnBeginFetchGeofenceBreachNotificationsByEvent.
            base.InvokeAsync(this.onBeginFetchGeofenceBreachNotificationsByEventDelegate, new object[] {
                        companyId,
                        eventId}, this.onEndFetchGeofenceBreachNotificationsByEventDelegate, this.onFetchGeofenceBreachNotificationsByEventCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveGeofenceBreachNotification(int companyId, Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGeofenceBreachNotification(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveGeofenceBreachNotification(System.IAsyncResult result) {
            return base.Channel.EndSaveGeofenceBreachNotification(result);
        }
        
        private System.IAsyncResult OnBeginSaveGeofenceBreachNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null instance casts to the reference type without error and is handed to the
            // channel unchanged. Any rejection of it comes from the channel or the service, not
            // from this method.
            Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance = ((Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveGeofenceBreachNotification(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save result string is wrapped as the single element of the results array passed on
        /// to SaveGeofenceBreachNotificationCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveGeofenceBreachNotification(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveGeofenceBreachNotification(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGeofenceBreachNotificationCompleted(object state) {
            if ((this.SaveGeofenceBreachNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGeofenceBreachNotificationCompleted(this, new SaveGeofenceBreachNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState. Use the three-argument form to tie each
        /// SaveGeofenceBreachNotificationCompleted to the instance that was saved.
        /// </summary>
        public void SaveGeofenceBreachNotificationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance) {
            this.SaveGeofenceBreachNotificationAsync(companyId, instance, null);
        }
        
        public void SaveGeofenceBreachNotificationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance, object userState) {
            if ((this.onBeginSaveGeofenceBreachNotificationDelegate == null)) {
                this.onBeginSaveGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveGeofenceBreachNotification);
            }
            if ((this.onEndSaveGeofenceBreachNotificationDelegate == null)) {
                this.onEndSaveGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveGeofenceBreachNotification);
            }
            if ((this.onSaveGeofenceBreachNotificationCompletedDelegate == null)) {
                this.onSaveGeofenceBreachNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGeofenceBreachNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGeofenceBreachNotificationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveGeofenceBreachNotificationDelegate, this.onSaveGeofenceBreachNotificationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteGeofenceBreachNotification(int companyId, Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGeofenceBreachNotification(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The delete has no result, so this End call only completes the operation and rethrows any
        /// fault it produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteGeofenceBreachNotification(System.IAsyncResult result) {
            base.Channel.EndDeleteGeofenceBreachNotification(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGeofenceBreachNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // As with save, a null instance is not caught here and goes to the channel as it is.
            Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance = ((Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteGeofenceBreachNotification(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndDeleteGeofenceBreachNotification(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteGeofenceBreachNotification(result);
            // The delete operation has no return value, so null is returned as the results array.
            // OnDeleteGeofenceBreachNotificationCompleted therefore never reads e.Results and
            // raises a plain AsyncCompletedEventArgs instead of a typed one.
            return null;
        }
        
        private void OnDeleteGeofenceBreachNotificationCompleted(object state) {
            // With no subscriber a failed delete goes unnoticed, because Error is only reported
            // through this event.
            if ((this.DeleteGeofenceBreachNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // This uses AsyncCompletedEventArgs because there are no results to carry.
                // Handlers see only Error, Cancelled and UserState, so they must check Error to
                // know whether the delete happened.
                this.DeleteGeofenceBreachNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState. Use the three-argument form to tie each
        /// completion to the instance that was deleted.
        /// </summary>
        public void DeleteGeofenceBreachNotificationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance) {
            this.DeleteGeofenceBreachNotificationAsync(companyId, instance, null);
        }
        
        public void DeleteGeofenceBreachNotificationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance, object userState) {
            if ((this.onBeginDeleteGeofenceBreachNotificationDelegate == null)) {
                this.onBeginDeleteGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteGeofenceBreachNotification);
            }
            if ((this.onEndDeleteGeofenceBreachNotificationDelegate == null)) {
                this.onEndDeleteGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteGeofenceBreachNotification);
            }
            if ((this.onDeleteGeofenceBreachNotificationCompletedDelegate == null)) {
                this.onDeleteGeofenceBreachNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceBreachNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteGeofenceBreachNotificationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteGeofenceBreachNotificationDelegate, this.onDeleteGeofenceBreachNotificationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards straight to the channel. The wrapper reaches it only through a cast of this,
        /// because the member is an explicit implementation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginGetCircularPolygon(int companyId, int radius, Pelratia.Base.Spatial.GeoPoint centrePoint, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCircularPolygon(companyId, radius, centrePoint, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndGetCircularPolygon(System.IAsyncResult result) {
            return base.Channel.EndGetCircularPolygon(result);
        }
        
        private System.IAsyncResult OnBeginGetCircularPolygon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // radius is boxed as int by GetCircularPolygonAsync, so it must be unboxed as int. A
            // cast to double or long would throw InvalidCastException.
            int radius = ((int)(inValues[1]));
            Pelratia.Base.Spatial.GeoPoint centrePoint = ((Pelratia.Base.Spatial.GeoPoint)(inValues[2]));
            return ((ISecureDataService)(this)).BeginGetCircularPolygon(companyId, radius, centrePoint, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string is wrapped as the single element of the results array for
        /// GetCircularPolygonCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetCircularPolygon(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndGetCircularPolygon(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCircularPolygonCompleted(object state) {
            if ((this.GetCircularPolygonCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCircularPolygonCompleted(this, new GetCircularPolygonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState to the four-argument overload.
        /// </summary>
        public void GetCircularPolygonAsync(int companyId, int radius, Pelratia.Base.Spatial.GeoPoint centrePoint) {
            this.GetCircularPolygonAsync(companyId, radius, centrePoint, null);
        }
        
        public void GetCircularPolygonAsync(int companyId, int radius, Pelratia.Base.Spatial.GeoPoint centrePoint, object userState) {
            if ((this.onBeginGetCircularPolygonDelegate == null)) {
                this.onBeginGetCircularPolygonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginGetCircularPolygon);
            }
            if ((this.onEndGetCircularPolygonDelegate == null)) {
                this.onEndGetCircularPolygonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndGetCircularPolygon);
            }
            if ((this.onGetCircularPolygonCompletedDelegate == null)) {
                this.onGetCircularPolygonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCircularPolygonCompleted);
            }
            // The three values must stay in the order companyId, radius, centrePoint, because
            // OnBeginGetCircularPolygon reads them back by index with those exact types.
            base.InvokeAsync(this.onBeginGetCircularPolygonDelegate, new object[] {
                        companyId,
                        radius,
                        centrePoint}, this.onEndGetCircularPolygonDelegate, this.onGetCircularPolygonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginActivateGeofencesManuallyForStage(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType, string direction, string stageGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActivateGeofencesManuallyForStage(companyId, jobSearchType, direction, stageGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndActivateGeofencesManuallyForStage(System.IAsyncResult result) {
            return base.Channel.EndActivateGeofencesManuallyForStage(result);
        }
        
        private System.IAsyncResult OnBeginActivateGeofencesManuallyForStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // jobSearchType is boxed as its enum type by ActivateGeofencesManuallyForStageAsync
            // and is unboxed back to that same enum here.
            Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType = ((Pelratia.AdvancedServices.Jobs.JobSearchType)(inValues[1]));
            // direction and stageGuid are both strings, so swapping indices 2 and 3 compiles and
            // runs without error while passing the wrong values. A null string passes through the
            // cast unchanged and is sent as is.
            string direction = ((string)(inValues[2]));
            string stageGuid = ((string)(inValues[3]));
            return ((ISecureDataService)(this)).BeginActivateGeofencesManuallyForStage(companyId, jobSearchType, direction, stageGuid, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string becomes the single element of e.Results for
        /// ActivateGeofencesManuallyForStageCompletedEventArgs.
        /// </summary>
        private object[] OnEndActivateGeofencesManuallyForStage(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndActivateGeofencesManuallyForStage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnActivateGeofencesManuallyForStageCompleted(object state) {
            if ((this.ActivateGeofencesManuallyForStageCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ActivateGeofencesManuallyForStageCompleted(this, new ActivateGeofencesManuallyForStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState to the five-argument overload.
        /// </summary>
        public void ActivateGeofencesManuallyForStageAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType, string direction, string stageGuid) {
            this.ActivateGeofencesManuallyForStageAsync(companyId, jobSearchType, direction, stageGuid, null);
        }
        
        public void ActivateGeofencesManuallyForStageAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType, string direction, string stageGuid, object userState) {
            if ((this.onBeginActivateGeofencesManuallyForStageDelegate == null)) {
                this.onBeginActivateGeofencesManuallyForStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginActivateGeofencesManuallyForStage);
            }
            if ((this.onEndActivateGeofencesManuallyForStageDelegate == null)) {
                this.onEndActivateGeofencesManuallyForStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndActivateGeofencesManuallyForStage);
            }
            if ((this.onActivateGeofencesManuallyForStageCompletedDelegate == null)) {
                this.onActivateGeofencesManuallyForStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActivateGeofencesManuallyForStageCompleted);
            }
            // The four values are read back by index in OnBeginActivateGeofencesManuallyForStage.
            // Reordering direction and stageGuid would not fail a cast, since both are strings,
            // but would silently send them to the service swapped.
            base.InvokeAsync(this.onBeginActivateGeofencesManuallyForStageDelegate, new object[] {
                        companyId,
                        jobSearchType,
                        direction,
                        stageGuid}, this.onEndActivateGeofencesManuallyForStageDelegate, this.onActivateGeofencesManuallyForStageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveLocationAudit(int companyId, Pelratia.AdvancedServices.Geofencing.LocationAudit audit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationAudit(companyId, audit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveLocationAudit(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationAudit(result);
        }
        
        private System.IAsyncResult OnBeginSaveLocationAudit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.LocationAudit audit = ((Pelratia.AdvancedServices.Geofencing.LocationAudit)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveLocationAudit(companyId, audit, callback, asyncState);
        }
        
        private object[] OnEndSaveLocationAudit(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveLocationAudit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveLocationAuditCompleted(object state) {
            if ((this.SaveLocationAuditCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationAuditCompleted(this, new SaveLocationAuditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState to the three-argument overload.
        /// </summary>
        public void SaveLocationAuditAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationAudit audit) {
            this.SaveLocationAuditAsync(companyId, audit, null);
        }
        
        public void SaveLocationAuditAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationAudit audit, object userState) {
            if ((this.onBeginSaveLocationAuditDelegate == null)) {
                this.onBeginSaveLocationAuditDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveLocationAudit);
            }
            if ((this.onEndSaveLocationAuditDelegate == null)) {
                this.onEndSaveLocationAuditDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveLocationAudit);
            }
            if ((this.onSaveLocationAuditCompletedDelegate == null)) {
                this.onSaveLocationAuditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationAuditCompleted);
            }
            // Index 0 is companyId as int and index 1 is the LocationAudit, matching the casts in
            // OnBeginSaveLocationAudit.
            base.InvokeAsync(this.onBeginSaveLocationAuditDelegate, new object[] {
                        companyId,
                        audit}, this.onEndSaveLocationAuditDelegate, this.onSaveLocationAuditCompletedDelegate, userState);
        }
        
        /// <summary>
        /// locationId is typed double on this operation, unlike the long ids used by the geofence
        /// breach fetches. Callers must pass it as double through every layer here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationAuditCollection(int companyId, double locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationAuditCollection(companyId, locationId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationAuditCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationAuditCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchLocationAuditCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // locationId is declared double on FetchLocationAuditCollectionAsync, so it is boxed
            // as double and must be unboxed as double here. Changing either side to long without
            // the other makes this cast throw InvalidCastException.
            double locationId = ((double)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchLocationAuditCollection(companyId, locationId, callback, asyncState);
        }
        
        private object[] OnEndFetchLocationAuditCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationAuditCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchLocationAuditCollectionCompleted(object state) {
            if ((this.FetchLocationAuditCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationAuditCollectionCompleted(this, new FetchLocationAuditCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState. locationId is a double here, so any integral id
        /// is converted to double before it is boxed.
        /// </summary>
        public void FetchLocationAuditCollectionAsync(int companyId, double locationId) {
            this.FetchLocationAuditCollectionAsync(companyId, locationId, null);
        }
    }
}
