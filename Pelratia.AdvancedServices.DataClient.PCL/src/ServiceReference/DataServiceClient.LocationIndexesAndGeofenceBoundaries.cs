namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Runs through the SendOrPostCallback handed to InvokeAsync, so subscribers see the
        /// completion on the context captured when the call started. With no subscribers the
        /// outcome is dropped, including any fault carried in Error, and nothing is rethrown.
        /// </summary>
        private void OnSaveLocationNotificationsAndCategoriesCompleted(object state) {
            if ((this.SaveLocationNotificationsAndCategoriesCompleted != null)) {
                // The cast holds only because this method is registered as the completion callback
                // for this one operation, and ClientBase hands it an
                // InvokeAsyncCompletedEventArgs.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The operation returns nothing, so only Error, Cancelled and UserState are passed
                // on and Results is never read.
                this.SaveLocationNotificationsAndCategoriesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState. Callers that need to match overlapping completions to their
        /// calls should use the overload that takes userState.
        /// </summary>
        public void SaveLocationNotificationsAndCategoriesAsync(Pelratia.AdvancedServices.Geofencing.Location location, int companyId) {
            this.SaveLocationNotificationsAndCategoriesAsync(location, companyId, null);
        }

        /// <summary>
        /// The three delegates are built on first use and cached in fields, so later calls on the
        /// same client reuse them instead of allocating new ones.
        /// </summary>
        public void SaveLocationNotificationsAndCategoriesAsync(Pelratia.AdvancedServices.Geofencing.Location location, int companyId, object userState) {
            if ((this.onBeginSaveLocationNotificationsAndCategoriesDelegate == null)) {
                this.onBeginSaveLocationNotificationsAndCategoriesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveLocationNotificationsAndCategories);
            }
            if ((this.onEndSaveLocationNotificationsAndCategoriesDelegate == null)) {
                this.onEndSaveLocationNotificationsAndCategoriesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveLocationNotificationsAndCategories);
            }
            if ((this.onSaveLocationNotificationsAndCategoriesCompletedDelegate == null)) {
                this.onSaveLocationNotificationsAndCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationNotificationsAndCategoriesCompleted);
            }
            // The order of this array is the contract with the matching OnBegin method, which
            // unpacks it by index: location at 0, companyId at 1. userState comes back unchanged
            // as UserState in the completed event.
            base.InvokeAsync(this.onBeginSaveLocationNotificationsAndCategoriesDelegate, new object[] {
                        location,
                        companyId}, this.onEndSaveLocationNotificationsAndCategoriesDelegate, this.onSaveLocationNotificationsAndCategoriesCompletedDelegate, userState);
        }

        /// <summary>
        /// This is an explicit interface implementation, reachable only through an IDataService
        /// reference, which is why the OnBegin helpers cast this to IDataService. EditorBrowsable
        /// Advanced keeps it out of default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteLocation(Pelratia.AdvancedServices.Geofencing.Location location, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLocation(location, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. A fault for the call
        /// surfaces here as an exception, which ClientBase captures into the completed event's
        /// Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteLocation(System.IAsyncResult result) {
            base.Channel.EndDeleteLocation(result);
        }

        private System.IAsyncResult OnBeginDeleteLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in DeleteLocationAsync. Index 0 must hold a Location or
            // the cast throws InvalidCastException. A null location passes the cast and goes to
            // the channel as null.
            Pelratia.AdvancedServices.Geofencing.Location location = ((Pelratia.AdvancedServices.Geofencing.Location)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteLocation(location, callback, asyncState);
        }

        /// <summary>
        /// For a void operation, returning null leaves Results empty, which is why the completed
        /// handler builds plain AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteLocation(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteLocation(result);
            return null;
        }

        /// <summary>
        /// Same pattern as the other completion handlers. Without a subscriber, errors from
        /// DeleteLocation go unseen.
        /// </summary>
        private void OnDeleteLocationCompleted(object state) {
            if ((this.DeleteLocationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLocationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteLocationAsync(Pelratia.AdvancedServices.Geofencing.Location location) {
            this.DeleteLocationAsync(location, null);
        }

        /// <summary>
        /// The delegates are cached per client, and the array below must keep location at index 0
        /// to match OnBeginDeleteLocation.
        /// </summary>
        public void DeleteLocationAsync(Pelratia.AdvancedServices.Geofencing.Location location, object userState) {
            if ((this.onBeginDeleteLocationDelegate == null)) {
                this.onBeginDeleteLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteLocation);
            }
            if ((this.onEndDeleteLocationDelegate == null)) {
                this.onEndDeleteLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteLocation);
            }
            if ((this.onDeleteLocationCompletedDelegate == null)) {
                this.onDeleteLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLocationCompleted);
            }
            // This is a single-element array: location at 0.
            base.InvokeAsync(this.onBeginDeleteLocationDelegate, new object[] {
                        location}, this.onEndDeleteLocationDelegate, this.onDeleteLocationCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteLocations(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLocations(locations, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteLocations(System.IAsyncResult result) {
            base.Channel.EndDeleteLocations(result);
        }

        private System.IAsyncResult OnBeginDeleteLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast is to the exact ObservableCollection<Location> type. The public overloads
            // accept only that type, so the array always holds one.
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location>)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteLocations(locations, callback, asyncState);
        }

        private object[] OnEndDeleteLocations(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteLocations(result);
            return null;
        }

        /// <summary>
        /// Without a subscriber, errors from DeleteLocations go unseen.
        /// </summary>
        private void OnDeleteLocationsCompleted(object state) {
            if ((this.DeleteLocationsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLocationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteLocationsAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations) {
            this.DeleteLocationsAsync(locations, null);
        }

        public void DeleteLocationsAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, object userState) {
            if ((this.onBeginDeleteLocationsDelegate == null)) {
                this.onBeginDeleteLocationsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteLocations);
            }
            if ((this.onEndDeleteLocationsDelegate == null)) {
                this.onEndDeleteLocationsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteLocations);
            }
            if ((this.onDeleteLocationsCompletedDelegate == null)) {
                this.onDeleteLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLocationsCompleted);
            }
            // This is a single-element array: locations at 0. The collection reference is passed
            // as is.
            base.InvokeAsync(this.onBeginDeleteLocationsDelegate, new object[] {
                        locations}, this.onEndDeleteLocationsDelegate, this.onDeleteLocationsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSetLocationDeletionFlag(Pelratia.AdvancedServices.Geofencing.Location location, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLocationDeletionFlag(location, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSetLocationDeletionFlag(System.IAsyncResult result) {
            base.Channel.EndSetLocationDeletionFlag(result);
        }

        private System.IAsyncResult OnBeginSetLocationDeletionFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a Location, matching the array built in
            // SetLocationDeletionFlagAsync.
            Pelratia.AdvancedServices.Geofencing.Location location = ((Pelratia.AdvancedServices.Geofencing.Location)(inValues[0]));
            return ((IDataService)(this)).BeginSetLocationDeletionFlag(location, callback, asyncState);
        }

        /// <summary>
        /// This is a void operation, so no results array is produced.
        /// </summary>
        private object[] OnEndSetLocationDeletionFlag(System.IAsyncResult result) {
            ((IDataService)(this)).EndSetLocationDeletionFlag(result);
            return null;
        }

        private void OnSetLocationDeletionFlagCompleted(object state) {
            if ((this.SetLocationDeletionFlagCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetLocationDeletionFlagCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetLocationDeletionFlagAsync(Pelratia.AdvancedServices.Geofencing.Location location) {
            this.SetLocationDeletionFlagAsync(location, null);
        }

        /// <summary>
        /// Follows the same cached-delegate pattern. The array below must keep location at index 0.
        /// </summary>
        public void SetLocationDeletionFlagAsync(Pelratia.AdvancedServices.Geofencing.Location location, object userState) {
            if ((this.onBeginSetLocationDeletionFlagDelegate == null)) {
                this.onBeginSetLocationDeletionFlagDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSetLocationDeletionFlag);
            }
            if ((this.onEndSetLocationDeletionFlagDelegate == null)) {
                this.onEndSetLocationDeletionFlagDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSetLocationDeletionFlag);
            }
            if ((this.onSetLocationDeletionFlagCompletedDelegate == null)) {
                this.onSetLocationDeletionFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLocationDeletionFlagCompleted);
            }
            base.InvokeAsync(this.onBeginSetLocationDeletionFlagDelegate, new object[] {
                        location}, this.onEndSetLocationDeletionFlagDelegate, this.onSetLocationDeletionFlagCompletedDelegate, userState);
        }

        /// <summary>
        /// companyId and type reach the service exactly as given, and no range check is made on
        /// this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationIndexCollection(int companyId, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationIndexCollection(companyId, type, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationIndexCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationIndexCollection(result);
        }

        private System.IAsyncResult OnBeginFetchLocationIndexCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. Index 0 and index 1 must be boxed int, so a
            // short or long put in the array would throw InvalidCastException even when the value
            // fits.
            int companyId = ((int)(inValues[0]));
            int type = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLocationIndexCollection(companyId, type, callback, asyncState);
        }

        private object[] OnEndFetchLocationIndexCollection(System.IAsyncResult result) {
            // The service returns a string. It is wrapped unchanged in a one-element array, and
            // that array reaches the completed event args as e.Results.
            string retVal = ((IDataService)(this)).EndFetchLocationIndexCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchLocationIndexCollectionCompleted(object state) {
            if ((this.FetchLocationIndexCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the operation-specific event args so the string result travels together
                // with Error, Cancelled and UserState.
                this.FetchLocationIndexCollectionCompleted(this, new FetchLocationIndexCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchLocationIndexCollectionAsync(int companyId, int type) {
            this.FetchLocationIndexCollectionAsync(companyId, type, null);
        }

        /// <summary>
        /// The array below pairs with OnBeginFetchLocationIndexCollection: companyId at 0, type at
        /// 1.
        /// </summary>
        public void FetchLocationIndexCollectionAsync(int companyId, int type, object userState) {
            if ((this.onBeginFetchLocationIndexCollectionDelegate == null)) {
                this.onBeginFetchLocationIndexCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationIndexCollection);
            }
            if ((this.onEndFetchLocationIndexCollectionDelegate == null)) {
                this.onEndFetchLocationIndexCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationIndexCollection);
            }
            if ((this.onFetchLocationIndexCollectionCompletedDelegate == null)) {
                this.onFetchLocationIndexCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationIndexCollectionCompleted);
            }
            // Both values are int, so swapping them here compiles and runs without error but sends
            // each value in the other's place.
            base.InvokeAsync(this.onBeginFetchLocationIndexCollectionDelegate, new object[] {
                        companyId,
                        type}, this.onEndFetchLocationIndexCollectionDelegate, this.onFetchLocationIndexCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationIndexCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationIndexCollectionForCompany(companyId, fetchOnlyFavorites, excludeGlobalFences, type, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationIndexCollectionForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationIndexCollectionForCompany(result);
        }

        /// <summary>
        /// The array holds two ints and two bools. Each cast below pairs an index with its type: 0
        /// int, 1 bool, 2 bool, 3 int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationIndexCollectionForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            bool fetchOnlyFavorites = ((bool)(inValues[1]));
            bool excludeGlobalFences = ((bool)(inValues[2]));
            int type = ((int)(inValues[3]));
            return ((IDataService)(this)).BeginFetchLocationIndexCollectionForCompany(companyId, fetchOnlyFavorites, excludeGlobalFences, type, callback, asyncState);
        }

        private object[] OnEndFetchLocationIndexCollectionForCompany(System.IAsyncResult result) {
            // Results take the same one-element string array shape as the other fetch operations.
            string retVal = ((IDataService)(this)).EndFetchLocationIndexCollectionForCompany(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchLocationIndexCollectionForCompanyCompleted(object state) {
            if ((this.FetchLocationIndexCollectionForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationIndexCollectionForCompanyCompleted(this, new FetchLocationIndexCollectionForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchLocationIndexCollectionForCompanyAsync(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type) {
            this.FetchLocationIndexCollectionForCompanyAsync(companyId, fetchOnlyFavorites, excludeGlobalFences, type, null);
        }

        /// <summary>
        /// The cached delegates and the index order below must stay in step with
        /// OnBeginFetchLocationIndexCollectionForCompany.
        /// </summary>
        public void FetchLocationIndexCollectionForCompanyAsync(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, object userState) {
            if ((this.onBeginFetchLocationIndexCollectionForCompanyDelegate == null)) {
                this.onBeginFetchLocationIndexCollectionForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationIndexCollectionForCompany);
            }
            if ((this.onEndFetchLocationIndexCollectionForCompanyDelegate == null)) {
                this.onEndFetchLocationIndexCollectionForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationIndexCollectionForCompany);
            }
            if ((this.onFetchLocationIndexCollectionForCompanyCompletedDelegate == null)) {
                this.onFetchLocationIndexCollectionForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationIndexCollectionForCompanyCompleted);
            }
            // For example, FetchLocationIndexCollectionForCompanyAsync(7, true, false, 2) builds
            // {7, true, false, 2}, and OnBegin reads index 1 as fetchOnlyFavorites and index 2 as
            // excludeGlobalFences. Swapping the two bools here raises no error and silently
            // exchanges the two filters.
            base.InvokeAsync(this.onBeginFetchLocationIndexCollectionForCompanyDelegate, new object[] {
                        companyId,
                        fetchOnlyFavorites,
                        excludeGlobalFences,
                        type}, this.onEndFetchLocationIndexCollectionForCompanyDelegate, this.onFetchLocationIndexCollectionForCompanyCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationWithBoundariesViewItemCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationWithBoundariesViewItemCollectionForCompany(companyId, fetchOnlyFavorites, excludeGlobalFences, type, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationWithBoundariesViewItemCollectionForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationWithBoundariesViewItemCollectionForCompany(result);
        }

        /// <summary>
        /// Uses the same four-slot layout as the index fetch: 0 int, 1 bool, 2 bool, 3 int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationWithBoundariesViewItemCollectionForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            bool fetchOnlyFavorites = ((bool)(inValues[1]));
            bool excludeGlobalFences = ((bool)(inValues[2]));
            int type = ((int)(inValues[3]));
            return ((IDataService)(this)).BeginFetchLocationWithBoundariesViewItemCollectionForCompany(companyId, fetchOnlyFavorites, excludeGlobalFences, type, callback, asyncState);
        }

        /// <summary>
        /// The string result is passed on unchanged in a one-element array.
        /// </summary>
        private object[] OnEndFetchLocationWithBoundariesViewItemCollectionForCompany(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationWithBoundariesViewItemCollectionForCompany(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchLocationWithBoundariesViewItemCollectionForCompanyCompleted(object state) {
            if ((this.FetchLocationWithBoundariesViewItemCollectionForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationWithBoundariesViewItemCollectionForCompanyCompleted(this, new FetchLocationWithBoundariesViewItemCollectionForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchLocationWithBoundariesViewItemCollectionForCompanyAsync(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type) {
            this.FetchLocationWithBoundariesViewItemCollectionForCompanyAsync(companyId, fetchOnlyFavorites, excludeGlobalFences, type, null);
        }

        /// <summary>
        /// The array below must match
        /// OnBeginFetchLocationWithBoundariesViewItemCollectionForCompany index for index.
        /// </summary>
        public void FetchLocationWithBoundariesViewItemCollectionForCompanyAsync(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, object userState) {
            if ((this.onBeginFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate == null)) {
                this.onBeginFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationWithBoundariesViewItemCollectionForCompany);
            }
            if ((this.onEndFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate == null)) {
                this.onEndFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationWithBoundariesViewItemCollectionForCompany);
            }
            if ((this.onFetchLocationWithBoundariesViewItemCollectionForCompanyCompletedDelegate == null)) {
                this.onFetchLocationWithBoundariesViewItemCollectionForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationWithBoundariesViewItemCollectionForCompanyCompleted);
            }
            // The two bools sit next to each other, so an order change here is invisible at
            // compile time and at run time.
            base.InvokeAsync(this.onBeginFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate, new object[] {
                        companyId,
                        fetchOnlyFavorites,
                        excludeGlobalFences,
                        type}, this.onEndFetchLocationWithBoundariesViewItemCollectionForCompanyDelegate, this.onFetchLocationWithBoundariesViewItemCollectionForCompanyCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationGeofenceBoundary(long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationGeofenceBoundary(Id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationGeofenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationGeofenceBoundary(result);
        }

        private System.IAsyncResult OnBeginFetchLocationGeofenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Id is boxed as long by FetchLocationGeofenceBoundaryAsync(long), and this unboxing
            // must match. An int placed in the array instead would throw InvalidCastException at
            // this cast.
            long Id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocationGeofenceBoundary(Id, callback, asyncState);
        }

        private object[] OnEndFetchLocationGeofenceBoundary(System.IAsyncResult result) {
            // The string result is passed on unchanged in a one-element array.
            string retVal = ((IDataService)(this)).EndFetchLocationGeofenceBoundary(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchLocationGeofenceBoundaryCompleted(object state) {
            if ((this.FetchLocationGeofenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationGeofenceBoundaryCompleted(this, new FetchLocationGeofenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchLocationGeofenceBoundaryAsync(long Id) {
            this.FetchLocationGeofenceBoundaryAsync(Id, null);
        }

        /// <summary>
        /// This is a single-element array: Id at 0, boxed as long.
        /// </summary>
        public void FetchLocationGeofenceBoundaryAsync(long Id, object userState) {
            if ((this.onBeginFetchLocationGeofenceBoundaryDelegate == null)) {
                this.onBeginFetchLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationGeofenceBoundary);
            }
            if ((this.onEndFetchLocationGeofenceBoundaryDelegate == null)) {
                this.onEndFetchLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationGeofenceBoundary);
            }
            if ((this.onFetchLocationGeofenceBoundaryCompletedDelegate == null)) {
                this.onFetchLocationGeofenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationGeofenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationGeofenceBoundaryDelegate, new object[] {
                        Id}, this.onEndFetchLocationGeofenceBoundaryDelegate, this.onFetchLocationGeofenceBoundaryCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationGeofenceBoundaries(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationGeofenceBoundaries(companyId, locationId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationGeofenceBoundaries(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationGeofenceBoundaries(result);
        }

        private System.IAsyncResult OnBeginFetchLocationGeofenceBoundaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This array mixes widths: index 0 is unboxed as int and index 1 as long, so both
            // slots must keep exactly those boxed types.
            int companyId = ((int)(inValues[0]));
            long locationId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLocationGeofenceBoundaries(companyId, locationId, callback, asyncState);
        }

        private object[] OnEndFetchLocationGeofenceBoundaries(System.IAsyncResult result) {
            // The string result is passed on unchanged in a one-element array.
            string retVal = ((IDataService)(this)).EndFetchLocationGeofenceBoundaries(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchLocationGeofenceBoundariesCompleted(object state) {
            if ((this.FetchLocationGeofenceBoundariesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationGeofenceBoundariesCompleted(this, new FetchLocationGeofenceBoundariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchLocationGeofenceBoundariesAsync(int companyId, long locationId) {
            this.FetchLocationGeofenceBoundariesAsync(companyId, locationId, null);
        }

        /// <summary>
        /// The order is companyId (int) at 0 and locationId (long) at 1. Because the types differ,
        /// a swap here fails at the unboxing casts rather than passing silently.
        /// </summary>
        public void FetchLocationGeofenceBoundariesAsync(int companyId, long locationId, object userState) {
            if ((this.onBeginFetchLocationGeofenceBoundariesDelegate == null)) {
                this.onBeginFetchLocationGeofenceBoundariesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationGeofenceBoundaries);
            }
            if ((this.onEndFetchLocationGeofenceBoundariesDelegate == null)) {
                this.onEndFetchLocationGeofenceBoundariesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationGeofenceBoundaries);
            }
            if ((this.onFetchLocationGeofenceBoundariesCompletedDelegate == null)) {
                this.onFetchLocationGeofenceBoundariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationGeofenceBoundariesCompleted);
            }
            // An int companyId boxed at index 1 would not unbox as long, so this order cannot be
            // changed independently of OnBeginFetchLocationGeofenceBoundaries.
            base.InvokeAsync(this.onBeginFetchLocationGeofenceBoundariesDelegate, new object[] {
                        companyId,
                        locationId}, this.onEndFetchLocationGeofenceBoundariesDelegate, this.onFetchLocationGeofenceBoundariesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationGeofenceBoundariesByLocation(long locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationGeofenceBoundariesByLocation(locationId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationGeofenceBoundariesByLocation(result);
        }

        private System.IAsyncResult OnBeginFetchLocationGeofenceBoundariesByLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // locationId must be boxed as long, matching the parameter type of the public
            // overloads.
            long locationId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocationGeofenceBoundariesByLocation(locationId, callback, asyncState);
        }

        private object[] OnEndFetchLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
            // The string result is passed on unchanged in a one-element array.
            string retVal = ((IDataService)(this)).EndFetchLocationGeofenceBoundariesByLocation(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Without a subscriber, the boundary result and any error are dropped.
        /// </summary>
        private void OnFetchLocationGeofenceBoundariesByLocationCompleted(object state) {
            if ((this.FetchLocationGeofenceBoundariesByLocationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationGeofenceBoundariesByLocationCompleted(this, new FetchLocationGeofenceBoundariesByLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so completions of overlapping calls cannot be told apart by
        /// UserState.
        /// </summary>
        public void FetchLocationGeofenceBoundariesByLocationAsync(long locationId) {
            this.FetchLocationGeofenceBoundariesByLocationAsync(locationId, null);
        }
    }
}
