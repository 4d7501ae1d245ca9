namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// This is an explicit implementation, hidden from IntelliSense by
        /// EditorBrowsableState.Advanced and reachable only through an ISecureDataService
        /// reference. It forwards unchanged to base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveLocation(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocation(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult passed here must be the one returned by BeginSaveLocation. It also
        /// rethrows any fault from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveLocation(System.IAsyncResult result) {
            return base.Channel.EndSaveLocation(result);
        }
        
        private System.IAsyncResult OnBeginSaveLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 is companyId and slot 1 is the Location, matching the array built in
            // SaveLocationAsync.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.Location instance = ((Pelratia.AdvancedServices.Geofencing.Location)(inValues[1]));
            // The cast is required because BeginSaveLocation is an explicit interface
            // implementation and cannot be called through this directly.
            return ((ISecureDataService)(this)).BeginSaveLocation(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveLocation(System.IAsyncResult result) {
            // EndSaveLocation throws if the call failed. ClientBase then reports the exception
            // through e.Error instead of Results.
            string retVal = ((ISecureDataService)(this)).EndSaveLocation(result);
            // This single-element array becomes e.Results, which is handed to
            // SaveLocationCompletedEventArgs. The returned string sits at index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnSaveLocationCompleted(object state) {
            // With no subscriber the completion is dropped. Neither the returned string nor
            // e.Error is observed anywhere, so subscribe before calling SaveLocationAsync if the
            // outcome matters.
            if ((this.SaveLocationCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase hands to the
                // SendOrPostCallback. The cast holds only because InvokeAsync is the sole caller
                // of this method.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationCompleted(this, new SaveLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState; completion handlers will see null in e.UserState.
        /// </summary>
        public void SaveLocationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance) {
            this.SaveLocationAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// userState is never sent to the service. It comes back unchanged as e.UserState, which
        /// lets handlers tell overlapping SaveLocation calls apart.
        /// </summary>
        public void SaveLocationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, object userState) {
            // The three delegates are created on first use and cached in fields, so later calls
            // reuse them. The null checks are not locked. Two threads racing here only build
            // equivalent delegates, and either instance works.
            if ((this.onBeginSaveLocationDelegate == null)) {
                this.onBeginSaveLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveLocation);
            }
            if ((this.onEndSaveLocationDelegate == null)) {
                this.onEndSaveLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveLocation);
            }
            if ((this.onSaveLocationCompletedDelegate == null)) {
                this.onSaveLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationCompleted);
            }
            // InvokeAsync runs OnBeginSaveLocation to start the call and OnEndSaveLocation when
            // the reply completes. It then posts OnSaveLocationCompleted through the
            // synchronization context captured at this call. When the caller has such a context,
            // for example a UI thread, handlers run there.
            base.InvokeAsync(this.onBeginSaveLocationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveLocationDelegate, this.onSaveLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards to base.Channel unchanged. The ObservableCollection is passed as the same
        /// reference the caller supplied.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveLocations(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocations(companyId, locations, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveLocations(System.IAsyncResult result) {
            base.Channel.EndSaveLocations(result);
        }
        
        /// <summary>
        /// Slot 1 must hold an ObservableCollection of Location, the type SaveLocationsAsync boxes.
        /// A null collection passes the cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location>)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveLocations(companyId, locations, callback, asyncState);
        }
        
        private object[] OnEndSaveLocations(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveLocations(result);
            // The operation returns nothing, so null is returned here. OnSaveLocationsCompleted
            // never reads e.Results. EndSaveLocations is still needed so the channel finishes the
            // call and any fault reaches e.Error.
            return null;
        }
        
        private void OnSaveLocationsCompleted(object state) {
            if ((this.SaveLocationsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No Results are passed, so handlers of this void operation see only Error,
                // Cancelled and UserState.
                this.SaveLocationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveLocationsAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations) {
            this.SaveLocationsAsync(companyId, locations, null);
        }
        
        /// <summary>
        /// The collection reference itself goes into the argument array and is read again when
        /// OnBeginSaveLocations starts the call.
        /// </summary>
        public void SaveLocationsAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, object userState) {
            if ((this.onBeginSaveLocationsDelegate == null)) {
                this.onBeginSaveLocationsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveLocations);
            }
            if ((this.onEndSaveLocationsDelegate == null)) {
                this.onEndSaveLocationsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveLocations);
            }
            if ((this.onSaveLocationsCompletedDelegate == null)) {
                this.onSaveLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLocationsDelegate, new object[] {
                        companyId,
                        locations}, this.onEndSaveLocationsDelegate, this.onSaveLocationsCompletedDelegate, userState);
        }

        /// <summary>
        /// This forwards to base.Channel unchanged. The operation returns nothing, so the End
        /// method is void.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveLocationNotificationsAndCategories(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationNotificationsAndCategories(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveLocationNotificationsAndCategories(System.IAsyncResult result) {
            base.Channel.EndSaveLocationNotificationsAndCategories(result);
        }
        
        /// <summary>
        /// Slots match SaveLocationNotificationsAndCategoriesAsync: 0 companyId, 1 Location.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationNotificationsAndCategories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.Location instance = ((Pelratia.AdvancedServices.Geofencing.Location)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveLocationNotificationsAndCategories(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Void operation: the null return means the completed handler builds
        /// AsyncCompletedEventArgs without results.
        /// </summary>
        private object[] OnEndSaveLocationNotificationsAndCategories(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveLocationNotificationsAndCategories(result);
            return null;
        }
        
        /// <summary>
        /// With no subscriber, an error from this call is not observed.
        /// </summary>
        private void OnSaveLocationNotificationsAndCategoriesCompleted(object state) {
            if ((this.SaveLocationNotificationsAndCategoriesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationNotificationsAndCategoriesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLocationNotificationsAndCategoriesAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance) {
            this.SaveLocationNotificationsAndCategoriesAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use and shared by every later call of this operation.
        /// </summary>
        public void SaveLocationNotificationsAndCategoriesAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, object userState) {
            if ((this.onBeginSaveLocationNotificationsAndCategoriesDelegate == null)) {
                this.onBeginSaveLocationNotificationsAndCategoriesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveLocationNotificationsAndCategories);
            }
            if ((this.onEndSaveLocationNotificationsAndCategoriesDelegate == null)) {
                this.onEndSaveLocationNotificationsAndCategoriesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveLocationNotificationsAndCategories);
            }
            if ((this.onSaveLocationNotificationsAndCategoriesCompletedDelegate == null)) {
                this.onSaveLocationNotificationsAndCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationNotificationsAndCategoriesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLocationNotificationsAndCategoriesDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveLocationNotificationsAndCategoriesDelegate, this.onSaveLocationNotificationsAndCategoriesCompletedDelegate, userState);
        }

        /// <summary>
        /// This forwards to base.Channel unchanged. A fault surfaces from EndDeleteLocation, not
        /// from this Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteLocation(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLocation(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteLocation(System.IAsyncResult result) {
            base.Channel.EndDeleteLocation(result);
        }
        
        /// <summary>
        /// Slots match DeleteLocationAsync: 0 companyId, 1 Location. A null Location passes the
        /// cast.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.Location instance = ((Pelratia.AdvancedServices.Geofencing.Location)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteLocation(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// EndDeleteLocation must still run even though nothing is returned, so that a failed
        /// delete reaches e.Error.
        /// </summary>
        private object[] OnEndDeleteLocation(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteLocation(result);
            return null;
        }
        
        /// <summary>
        /// Handlers get only Error, Cancelled and UserState. A delete reports success by Error
        /// being null.
        /// </summary>
        private void OnDeleteLocationCompleted(object state) {
            if ((this.DeleteLocationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLocationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteLocationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance) {
            this.DeleteLocationAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// userState is not sent. It is returned as e.UserState on DeleteLocationCompleted.
        /// </summary>
        public void DeleteLocationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, object userState) {
            if ((this.onBeginDeleteLocationDelegate == null)) {
                this.onBeginDeleteLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteLocation);
            }
            if ((this.onEndDeleteLocationDelegate == null)) {
                this.onEndDeleteLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteLocation);
            }
            if ((this.onDeleteLocationCompletedDelegate == null)) {
                this.onDeleteLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLocationCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLocationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteLocationDelegate, this.onDeleteLocationCompletedDelegate, userState);
        }

        /// <summary>
        /// The seven arguments are passed through in declaration order. The enums travel as their
        /// own types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchViaStartupInformation(int companyId, int creatorId, int userId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchViaStartupInformation(companyId, creatorId, userId, userName, userRole, viaProductIdentifier, applicationInterface, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchViaStartupInformation(System.IAsyncResult result) {
            return base.Channel.EndFetchViaStartupInformation(result);
        }
        
        private System.IAsyncResult OnBeginFetchViaStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indexes follow the array built in FetchViaStartupInformationAsync: 0 companyId, 1
            // creatorId, 2 userId, 3 userName, 4 userRole, 5 viaProductIdentifier, 6
            // applicationInterface.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            int userId = ((int)(inValues[2]));
            // userName is cast, not unboxed, so a null name passes through here and goes to the
            // service as null.
            string userName = ((string)(inValues[3]));
            Pelratia.AdvancedServices.Settings.UserRole userRole = ((Pelratia.AdvancedServices.Settings.UserRole)(inValues[4]));
            Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier = ((Pelratia.AdvancedServices.Settings.ViaProductIdentifier)(inValues[5]));
            Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[6]));
            return ((ISecureDataService)(this)).BeginFetchViaStartupInformation(companyId, creatorId, userId, userName, userRole, viaProductIdentifier, applicationInterface, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped at index 0 for
        /// FetchViaStartupInformationCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchViaStartupInformation(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchViaStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the fetched string and any error are discarded.
        /// </summary>
        private void OnFetchViaStartupInformationCompleted(object state) {
            if ((this.FetchViaStartupInformationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchViaStartupInformationCompleted(this, new FetchViaStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchViaStartupInformationAsync(int companyId, int creatorId, int userId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface) {
            this.FetchViaStartupInformationAsync(companyId, creatorId, userId, userName, userRole, viaProductIdentifier, applicationInterface, null);
        }
        
        /// <summary>
        /// Overload that carries userState back to handlers unchanged. The overload above passes
        /// null.
        /// </summary>
        public void FetchViaStartupInformationAsync(int companyId, int creatorId, int userId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface, object userState) {
            if ((this.onBeginFetchViaStartupInformationDelegate == null)) {
                this.onBeginFetchViaStartupInformationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchViaStartupInformation);
            }
            if ((this.onEndFetchViaStartupInformationDelegate == null)) {
                this.onEndFetchViaStartupInformationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchViaStartupInformation);
            }
            if ((this.onFetchViaStartupInformationCompletedDelegate == null)) {
                this.onFetchViaStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchViaStartupInformationCompleted);
            }
            // The order of this array is the contract with OnBeginFetchViaStartupInformation,
            // which reads slots 0 to 6 by position. If an argument is inserted, removed or
            // swapped, mirror the change there. Otherwise values reach the wrong parameter or fail
            // to unbox.
            base.InvokeAsync(this.onBeginFetchViaStartupInformationDelegate, new object[] {
                        companyId,
                        creatorId,
                        userId,
                        userName,
                        userRole,
                        viaProductIdentifier,
                        applicationInterface}, this.onEndFetchViaStartupInformationDelegate, this.onFetchViaStartupInformationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// userId is a long in this operation, unlike the int userId used by the other fetch
        /// operations in this file.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStartupInformation(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStartupInformation(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStartupInformation(System.IAsyncResult result) {
            return base.Channel.EndFetchStartupInformation(result);
        }
        
        private System.IAsyncResult OnBeginFetchStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. userId arrives as a long because
            // FetchStartupInformationAsync takes a long. Reading it as int here, or changing that
            // parameter to int, throws InvalidCastException when the call starts. The other fetch
            // operations box userId as an int.
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchStartupInformation(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string goes to index 0 of e.Results for
        /// FetchStartupInformationCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchStartupInformation(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The cast of state holds only for InvokeAsync, the sole caller.
        /// </summary>
        private void OnFetchStartupInformationCompleted(object state) {
            if ((this.FetchStartupInformationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStartupInformationCompleted(this, new FetchStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStartupInformationAsync(int companyId, long userId) {
            this.FetchStartupInformationAsync(companyId, userId, null);
        }
        
        public void FetchStartupInformationAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchStartupInformationDelegate == null)) {
                this.onBeginFetchStartupInformationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStartupInformation);
            }
            if ((this.onEndFetchStartupInformationDelegate == null)) {
                this.onEndFetchStartupInformationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStartupInformation);
            }
            if ((this.onFetchStartupInformationCompletedDelegate == null)) {
                this.onFetchStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStartupInformationCompleted);
            }
            // companyId is boxed as an int and userId as a long. OnBeginFetchStartupInformation
            // unboxes them by position with exactly these types, so the order and the declared
            // types must change together.
            base.InvokeAsync(this.onBeginFetchStartupInformationDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchStartupInformationDelegate, this.onFetchStartupInformationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards to base.Channel unchanged. regionCode may be null, because nothing here
        /// checks it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchManifestsStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchManifestsStartupInformation(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsStartupInformation(result);
        }
        
        /// <summary>
        /// Slots follow FetchManifestsStartupInformationAsync: 0 companyId (int), 1 userId (int), 2
        /// regionCode (string).
        /// </summary>
        private System.IAsyncResult OnBeginFetchManifestsStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string regionCode = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchManifestsStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped at index 0 for
        /// FetchManifestsStartupInformationCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchManifestsStartupInformation(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchManifestsStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchManifestsStartupInformationCompleted(object state) {
            if ((this.FetchManifestsStartupInformationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestsStartupInformationCompleted(this, new FetchManifestsStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchManifestsStartupInformationAsync(int companyId, int userId, string regionCode) {
            this.FetchManifestsStartupInformationAsync(companyId, userId, regionCode, null);
        }
        
        /// <summary>
        /// The argument order here must match the indexes read in
        /// OnBeginFetchManifestsStartupInformation.
        /// </summary>
        public void FetchManifestsStartupInformationAsync(int companyId, int userId, string regionCode, object userState) {
            if ((this.onBeginFetchManifestsStartupInformationDelegate == null)) {
                this.onBeginFetchManifestsStartupInformationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchManifestsStartupInformation);
            }
            if ((this.onEndFetchManifestsStartupInformationDelegate == null)) {
                this.onEndFetchManifestsStartupInformationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchManifestsStartupInformation);
            }
            if ((this.onFetchManifestsStartupInformationCompletedDelegate == null)) {
                this.onFetchManifestsStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsStartupInformationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchManifestsStartupInformationDelegate, new object[] {
                        companyId,
                        userId,
                        regionCode}, this.onEndFetchManifestsStartupInformationDelegate, this.onFetchManifestsStartupInformationCompletedDelegate, userState);
        }

        /// <summary>
        /// Same arguments as the uncompressed fetch. The result is still typed as string here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchManifestsStartupInformationCompressed(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsStartupInformationCompressed(companyId, userId, regionCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchManifestsStartupInformationCompressed(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsStartupInformationCompressed(result);
        }
        
        /// <summary>
        /// Slots follow FetchManifestsStartupInformationCompressedAsync: 0 companyId, 1 userId, 2
        /// regionCode.
        /// </summary>
        private System.IAsyncResult OnBeginFetchManifestsStartupInformationCompressed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string regionCode = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchManifestsStartupInformationCompressed(companyId, userId, regionCode, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is placed at index 0 exactly as returned, without being changed here.
        /// </summary>
        private object[] OnEndFetchManifestsStartupInformationCompressed(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchManifestsStartupInformationCompressed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the result and any error are discarded.
        /// </summary>
        private void OnFetchManifestsStartupInformationCompressedCompleted(object state) {
            if ((this.FetchManifestsStartupInformationCompressedCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestsStartupInformationCompressedCompleted(this, new FetchManifestsStartupInformationCompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchManifestsStartupInformationCompressedAsync(int companyId, int userId, string regionCode) {
            this.FetchManifestsStartupInformationCompressedAsync(companyId, userId, regionCode, null);
        }
        
        /// <summary>
        /// The delegates are cached separately from those of the uncompressed fetch, so the two
        /// operations never share completion handlers.
        /// </summary>
        public void FetchManifestsStartupInformationCompressedAsync(int companyId, int userId, string regionCode, object userState) {
            if ((this.onBeginFetchManifestsStartupInformationCompressedDelegate == null)) {
                this.onBeginFetchManifestsStartupInformationCompressedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchManifestsStartupInformationCompressed);
            }
            if ((this.onEndFetchManifestsStartupInformationCompressedDelegate == null)) {
                this.onEndFetchManifestsStartupInformationCompressedDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchManifestsStartupInformationCompressed);
            }
            if ((this.onFetchManifestsStartupInformationCompressedCompletedDelegate == null)) {
                this.onFetchManifestsStartupInformationCompressedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsStartupInformationCompressedCompleted);
            }
            base.InvokeAsync(this.onBeginFetchManifestsStartupInformationCompressedDelegate, new object[] {
                        companyId,
                        userId,
                        regionCode}, this.onEndFetchManifestsStartupInformationCompressedDelegate, this.onFetchManifestsStartupInformationCompressedCompletedDelegate, userState);
        }

        /// <summary>
        /// This forwards to base.Channel unchanged. The arguments are in the same order as in the
        /// other region-based fetches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchHumanResourcesStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHumanResourcesStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchHumanResourcesStartupInformation(System.IAsyncResult result) {
            return base.Channel.EndFetchHumanResourcesStartupInformation(result);
        }
        
        /// <summary>
        /// Slots follow FetchHumanResourcesStartupInformationAsync: 0 companyId, 1 userId (int), 2
        /// regionCode.
        /// </summary>
        private System.IAsyncResult OnBeginFetchHumanResourcesStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string regionCode = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchHumanResourcesStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        /// <summary>
        /// The string result goes to index 0 for
        /// FetchHumanResourcesStartupInformationCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchHumanResourcesStartupInformation(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchHumanResourcesStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The cast of state holds only for InvokeAsync. Without subscribers the outcome is
        /// dropped.
        /// </summary>
        private void OnFetchHumanResourcesStartupInformationCompleted(object state) {
            if ((this.FetchHumanResourcesStartupInformationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHumanResourcesStartupInformationCompleted(this, new FetchHumanResourcesStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchHumanResourcesStartupInformationAsync(int companyId, int userId, string regionCode) {
            this.FetchHumanResourcesStartupInformationAsync(companyId, userId, regionCode, null);
        }
        
        /// <summary>
        /// The argument order here must match the indexes read in
        /// OnBeginFetchHumanResourcesStartupInformation.
        /// </summary>
        public void FetchHumanResourcesStartupInformationAsync(int companyId, int userId, string regionCode, object userState) {
            if ((this.onBeginFetchHumanResourcesStartupInformationDelegate == null)) {
                this.onBeginFetchHumanResourcesStartupInformationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchHumanResourcesStartupInformation);
            }
            if ((this.onEndFetchHumanResourcesStartupInformationDelegate == null)) {
                this.onEndFetchHumanResourcesStartupInformationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchHumanResourcesStartupInformation);
            }
            if ((this.onFetchHumanResourcesStartupInformationCompletedDelegate == null)) {
                this.onFetchHumanResourcesStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHumanResourcesStartupInformationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchHumanResourcesStartupInformationDelegate, new object[] {
                        companyId,
                        userId,
                        regionCode}, this.onEndFetchHumanResourcesStartupInformationDelegate, this.onFetchHumanResourcesStartupInformationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards to base.Channel unchanged. The End call must receive the IAsyncResult
        /// returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchNavigationStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNavigationStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchNavigationStartupInformation(System.IAsyncResult result) {
            return base.Channel.EndFetchNavigationStartupInformation(result);
        }
        
        /// <summary>
        /// Slots are 0 companyId, 1 userId (int), 2 regionCode, read by position. An argument array
        /// built in another order or with other types fails to unbox.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNavigationStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string regionCode = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchNavigationStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped at index 0, the shape InvokeAsync passes on as e.Results.
        /// </summary>
        private object[] OnEndFetchNavigationStartupInformation(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchNavigationStartupInformation(result);
            return new object[] {
                    retVal};
        }
    }
}
