namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Deletion has no return value, so null is handed back as the results.
        /// OnDeleteGeofenceBreachNotificationCompleted therefore raises plain
        /// AsyncCompletedEventArgs with no Result.
        /// </summary>
        private object[] OnEndDeleteGeofenceBreachNotification(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteGeofenceBreachNotification(result);
            return null;
        }
        
        private void OnDeleteGeofenceBreachNotificationCompleted(object state) {
            // With no subscriber the outcome is dropped, including any Error the channel raised.
            if ((this.DeleteGeofenceBreachNotificationCompleted != null)) {
                // state is the completion record ClientBase builds after
                // OnEndDeleteGeofenceBreachNotification returns or throws. Error, Cancelled and
                // UserState are copied across unchanged.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteGeofenceBreachNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteGeofenceBreachNotificationAsync(Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification) {
            // Forwards null as userState.
            this.DeleteGeofenceBreachNotificationAsync(geofenceBreachNotification, null);
        }
        
        /// <remarks/>
        public void DeleteGeofenceBreachNotificationAsync(Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification geofenceBreachNotification, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse the same instances.
            if ((this.onBeginDeleteGeofenceBreachNotificationDelegate == null)) {
                this.onBeginDeleteGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteGeofenceBreachNotification);
            }
            if ((this.onEndDeleteGeofenceBreachNotificationDelegate == null)) {
                this.onEndDeleteGeofenceBreachNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteGeofenceBreachNotification);
            }
            if ((this.onDeleteGeofenceBreachNotificationCompletedDelegate == null)) {
                this.onDeleteGeofenceBreachNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceBreachNotificationCompleted);
            }
            // InvokeAsync ties the operation to the SynchronizationContext current at the time of
            // this call. The completed callback is posted back to that context, for example the UI
            // thread. When the call starts on a thread with no context, handlers run on a pool
            // thread.
            base.InvokeAsync(this.onBeginDeleteGeofenceBreachNotificationDelegate, new object[] {
                        geofenceBreachNotification}, this.onEndDeleteGeofenceBreachNotificationDelegate, this.onDeleteGeofenceBreachNotificationCompletedDelegate, userState);
        }

        /// <summary>
        /// Advanced hides this member from IntelliSense. GetCircularPolygonAsync is the visible
        /// entry point, and this member is reachable only through IDataService.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginGetCircularPolygon(int radius, Pelratia.Base.Spatial.GeoPoint centrePoint, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState pass straight to the channel. EndGetCircularPolygon must
            // receive the IAsyncResult returned here.
            return base.Channel.BeginGetCircularPolygon(radius, centrePoint, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndGetCircularPolygon(System.IAsyncResult result) {
            return base.Channel.EndGetCircularPolygon(result);
        }
        
        private System.IAsyncResult OnBeginGetCircularPolygon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing must name the exact boxed type. GetCircularPolygonAsync boxes radius as int
            // at index 0 and centrePoint at index 1. Reordering that array, or unboxing index 0 as
            // long here, throws InvalidCastException.
            int radius = ((int)(inValues[0]));
            Pelratia.Base.Spatial.GeoPoint centrePoint = ((Pelratia.Base.Spatial.GeoPoint)(inValues[1]));
            // Goes through the interface so the explicit BeginGetCircularPolygon above is the one
            // invoked.
            return ((IDataService)(this)).BeginGetCircularPolygon(radius, centrePoint, callback, asyncState);
        }
        
        private object[] OnEndGetCircularPolygon(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndGetCircularPolygon(result);
            // The string result is wrapped as a one-element array, which reaches
            // GetCircularPolygonCompletedEventArgs as e.Results.
            return new object[] {
                    retVal};
        }
        
        private void OnGetCircularPolygonCompleted(object state) {
            // Without a subscriber the returned string and any Error are discarded.
            if ((this.GetCircularPolygonCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCircularPolygonCompleted(this, new GetCircularPolygonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCircularPolygonAsync(int radius, Pelratia.Base.Spatial.GeoPoint centrePoint) {
            // Forwards null as userState.
            this.GetCircularPolygonAsync(radius, centrePoint, null);
        }
        
        /// <remarks/>
        public void GetCircularPolygonAsync(int radius, Pelratia.Base.Spatial.GeoPoint centrePoint, object userState) {
            // The delegates are cached on first use, as in the other operations of this class.
            if ((this.onBeginGetCircularPolygonDelegate == null)) {
                this.onBeginGetCircularPolygonDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginGetCircularPolygon);
            }
            if ((this.onEndGetCircularPolygonDelegate == null)) {
                this.onEndGetCircularPolygonDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndGetCircularPolygon);
            }
            if ((this.onGetCircularPolygonCompletedDelegate == null)) {
                this.onGetCircularPolygonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCircularPolygonCompleted);
            }
            // Index order here must match the unpacking in OnBeginGetCircularPolygon: radius at 0,
            // centrePoint at 1.
            base.InvokeAsync(this.onBeginGetCircularPolygonDelegate, new object[] {
                        radius,
                        centrePoint}, this.onEndGetCircularPolygonDelegate, this.onGetCircularPolygonCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginActivateGeofencesManuallyForStage(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType, string direction, string stageGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActivateGeofencesManuallyForStage(companyId, jobSearchType, direction, stageGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndActivateGeofencesManuallyForStage(System.IAsyncResult result) {
            return base.Channel.EndActivateGeofencesManuallyForStage(result);
        }
        
        private System.IAsyncResult OnBeginActivateGeofencesManuallyForStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The four values are read in the order ActivateGeofencesManuallyForStageAsync packs
            // them: companyId 0, jobSearchType 1, direction 2, stageGuid 3.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType = ((Pelratia.AdvancedServices.Jobs.JobSearchType)(inValues[1]));
            // A null string passes this cast unchanged. A boxed value of another type at this
            // index throws InvalidCastException.
            string direction = ((string)(inValues[2]));
            string stageGuid = ((string)(inValues[3]));
            return ((IDataService)(this)).BeginActivateGeofencesManuallyForStage(companyId, jobSearchType, direction, stageGuid, callback, asyncState);
        }
        
        private object[] OnEndActivateGeofencesManuallyForStage(System.IAsyncResult result) {
            // The string result is wrapped as a one-element array for
            // ActivateGeofencesManuallyForStageCompletedEventArgs.
            string retVal = ((IDataService)(this)).EndActivateGeofencesManuallyForStage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnActivateGeofencesManuallyForStageCompleted(object state) {
            // Without a subscriber the result and any Error are discarded.
            if ((this.ActivateGeofencesManuallyForStageCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ActivateGeofencesManuallyForStageCompleted(this, new ActivateGeofencesManuallyForStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ActivateGeofencesManuallyForStageAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType, string direction, string stageGuid) {
            this.ActivateGeofencesManuallyForStageAsync(companyId, jobSearchType, direction, stageGuid, null);
        }
        
        /// <remarks/>
        public void ActivateGeofencesManuallyForStageAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType, string direction, string stageGuid, object userState) {
            if ((this.onBeginActivateGeofencesManuallyForStageDelegate == null)) {
                this.onBeginActivateGeofencesManuallyForStageDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginActivateGeofencesManuallyForStage);
            }
            if ((this.onEndActivateGeofencesManuallyForStageDelegate == null)) {
                this.onEndActivateGeofencesManuallyForStageDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndActivateGeofencesManuallyForStage);
            }
            if ((this.onActivateGeofencesManuallyForStageCompletedDelegate == null)) {
                this.onActivateGeofencesManuallyForStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActivateGeofencesManuallyForStageCompleted);
            }
            // Must stay in the order OnBeginActivateGeofencesManuallyForStage reads. direction and
            // stageGuid are both strings, so swapping them raises no error and sends each value in
            // the other's place.
            base.InvokeAsync(this.onBeginActivateGeofencesManuallyForStageDelegate, new object[] {
                        companyId,
                        jobSearchType,
                        direction,
                        stageGuid}, this.onEndActivateGeofencesManuallyForStageDelegate, this.onActivateGeofencesManuallyForStageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLocationAudit(Pelratia.AdvancedServices.Geofencing.LocationAudit audit, System.AsyncCallback callback, object asyncState) {
            // The audit instance is passed to the channel as given.
            return base.Channel.BeginSaveLocationAudit(audit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLocationAudit(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationAudit(result);
        }
        
        private System.IAsyncResult OnBeginSaveLocationAudit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the audit exactly as passed to SaveLocationAuditAsync, and it may be
            // null.
            Pelratia.AdvancedServices.Geofencing.LocationAudit audit = ((Pelratia.AdvancedServices.Geofencing.LocationAudit)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLocationAudit(audit, callback, asyncState);
        }
        
        private object[] OnEndSaveLocationAudit(System.IAsyncResult result) {
            // The string result becomes the sole element of the results array.
            string retVal = ((IDataService)(this)).EndSaveLocationAudit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveLocationAuditCompleted(object state) {
            // Without a subscriber the result and any Error are discarded.
            if ((this.SaveLocationAuditCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationAuditCompleted(this, new SaveLocationAuditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveLocationAuditAsync(Pelratia.AdvancedServices.Geofencing.LocationAudit audit) {
            this.SaveLocationAuditAsync(audit, null);
        }
        
        /// <remarks/>
        public void SaveLocationAuditAsync(Pelratia.AdvancedServices.Geofencing.LocationAudit audit, object userState) {
            if ((this.onBeginSaveLocationAuditDelegate == null)) {
                this.onBeginSaveLocationAuditDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveLocationAudit);
            }
            if ((this.onEndSaveLocationAuditDelegate == null)) {
                this.onEndSaveLocationAuditDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveLocationAudit);
            }
            if ((this.onSaveLocationAuditCompletedDelegate == null)) {
                this.onSaveLocationAuditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationAuditCompleted);
            }
            // The audit is the only element, matching the single read in OnBeginSaveLocationAudit.
            base.InvokeAsync(this.onBeginSaveLocationAuditDelegate, new object[] {
                        audit}, this.onEndSaveLocationAuditDelegate, this.onSaveLocationAuditCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationAuditCollection(int companyId, double locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationAuditCollection(companyId, locationId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationAuditCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationAuditCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchLocationAuditCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The double parameter of FetchLocationAuditCollectionAsync is boxed as double. An int
            // argument such as 42 is widened to 42.0 before boxing, so this unbox succeeds.
            double locationId = ((double)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLocationAuditCollection(companyId, locationId, callback, asyncState);
        }
        
        private object[] OnEndFetchLocationAuditCollection(System.IAsyncResult result) {
            // The string result becomes the sole element of the results array.
            string retVal = ((IDataService)(this)).EndFetchLocationAuditCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchLocationAuditCollectionCompleted(object state) {
            // Without a subscriber the result and any Error are discarded.
            if ((this.FetchLocationAuditCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationAuditCollectionCompleted(this, new FetchLocationAuditCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationAuditCollectionAsync(int companyId, double locationId) {
            this.FetchLocationAuditCollectionAsync(companyId, locationId, null);
        }
        
        /// <remarks/>
        public void FetchLocationAuditCollectionAsync(int companyId, double locationId, object userState) {
            if ((this.onBeginFetchLocationAuditCollectionDelegate == null)) {
                this.onBeginFetchLocationAuditCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationAuditCollection);
            }
            if ((this.onEndFetchLocationAuditCollectionDelegate == null)) {
                this.onEndFetchLocationAuditCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationAuditCollection);
            }
            if ((this.onFetchLocationAuditCollectionCompletedDelegate == null)) {
                this.onFetchLocationAuditCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationAuditCollectionCompleted);
            }
            // Order is companyId then locationId, matching indices 0 and 1 in
            // OnBeginFetchLocationAuditCollection.
            base.InvokeAsync(this.onBeginFetchLocationAuditCollectionDelegate, new object[] {
                        companyId,
                        locationId}, this.onEndFetchLocationAuditCollectionDelegate, this.onFetchLocationAuditCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationETAContact(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationETAContact(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationETAContact(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationETAContact(result);
        }
        
        private System.IAsyncResult OnBeginFetchLocationETAContact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // FetchLocationETAContactAsync takes a long, so an int argument is widened before
            // boxing and unboxes here as long. Unboxing as int would throw.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocationETAContact(id, callback, asyncState);
        }
        
        private object[] OnEndFetchLocationETAContact(System.IAsyncResult result) {
            // The string result becomes the sole element of the results array.
            string retVal = ((IDataService)(this)).EndFetchLocationETAContact(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchLocationETAContactCompleted(object state) {
            // Without a subscriber the result and any Error are discarded.
            if ((this.FetchLocationETAContactCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationETAContactCompleted(this, new FetchLocationETAContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationETAContactAsync(long id) {
            this.FetchLocationETAContactAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchLocationETAContactAsync(long id, object userState) {
            if ((this.onBeginFetchLocationETAContactDelegate == null)) {
                this.onBeginFetchLocationETAContactDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAContact);
            }
            if ((this.onEndFetchLocationETAContactDelegate == null)) {
                this.onEndFetchLocationETAContactDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationETAContact);
            }
            if ((this.onFetchLocationETAContactCompletedDelegate == null)) {
                this.onFetchLocationETAContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAContactCompleted);
            }
            // id is the only element, read back at index 0.
            base.InvokeAsync(this.onBeginFetchLocationETAContactDelegate, new object[] {
                        id}, this.onEndFetchLocationETAContactDelegate, this.onFetchLocationETAContactCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationETAContacts(int companyId, int customerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationETAContacts(companyId, customerId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationETAContacts(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationETAContacts(result);
        }
        
        private System.IAsyncResult OnBeginFetchLocationETAContacts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId and customerId are both int. Swapping their positions in
            // FetchLocationETAContactsAsync would raise no error and would send each value in the
            // other's place.
            int companyId = ((int)(inValues[0]));
            int customerId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLocationETAContacts(companyId, customerId, callback, asyncState);
        }
        
        private object[] OnEndFetchLocationETAContacts(System.IAsyncResult result) {
            // The string result becomes the sole element of the results array.
            string retVal = ((IDataService)(this)).EndFetchLocationETAContacts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchLocationETAContactsCompleted(object state) {
            // Without a subscriber the result and any Error are discarded.
            if ((this.FetchLocationETAContactsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationETAContactsCompleted(this, new FetchLocationETAContactsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchLocationETAContactsAsync(int companyId, int customerId) {
            this.FetchLocationETAContactsAsync(companyId, customerId, null);
        }
        
        /// <remarks/>
        public void FetchLocationETAContactsAsync(int companyId, int customerId, object userState) {
            if ((this.onBeginFetchLocationETAContactsDelegate == null)) {
                this.onBeginFetchLocationETAContactsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAContacts);
            }
            if ((this.onEndFetchLocationETAContactsDelegate == null)) {
                this.onEndFetchLocationETAContactsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationETAContacts);
            }
            if ((this.onFetchLocationETAContactsCompletedDelegate == null)) {
                this.onFetchLocationETAContactsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAContactsCompleted);
            }
            // Order must match OnBeginFetchLocationETAContacts: companyId at 0, customerId at 1.
            base.InvokeAsync(this.onBeginFetchLocationETAContactsDelegate, new object[] {
                        companyId,
                        customerId}, this.onEndFetchLocationETAContactsDelegate, this.onFetchLocationETAContactsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchViaStartupInformation(int companyId, int creatorId, int userId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchViaStartupInformation(companyId, creatorId, userId, userName, userRole, viaProductIdentifier, applicationInterface, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchViaStartupInformation(System.IAsyncResult result) {
            return base.Channel.EndFetchViaStartupInformation(result);
        }
        
        private System.IAsyncResult OnBeginFetchViaStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Seven values are read at indices 0 to 6 in the order FetchViaStartupInformationAsync
            // packs them. The first three are all int, so a reorder there raises no error and
            // silently sends the wrong ids.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            int userId = ((int)(inValues[2]));
            // A null userName passes the cast unchanged.
            string userName = ((string)(inValues[3]));
            // Each enum is boxed as its own type, so it unboxes directly to the same type.
            Pelratia.AdvancedServices.Settings.UserRole userRole = ((Pelratia.AdvancedServices.Settings.UserRole)(inValues[4]));
            Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier = ((Pelratia.AdvancedServices.Settings.ViaProductIdentifier)(inValues[5]));
            Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[6]));
            return ((IDataService)(this)).BeginFetchViaStartupInformation(companyId, creatorId, userId, userName, userRole, viaProductIdentifier, applicationInterface, callback, asyncState);
        }
        
        private object[] OnEndFetchViaStartupInformation(System.IAsyncResult result) {
            // The string result becomes the sole element of the results array.
            string retVal = ((IDataService)(this)).EndFetchViaStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchViaStartupInformationCompleted(object state) {
            // Without a subscriber the result and any Error are discarded.
            if ((this.FetchViaStartupInformationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchViaStartupInformationCompleted(this, new FetchViaStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchViaStartupInformationAsync(int companyId, int creatorId, int userId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface) {
            // Forwards null as userState.
            this.FetchViaStartupInformationAsync(companyId, creatorId, userId, userName, userRole, viaProductIdentifier, applicationInterface, null);
        }
        
        /// <remarks/>
        public void FetchViaStartupInformationAsync(int companyId, int creatorId, int userId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ViaProductIdentifier viaProductIdentifier, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationInterface, object userState) {
            if ((this.onBeginFetchViaStartupInformationDelegate == null)) {
                this.onBeginFetchViaStartupInformationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchViaStartupInformation);
            }
            if ((this.onEndFetchViaStartupInformationDelegate == null)) {
                this.onEndFetchViaStartupInformationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchViaStartupInformation);
            }
            if ((this.onFetchViaStartupInformationCompletedDelegate == null)) {
                this.onFetchViaStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchViaStartupInformationCompleted);
            }
            // Packing order is companyId, creatorId, userId, userName, userRole,
            // viaProductIdentifier, applicationInterface. It must match indices 0 to 6 in
            // OnBeginFetchViaStartupInformation.
            base.InvokeAsync(this.onBeginFetchViaStartupInformationDelegate, new object[] {
                        companyId,
                        creatorId,
                        userId,
                        userName,
                        userRole,
                        viaProductIdentifier,
                        applicationInterface}, this.onEndFetchViaStartupInformationDelegate, this.onFetchViaStartupInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStartupInformation(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            // userId is a long for this operation, unlike the int userId of
            // BeginFetchViaStartupInformation.
            return base.Channel.BeginFetchStartupInformation(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStartupInformation(System.IAsyncResult result) {
            return base.Channel.EndFetchStartupInformation(result);
        }
        
        private System.IAsyncResult OnBeginFetchStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The value is boxed from the long parameter of FetchStartupInformationAsync. Unboxing
            // it as int, as the startup call above does for its userId, would throw.
            long userId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchStartupInformation(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchStartupInformation(System.IAsyncResult result) {
            // The string result becomes the sole element of the results array.
            string retVal = ((IDataService)(this)).EndFetchStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStartupInformationCompleted(object state) {
            // Without a subscriber the result and any Error are discarded.
            if ((this.FetchStartupInformationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStartupInformationCompleted(this, new FetchStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchStartupInformationAsync(int companyId, long userId) {
            this.FetchStartupInformationAsync(companyId, userId, null);
        }
        
        /// <remarks/>
        public void FetchStartupInformationAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchStartupInformationDelegate == null)) {
                this.onBeginFetchStartupInformationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStartupInformation);
            }
            if ((this.onEndFetchStartupInformationDelegate == null)) {
                this.onEndFetchStartupInformationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStartupInformation);
            }
            if ((this.onFetchStartupInformationCompletedDelegate == null)) {
                this.onFetchStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStartupInformationCompleted);
            }
            // Order is companyId then userId, matching indices 0 and 1 in
            // OnBeginFetchStartupInformation.
            base.InvokeAsync(this.onBeginFetchStartupInformationDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchStartupInformationDelegate, this.onFetchStartupInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDatabaseDetailsCollection(System.AsyncCallback callback, object asyncState) {
            // The operation takes no arguments, so only callback and asyncState reach the channel.
            return base.Channel.BeginFetchDatabaseDetailsCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDatabaseDetailsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDatabaseDetailsCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDatabaseDetailsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is ignored because the operation has no parameters. InvokeAsync still hands
            // an array to every begin delegate.
            return ((IDataService)(this)).BeginFetchDatabaseDetailsCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchDatabaseDetailsCollection(System.IAsyncResult result) {
            // The string result becomes the sole element of the results array.
            string retVal = ((IDataService)(this)).EndFetchDatabaseDetailsCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDatabaseDetailsCollectionCompleted(object state) {
            // Without a subscriber the result and any Error are discarded.
            if ((this.FetchDatabaseDetailsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDatabaseDetailsCollectionCompleted(this, new FetchDatabaseDetailsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDatabaseDetailsCollectionAsync() {
            // Forwards null as userState to the overload that starts the call.
            this.FetchDatabaseDetailsCollectionAsync(null);
        }
    }
}
