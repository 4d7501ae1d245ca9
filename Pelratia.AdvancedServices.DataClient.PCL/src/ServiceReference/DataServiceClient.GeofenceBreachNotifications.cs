namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <remarks/>
        public void FetchLocationGeofenceBoundariesByLocationAsync(long locationId, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // on this client reuse them. Each null check stands alone, so once a field is set it
            // is never replaced.
            if ((this.onBeginFetchLocationGeofenceBoundariesByLocationDelegate == null)) {
                this.onBeginFetchLocationGeofenceBoundariesByLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationGeofenceBoundariesByLocation);
            }
            if ((this.onEndFetchLocationGeofenceBoundariesByLocationDelegate == null)) {
                this.onEndFetchLocationGeofenceBoundariesByLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationGeofenceBoundariesByLocation);
            }
            if ((this.onFetchLocationGeofenceBoundariesByLocationCompletedDelegate == null)) {
                this.onFetchLocationGeofenceBoundariesByLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationGeofenceBoundariesByLocationCompleted);
            }
            // InvokeAsync hands this array to the begin delegate, which reads it by position, so
            // locationId must stay at index 0. userState comes back unchanged as e.UserState in
            // the completed event, and that is how a caller tells overlapping calls apart.
            base.InvokeAsync(this.onBeginFetchLocationGeofenceBoundariesByLocationDelegate, new object[] {
                        locationId}, this.onEndFetchLocationGeofenceBoundariesByLocationDelegate, this.onFetchLocationGeofenceBoundariesByLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit interface implementation forwards straight to the channel. EditorBrowsable
        /// Advanced hides it from IntelliSense so callers use the event-based Async methods, but it
        /// can still be called through an IDataService reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationGeofenceBoundariesByLocationRange(System.Collections.ObjectModel.ObservableCollection<long> locationIds, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here must be the one passed to the matching End call to
            // get the string result.
            return base.Channel.BeginFetchLocationGeofenceBoundariesByLocationRange(locationIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationGeofenceBoundariesByLocationRange(System.IAsyncResult result) {
            // A failure of the remote call is thrown from End. InvokeAsync catches it and reports
            // it as e.Error instead of letting it reach the caller.
            return base.Channel.EndFetchLocationGeofenceBoundariesByLocationRange(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in the public Async overload. The call goes
        /// through IDataService because the Begin method is an explicit interface implementation
        /// and cannot be reached on this directly.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationGeofenceBoundariesByLocationRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An element of another type at index 0 throws InvalidCastException here. A null
            // passes the cast and reaches the channel as it is.
            System.Collections.ObjectModel.ObservableCollection<long> locationIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocationGeofenceBoundariesByLocationRange(locationIds, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result is wrapped in a one-element array. ClientBase keeps this array
        /// and hands it to the completed handler as e.Results, so the result sits at index 0.
        /// </summary>
        private object[] OnEndFetchLocationGeofenceBoundariesByLocationRange(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationGeofenceBoundariesByLocationRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this through the SynchronizationContext it captured when InvokeAsync
        /// was called, so handlers run on that context where there is one. With no subscriber, the
        /// result and any error are dropped without notice.
        /// </summary>
        private void OnFetchLocationGeofenceBoundariesByLocationRangeCompleted(object state) {
            if ((this.FetchLocationGeofenceBoundariesByLocationRangeCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase builds, so this
                // cast holds for every call started through InvokeAsync.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed on unchanged. Nothing here
                // inspects Error before the args are built.
                this.FetchLocationGeofenceBoundariesByLocationRangeCompleted(this, new FetchLocationGeofenceBoundariesByLocationRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationGeofenceBoundariesByLocationRangeAsync(System.Collections.ObjectModel.ObservableCollection<long> locationIds) {
            // This overload passes a null userState, so every call made through it completes with
            // e.UserState null and cannot be told apart by state.
            this.FetchLocationGeofenceBoundariesByLocationRangeAsync(locationIds, null);
        }
        
        /// <remarks/>
        public void FetchLocationGeofenceBoundariesByLocationRangeAsync(System.Collections.ObjectModel.ObservableCollection<long> locationIds, object userState) {
            // These delegates are cached the same way as above, and the three null checks are
            // independent.
            if ((this.onBeginFetchLocationGeofenceBoundariesByLocationRangeDelegate == null)) {
                this.onBeginFetchLocationGeofenceBoundariesByLocationRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationGeofenceBoundariesByLocationRange);
            }
            if ((this.onEndFetchLocationGeofenceBoundariesByLocationRangeDelegate == null)) {
                this.onEndFetchLocationGeofenceBoundariesByLocationRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationGeofenceBoundariesByLocationRange);
            }
            if ((this.onFetchLocationGeofenceBoundariesByLocationRangeCompletedDelegate == null)) {
                this.onFetchLocationGeofenceBoundariesByLocationRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationGeofenceBoundariesByLocationRangeCompleted);
            }
            // The collection reference is placed at index 0 and cast back to
            // ObservableCollection<long> in OnBeginFetchLocationGeofenceBoundariesByLocationRange.
            base.InvokeAsync(this.onBeginFetchLocationGeofenceBoundariesByLocationRangeDelegate, new object[] {
                        locationIds}, this.onEndFetchLocationGeofenceBoundariesByLocationRangeDelegate, this.onFetchLocationGeofenceBoundariesByLocationRangeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLocationGeofenceBoundary(Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationGeofenceBoundary(locationGeofenceBoundary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLocationGeofenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationGeofenceBoundary(result);
        }
        
        /// <summary>
        /// The boundary object travels by reference through the array. Its type at index 0 must
        /// match this cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationGeofenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary = ((Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLocationGeofenceBoundary(locationGeofenceBoundary, callback, asyncState);
        }
        
        /// <summary>
        /// The string from the save is returned as e.Results[0] to subscribers of
        /// SaveLocationGeofenceBoundaryCompleted.
        /// </summary>
        private object[] OnEndSaveLocationGeofenceBoundary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveLocationGeofenceBoundary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveLocationGeofenceBoundaryCompleted(object state) {
            if ((this.SaveLocationGeofenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationGeofenceBoundaryCompleted(this, new SaveLocationGeofenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveLocationGeofenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary) {
            // A null userState means SaveLocationGeofenceBoundaryCompleted reports e.UserState as
            // null.
            this.SaveLocationGeofenceBoundaryAsync(locationGeofenceBoundary, null);
        }
        
        /// <remarks/>
        public void SaveLocationGeofenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary, object userState) {
            if ((this.onBeginSaveLocationGeofenceBoundaryDelegate == null)) {
                this.onBeginSaveLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveLocationGeofenceBoundary);
            }
            if ((this.onEndSaveLocationGeofenceBoundaryDelegate == null)) {
                this.onEndSaveLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveLocationGeofenceBoundary);
            }
            if ((this.onSaveLocationGeofenceBoundaryCompletedDelegate == null)) {
                this.onSaveLocationGeofenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationGeofenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLocationGeofenceBoundaryDelegate, new object[] {
                        locationGeofenceBoundary}, this.onEndSaveLocationGeofenceBoundaryDelegate, this.onSaveLocationGeofenceBoundaryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteLocationGeofenceBoundary(Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLocationGeofenceBoundary(locationGeofenceBoundary, callback, asyncState);
        }
        
        /// <summary>
        /// End returns nothing, but it must still be called so that a failure of the delete is
        /// raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteLocationGeofenceBoundary(System.IAsyncResult result) {
            base.Channel.EndDeleteLocationGeofenceBoundary(result);
        }
        
        private System.IAsyncResult OnBeginDeleteLocationGeofenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary = ((Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteLocationGeofenceBoundary(locationGeofenceBoundary, callback, asyncState);
        }
        
        /// <summary>
        /// A delete has no result, so End is called only to surface a failure, and the array is
        /// null rather than empty.
        /// </summary>
        private object[] OnEndDeleteLocationGeofenceBoundary(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteLocationGeofenceBoundary(result);
            return null;
        }
        
        private void OnDeleteLocationGeofenceBoundaryCompleted(object state) {
            if ((this.DeleteLocationGeofenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs carries no Results. Subscribers learn only whether
                // the delete failed or was cancelled, plus their UserState.
                this.DeleteLocationGeofenceBoundaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteLocationGeofenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary) {
            this.DeleteLocationGeofenceBoundaryAsync(locationGeofenceBoundary, null);
        }
        
        /// <remarks/>
        public void DeleteLocationGeofenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary locationGeofenceBoundary, object userState) {
            if ((this.onBeginDeleteLocationGeofenceBoundaryDelegate == null)) {
                this.onBeginDeleteLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteLocationGeofenceBoundary);
            }
            if ((this.onEndDeleteLocationGeofenceBoundaryDelegate == null)) {
                this.onEndDeleteLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteLocationGeofenceBoundary);
            }
            if ((this.onDeleteLocationGeofenceBoundaryCompletedDelegate == null)) {
                this.onDeleteLocationGeofenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLocationGeofenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLocationGeofenceBoundaryDelegate, new object[] {
                        locationGeofenceBoundary}, this.onEndDeleteLocationGeofenceBoundaryDelegate, this.onDeleteLocationGeofenceBoundaryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(int companyId, double latitude, double longitude, int radius, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(companyId, latitude, longitude, radius, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(result);
        }
        
        /// <summary>
        /// Unboxing needs the exact boxed type. Indexes 0 and 3 must hold int, and indexes 1 and 2
        /// must hold double. A boxed long radius would throw InvalidCastException here rather than
        /// convert, even though a long and an int hold the same number.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This order must match the array built in
            // FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusAsync: companyId,
            // latitude, longitude, radius.
            int companyId = ((int)(inValues[0]));
            double latitude = ((double)(inValues[1]));
            double longitude = ((double)(inValues[2]));
            int radius = ((int)(inValues[3]));
            return ((IDataService)(this)).BeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(companyId, latitude, longitude, radius, callback, asyncState);
        }
        
        private object[] OnEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompleted(object state) {
            if ((this.FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompleted(this, new FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusAsync(int companyId, double latitude, double longitude, int radius) {
            this.FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusAsync(companyId, latitude, longitude, radius, null);
        }
        
        /// <remarks/>
        public void FetchLocationFavouritesForCompanyWithBoundariesWithinRadiusAsync(int companyId, double latitude, double longitude, int radius, object userState) {
            // The delegates are cached on the first call. Later calls reuse the same begin, end
            // and completed callbacks.
            if ((this.onBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate == null)) {
                this.onBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius);
            }
            if ((this.onEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate == null)) {
                this.onEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius);
            }
            if ((this.onFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedDelegate == null)) {
                this.onFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompleted);
            }
            // This order fixes the indexes read in the begin method: companyId 0, latitude 1,
            // longitude 2 and radius 3. Each value is boxed with its declared type, int, double,
            // double and int, which the unboxing casts depend on.
            base.InvokeAsync(this.onBeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate, new object[] {
                        companyId,
                        latitude,
                        longitude,
                        radius}, this.onEndFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusDelegate, this.onFetchLocationFavouritesForCompanyWithBoundariesWithinRadiusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceBreachNotification(long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceBreachNotification(Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceBreachNotification(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceBreachNotification(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceBreachNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Id was boxed as long by FetchGeofenceBreachNotificationAsync. Passing an int here
            // would box an int, and the cast to long would throw.
            long Id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGeofenceBreachNotification(Id, callback, asyncState);
        }
        
        private object[] OnEndFetchGeofenceBreachNotification(System.IAsyncResult result) {
            // The fetched notification comes back as a string in e.Results[0]. This class does not
            // parse it.
            string retVal = ((IDataService)(this)).EndFetchGeofenceBreachNotification(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceBreachNotificationCompleted(object state) {
            if ((this.FetchGeofenceBreachNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceBreachNotificationCompleted(this, new FetchGeofenceBreachNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGeofenceBreachNotificationAsync(long Id) {
            // A null userState flows through to e.UserState in
            // FetchGeofenceBreachNotificationCompleted.
            this.FetchGeofenceBreachNotificationAsync(Id, null);
        }
        
        /// <remarks/>
        public void FetchGeofenceBreachNotificationAsync(long Id, object userState) {
            if ((this.onBeginFetchGeofenceBreachNotificationDelegate == null)) {
                this.onBeginFetchGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceBreachNotification);
            }
            if ((this.onEndFetchGeofenceBreachNotificationDelegate == null)) {
                this.onEndFetchGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofenceBreachNotification);
            }
            if ((this.onFetchGeofenceBreachNotificationCompletedDelegate == null)) {
                this.onFetchGeofenceBreachNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceBreachNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchGeofenceBreachNotificationDelegate, new object[] {
                        Id}, this.onEndFetchGeofenceBreachNotificationDelegate, this.onFetchGeofenceBreachNotificationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceBreachNotifications(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceBreachNotifications(companyId, locationId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceBreachNotifications(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceBreachNotifications(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceBreachNotifications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is an int at index 0 and locationId a long at index 1. For example, a
            // boxed int 5 at index 1 would throw on the long cast, so the types must stay exactly
            // as declared.
            int companyId = ((int)(inValues[0]));
            long locationId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchGeofenceBreachNotifications(companyId, locationId, callback, asyncState);
        }
        
        private object[] OnEndFetchGeofenceBreachNotifications(System.IAsyncResult result) {
            // The string result is wrapped in a one-element array and reaches subscribers as
            // e.Results[0].
            string retVal = ((IDataService)(this)).EndFetchGeofenceBreachNotifications(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceBreachNotificationsCompleted(object state) {
            if ((this.FetchGeofenceBreachNotificationsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceBreachNotificationsCompleted(this, new FetchGeofenceBreachNotificationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGeofenceBreachNotificationsAsync(int companyId, long locationId) {
            // This overload passes a null userState, so concurrent calls cannot be told apart by
            // e.UserState.
            this.FetchGeofenceBreachNotificationsAsync(companyId, locationId, null);
        }
        
        /// <remarks/>
        public void FetchGeofenceBreachNotificationsAsync(int companyId, long locationId, object userState) {
            if ((this.onBeginFetchGeofenceBreachNotificationsDelegate == null)) {
                this.onBeginFetchGeofenceBreachNotificationsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceBreachNotifications);
            }
            if ((this.onEndFetchGeofenceBreachNotificationsDelegate == null)) {
                this.onEndFetchGeofenceBreachNotificationsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofenceBreachNotifications);
            }
            if ((this.onFetchGeofenceBreachNotificationsCompletedDelegate == null)) {
                this.onFetchGeofenceBreachNotificationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceBreachNotificationsCompleted);
            }
            // companyId goes at index 0 and locationId at index 1. Swapping them would make both
            // casts in OnBeginFetchGeofenceBreachNotifications fail, because each slot would hold
            // the other boxed type.
            base.InvokeAsync(this.onBeginFetchGeofenceBreachNotificationsDelegate, new object[] {
                        companyId,
                        locationId}, this.onEndFetchGeofenceBreachNotificationsDelegate, this.onFetchGeofenceBreachNotificationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceBreachNotificationsByEvent(int companyId, long eventId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceBreachNotificationsByEvent(companyId, eventId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceBreachNotificationsByEvent(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceBreachNotificationsByEvent(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceBreachNotificationsByEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // eventId is unboxed as long, like locationId in FetchGeofenceBreachNotifications. The
            // int and long slots must keep this order.
            int companyId = ((int)(inValues[0]));
            long eventId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchGeofenceBreachNotificationsByEvent(companyId, eventId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result becomes e.Results[0] for
        /// FetchGeofenceBreachNotificationsByEventCompleted.
        /// </summary>
        private object[] OnEndFetchGeofenceBreachNotificationsByEvent(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceBreachNotificationsByEvent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceBreachNotificationsByEventCompleted(object state) {
            if ((this.FetchGeofenceBreachNotificationsByEventCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceBreachNotificationsByEventCompleted(this, new FetchGeofenceBreachNotificationsByEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGeofenceBreachNotificationsByEventAsync(int companyId, long eventId) {
            this.FetchGeofenceBreachNotificationsByEventAsync(companyId, eventId, null);
        }
        
        /// <remarks/>
        public void FetchGeofenceBreachNotificationsByEventAsync(int companyId, long eventId, object userState) {
            if ((this.onBeginFetchGeofenceBreachNotificationsByEventDelegate == null)) {
                this.onBeginFetchGeofenceBreachNotificationsByEventDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceBreachNotificationsByEvent);
            }
            if ((this.onEndFetchGeofenceBreachNotificationsByEventDelegate == null)) {
                this.onEndFetchGeofenceBreachNotificationsByEventDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofenceBreachNotificationsByEvent);
            }
            if ((this.onFetchGeofenceBreachNotificationsByEventCompletedDelegate == null)) {
                this.onFetchGeofenceBreachNotificationsByEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceBreachNotificationsByEventCompleted);
            }
            // The order companyId then eventId must match the indexes read in
            // OnBeginFetchGeofenceBreachNotificationsByEvent.
            base.InvokeAsync(this.onBeginFetchGeofenceBreachNotificationsByEventDelegate, new object[] {
                        companyId,
                        eventId}, this.onEndFetchGeofenceBreachNotificationsByEventDelegate, this.onFetchGeofenceBreachNotificationsByEventCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The save is forwarded to the channel as is. Its string reply arrives through
        /// EndSaveGeofenceBreachNotification.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveGeofenceBreachNotification(Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGeofenceBreachNotification(geofenceBreachNotification, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveGeofenceBreachNotification(System.IAsyncResult result) {
            return base.Channel.EndSaveGeofenceBreachNotification(result);
        }
        
        private System.IAsyncResult OnBeginSaveGeofenceBreachNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The notification object is read from index 0 by reference. A null reaches the
            // channel unchanged.
            Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification = ((Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification)(inValues[0]));
            return ((IDataService)(this)).BeginSaveGeofenceBreachNotification(geofenceBreachNotification, callback, asyncState);
        }
        
        private object[] OnEndSaveGeofenceBreachNotification(System.IAsyncResult result) {
            // The save reply is wrapped so that SaveGeofenceBreachNotificationCompletedEventArgs
            // receives it as e.Results[0].
            string retVal = ((IDataService)(this)).EndSaveGeofenceBreachNotification(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGeofenceBreachNotificationCompleted(object state) {
            if ((this.SaveGeofenceBreachNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGeofenceBreachNotificationCompleted(this, new SaveGeofenceBreachNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveGeofenceBreachNotificationAsync(Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification) {
            // Saves started through this overload report a null e.UserState.
            this.SaveGeofenceBreachNotificationAsync(geofenceBreachNotification, null);
        }
        
        /// <remarks/>
        public void SaveGeofenceBreachNotificationAsync(Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification, object userState) {
            if ((this.onBeginSaveGeofenceBreachNotificationDelegate == null)) {
                this.onBeginSaveGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveGeofenceBreachNotification);
            }
            if ((this.onEndSaveGeofenceBreachNotificationDelegate == null)) {
                this.onEndSaveGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveGeofenceBreachNotification);
            }
            if ((this.onSaveGeofenceBreachNotificationCompletedDelegate == null)) {
                this.onSaveGeofenceBreachNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGeofenceBreachNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGeofenceBreachNotificationDelegate, new object[] {
                        geofenceBreachNotification}, this.onEndSaveGeofenceBreachNotificationDelegate, this.onSaveGeofenceBreachNotificationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The delete is forwarded straight to the channel, with the same callback and state passed
        /// through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteGeofenceBreachNotification(Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGeofenceBreachNotification(geofenceBreachNotification, callback, asyncState);
        }
        
        /// <summary>
        /// The delete has no return value. Calling End is what raises a failure of the remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteGeofenceBreachNotification(System.IAsyncResult result) {
            base.Channel.EndDeleteGeofenceBreachNotification(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGeofenceBreachNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The notification to delete is taken from index 0 of the array built by the caller of
            // InvokeAsync. Its type must match this cast.
            Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification = ((Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteGeofenceBreachNotification(geofenceBreachNotification, callback, asyncState);
        }
    }
}
