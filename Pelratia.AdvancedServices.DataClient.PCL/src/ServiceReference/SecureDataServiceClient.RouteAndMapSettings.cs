/*
 * Event-based asynchronous calls to remote service operations for saving, deleting and fetching
 * route and map settings, and for checking a polygon against a point, built on ClientBase. A
 * public ...Async call packs its arguments into an object array and passes three cached delegates
 * to InvokeAsync. The first is an OnBegin method that unpacks the array by position and calls the
 * explicit Begin interface member, which forwards to the channel. The second is an OnEnd method
 * that calls the matching End member and wraps any return value in an array. The third is an
 * On...Completed method that turns the completion args into the typed Completed event. The
 * delegate fields are state shared across calls, created on first use, and the array order a
 * caller builds must match the indexes its OnBegin reads.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    /// <remarks/>
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {


        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the polygon check finishes.
        /// It converts the base completion args into CheckPolygonContainsPointCompletedEventArgs so
        /// subscribers receive the typed result together with the error, cancellation flag and
        /// caller's userState.
        /// </summary>
        private void OnCheckPolygonContainsPointCompleted(object state)
        {
            // With no subscriber the completion is dropped without notice, even though the remote
            // call still ran. Any result or error it produced is lost.
            if ((this.CheckPolygonContainsPointCompleted != null))
            {
                // The state argument is the InvokeAsyncCompletedEventArgs that ClientBase built
                // from the OnEnd output. The cast relies on this callback being registered only
                // through InvokeAsync.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array OnEnd returned. If the End call threw, that exception
                // arrives as e.Error here rather than being thrown at the caller of
                // CheckPolygonContainsPointAsync.
                this.CheckPolygonContainsPointCompleted(this, new CheckPolygonContainsPointCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Completed handlers then see null in
        /// UserState and cannot tell overlapping calls of this operation apart.
        /// </summary>
        public void CheckPolygonContainsPointAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon, Pelratia.Base.Spatial.GeoPoint point) {
            this.CheckPolygonContainsPointAsync(companyId, polygon, point, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued, and the outcome arrives only through
        /// CheckPolygonContainsPointCompleted. userState is carried untouched to the handler, which
        /// lets a caller match results to concurrent requests.
        /// </summary>
        public void CheckPolygonContainsPointAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint> polygon, Pelratia.Base.Spatial.GeoPoint point, object userState) {
            // The three delegates are created once per client instance and reused, so repeated
            // calls allocate only the argument array. They hold nothing per call; per-call data
            // travels in that array and in userState.
            if ((this.onBeginCheckPolygonContainsPointDelegate == null)) {
                this.onBeginCheckPolygonContainsPointDelegate = new BeginOperationDelegate(this.OnBeginCheckPolygonContainsPoint);
            }
            if ((this.onEndCheckPolygonContainsPointDelegate == null)) {
                this.onEndCheckPolygonContainsPointDelegate = new EndOperationDelegate(this.OnEndCheckPolygonContainsPoint);
            }
            if ((this.onCheckPolygonContainsPointCompletedDelegate == null)) {
                this.onCheckPolygonContainsPointCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckPolygonContainsPointCompleted);
            }
            // The array order is a contract with the Begin delegate: index 0 is companyId, 1 is
            // the polygon collection and 2 is the point. Reordering the elements here without
            // changing the unpacking leads to invalid casts when the call starts.
            base.InvokeAsync(this.onBeginCheckPolygonContainsPointDelegate, new object[] {
                        companyId,
                        polygon,
                        point}, this.onEndCheckPolygonContainsPointDelegate, this.onCheckPolygonContainsPointCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through an ISecureDataService
        /// reference, which is why the OnBegin methods cast this. The attribute hides it from
        /// editor completion lists, steering callers toward SaveRouteSettingAsync.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginSaveRouteSetting(int companyId, Pelratia.AdvancedServices.Settings.RouteSetting instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRouteSetting(companyId, instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveRouteSetting(global::System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call. It blocks until
            // the reply is in and rethrows any fault from the service.
            return base.Channel.EndSaveRouteSetting(result);
        }
        
        /// <summary>
        /// Begin step for SaveRouteSetting. It undoes the packing done in SaveRouteSettingAsync,
        /// with companyId at index 0 and the RouteSetting at index 1.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveRouteSetting(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null instance passes this cast unchanged and is sent as null. A value of another
            // type throws InvalidCastException here.
            Pelratia.AdvancedServices.Settings.RouteSetting instance = ((Pelratia.AdvancedServices.Settings.RouteSetting)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveRouteSetting(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects an object array as the result. The single string reply becomes
        /// element 0, which SaveRouteSettingCompletedEventArgs receives as e.Results.
        /// </summary>
        private object[] OnEndSaveRouteSetting(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveRouteSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveRouteSettingCompleted with the string reply wrapped in typed args. When there
        /// are no handlers it does nothing.
        /// </summary>
        private void OnSaveRouteSettingCompleted(object state) {
            if ((this.SaveRouteSettingCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRouteSettingCompleted(this, new SaveRouteSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so handlers cannot distinguish overlapping saves by state.
        /// </summary>
        public void SaveRouteSettingAsync(int companyId, Pelratia.AdvancedServices.Settings.RouteSetting instance) {
            this.SaveRouteSettingAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Queues the save and returns at once. The outcome, including any service fault in Error,
        /// arrives only through SaveRouteSettingCompleted.
        /// </summary>
        public void SaveRouteSettingAsync(int companyId, Pelratia.AdvancedServices.Settings.RouteSetting instance, object userState) {
            if ((this.onBeginSaveRouteSettingDelegate == null)) {
                this.onBeginSaveRouteSettingDelegate = new BeginOperationDelegate(this.OnBeginSaveRouteSetting);
            }
            if ((this.onEndSaveRouteSettingDelegate == null)) {
                this.onEndSaveRouteSettingDelegate = new EndOperationDelegate(this.OnEndSaveRouteSetting);
            }
            if ((this.onSaveRouteSettingCompletedDelegate == null)) {
                this.onSaveRouteSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRouteSettingCompleted);
            }
            // Example: SaveRouteSettingAsync(7, setting) builds {7, setting}, which
            // OnBeginSaveRouteSetting reads back as companyId 7 and instance setting.
            base.InvokeAsync(this.onBeginSaveRouteSettingDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveRouteSettingDelegate, this.onSaveRouteSettingCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginDeleteRouteSetting(int companyId, Pelratia.AdvancedServices.Settings.RouteSetting instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRouteSetting(companyId, instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteRouteSetting(global::System.IAsyncResult result) {
            base.Channel.EndDeleteRouteSetting(result);
        }
        
        /// <summary>
        /// Begin step for DeleteRouteSetting, using the same companyId/RouteSetting positions as
        /// the save.
        /// </summary>
        private global::System.IAsyncResult OnBeginDeleteRouteSetting(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.RouteSetting instance = ((Pelratia.AdvancedServices.Settings.RouteSetting)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteRouteSetting(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndDeleteRouteSetting(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteRouteSetting(result);
            // A void operation has no results to hand on. The null here is matched by plain
            // AsyncCompletedEventArgs in the completed callback, which never reads Results.
            return null;
        }
        
        /// <summary>
        /// Raises DeleteRouteSettingCompleted with only error, cancellation and user state, because
        /// the delete returns no data.
        /// </summary>
        private void OnDeleteRouteSettingCompleted(object state) {
            if ((this.DeleteRouteSettingCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRouteSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteRouteSettingAsync(int companyId, Pelratia.AdvancedServices.Settings.RouteSetting instance) {
            this.DeleteRouteSettingAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Queues the delete. A caller learns of success only when DeleteRouteSettingCompleted
        /// fires with a null Error.
        /// </summary>
        public void DeleteRouteSettingAsync(int companyId, Pelratia.AdvancedServices.Settings.RouteSetting instance, object userState) {
            if ((this.onBeginDeleteRouteSettingDelegate == null)) {
                this.onBeginDeleteRouteSettingDelegate = new BeginOperationDelegate(this.OnBeginDeleteRouteSetting);
            }
            if ((this.onEndDeleteRouteSettingDelegate == null)) {
                this.onEndDeleteRouteSettingDelegate = new EndOperationDelegate(this.OnEndDeleteRouteSetting);
            }
            if ((this.onDeleteRouteSettingCompletedDelegate == null)) {
                this.onDeleteRouteSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRouteSettingCompleted);
            }
            // Index 0 is companyId and index 1 the RouteSetting, matching what
            // OnBeginDeleteRouteSetting reads.
            base.InvokeAsync(this.onBeginDeleteRouteSettingDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteRouteSettingDelegate, this.onDeleteRouteSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single route setting by its long id within a company. The reply is a string,
        /// not a RouteSetting object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchRouteSetting(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRouteSetting(companyId, id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRouteSetting(global::System.IAsyncResult result) {
            return base.Channel.EndFetchRouteSetting(result);
        }
        
        /// <summary>
        /// Begin step for FetchRouteSetting. Index 1 holds a boxed long, not an int.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchRouteSetting(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact type, so a boxed int at index 1 would throw
            // InvalidCastException. FetchRouteSettingAsync prevents this because its id parameter
            // is typed long, so FetchRouteSettingAsync(3, 42) boxes 42 as a long.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchRouteSetting(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as element 0 of the results handed to
        /// FetchRouteSettingCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchRouteSetting(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRouteSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRouteSettingCompleted with the wrapped string reply, or with an Error if the
        /// End call threw.
        /// </summary>
        private void OnFetchRouteSettingCompleted(object state) {
            if ((this.FetchRouteSettingCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRouteSettingCompleted(this, new FetchRouteSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRouteSettingAsync(int companyId, long id) {
            this.FetchRouteSettingAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Queues the fetch and returns immediately. userState comes back unchanged in the
        /// completed args.
        /// </summary>
        public void FetchRouteSettingAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchRouteSettingDelegate == null)) {
                this.onBeginFetchRouteSettingDelegate = new BeginOperationDelegate(this.OnBeginFetchRouteSetting);
            }
            if ((this.onEndFetchRouteSettingDelegate == null)) {
                this.onEndFetchRouteSettingDelegate = new EndOperationDelegate(this.OnEndFetchRouteSetting);
            }
            if ((this.onFetchRouteSettingCompletedDelegate == null)) {
                this.onFetchRouteSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRouteSettingCompleted);
            }
            // Example: FetchRouteSettingAsync(3, 42L) builds {3, 42L}, and
            // OnBeginFetchRouteSetting reads companyId 3 and id 42.
            base.InvokeAsync(this.onBeginFetchRouteSettingDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchRouteSettingDelegate, this.onFetchRouteSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Lists a company's route settings. Only companyId is sent, and the reply comes back as a
        /// single string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchRouteSettingsByCompany(int companyId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRouteSettingsByCompany(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRouteSettingsByCompany(global::System.IAsyncResult result) {
            return base.Channel.EndFetchRouteSettingsByCompany(result);
        }
        
        /// <summary>
        /// Begin step with a one-element array, so only index 0 is read.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchRouteSettingsByCompany(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchRouteSettingsByCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The single string reply becomes element 0 of the results array.
        /// </summary>
        private object[] OnEndFetchRouteSettingsByCompany(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRouteSettingsByCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRouteSettingsByCompanyCompleted, passing through the wrapped string reply
        /// together with error, cancellation and user state.
        /// </summary>
        private void OnFetchRouteSettingsByCompanyCompleted(object state) {
            if ((this.FetchRouteSettingsByCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRouteSettingsByCompanyCompleted(this, new FetchRouteSettingsByCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRouteSettingsByCompanyAsync(int companyId) {
            this.FetchRouteSettingsByCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Queues the list request. The string reply reaches subscribers through
        /// FetchRouteSettingsByCompanyCompleted.
        /// </summary>
        public void FetchRouteSettingsByCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchRouteSettingsByCompanyDelegate == null)) {
                this.onBeginFetchRouteSettingsByCompanyDelegate = new BeginOperationDelegate(this.OnBeginFetchRouteSettingsByCompany);
            }
            if ((this.onEndFetchRouteSettingsByCompanyDelegate == null)) {
                this.onEndFetchRouteSettingsByCompanyDelegate = new EndOperationDelegate(this.OnEndFetchRouteSettingsByCompany);
            }
            if ((this.onFetchRouteSettingsByCompanyCompletedDelegate == null)) {
                this.onFetchRouteSettingsByCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRouteSettingsByCompanyCompleted);
            }
            // A one-element array: companyId alone at index 0.
            base.InvokeAsync(this.onBeginFetchRouteSettingsByCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchRouteSettingsByCompanyDelegate, this.onFetchRouteSettingsByCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a MapSetting. Unlike SaveRouteSetting, its End member returns nothing, so the
        /// completion carries no data.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginSaveMapSetting(int companyId, Pelratia.AdvancedServices.Settings.MapSetting instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMapSetting(companyId, instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveMapSetting(global::System.IAsyncResult result) {
            base.Channel.EndSaveMapSetting(result);
        }
        
        /// <summary>
        /// Begin step for SaveMapSetting, with companyId at index 0 and the MapSetting at index 1.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveMapSetting(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.MapSetting instance = ((Pelratia.AdvancedServices.Settings.MapSetting)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveMapSetting(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the void save and rethrows any fault. The null return signals to InvokeAsync
        /// that there are no results.
        /// </summary>
        private object[] OnEndSaveMapSetting(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveMapSetting(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because the map save yields no return value.
        /// </summary>
        private void OnSaveMapSettingCompleted(object state) {
            if ((this.SaveMapSettingCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMapSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMapSettingAsync(int companyId, Pelratia.AdvancedServices.Settings.MapSetting instance) {
            this.SaveMapSettingAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Queues the map save. Success is seen only as a null Error in SaveMapSettingCompleted.
        /// </summary>
        public void SaveMapSettingAsync(int companyId, Pelratia.AdvancedServices.Settings.MapSetting instance, object userState) {
            if ((this.onBeginSaveMapSettingDelegate == null)) {
                this.onBeginSaveMapSettingDelegate = new BeginOperationDelegate(this.OnBeginSaveMapSetting);
            }
            if ((this.onEndSaveMapSettingDelegate == null)) {
                this.onEndSaveMapSettingDelegate = new EndOperationDelegate(this.OnEndSaveMapSetting);
            }
            if ((this.onSaveMapSettingCompletedDelegate == null)) {
                this.onSaveMapSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMapSettingCompleted);
            }
            // Example: SaveMapSettingAsync(7, map) builds {7, map}, which OnBeginSaveMapSetting
            // reads back by position.
            base.InvokeAsync(this.onBeginSaveMapSettingDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveMapSettingDelegate, this.onSaveMapSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes a MapSetting. This is a void operation, like DeleteRouteSetting.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginDeleteMapSetting(int companyId, Pelratia.AdvancedServices.Settings.MapSetting instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMapSetting(companyId, instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteMapSetting(global::System.IAsyncResult result) {
            base.Channel.EndDeleteMapSetting(result);
        }
        
        /// <summary>
        /// Begin step for DeleteMapSetting, reading companyId at index 0 and the MapSetting at
        /// index 1.
        /// </summary>
        private global::System.IAsyncResult OnBeginDeleteMapSetting(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.MapSetting instance = ((Pelratia.AdvancedServices.Settings.MapSetting)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteMapSetting(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// No reply to wrap, so null is returned and the completed args carry only error,
        /// cancellation and user state.
        /// </summary>
        private object[] OnEndDeleteMapSetting(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteMapSetting(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteMapSettingCompleted without result data.
        /// </summary>
        private void OnDeleteMapSettingCompleted(object state) {
            if ((this.DeleteMapSettingCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMapSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMapSettingAsync(int companyId, Pelratia.AdvancedServices.Settings.MapSetting instance) {
            this.DeleteMapSettingAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Queues the map delete. Its outcome is reported only through DeleteMapSettingCompleted.
        /// </summary>
        public void DeleteMapSettingAsync(int companyId, Pelratia.AdvancedServices.Settings.MapSetting instance, object userState) {
            if ((this.onBeginDeleteMapSettingDelegate == null)) {
                this.onBeginDeleteMapSettingDelegate = new BeginOperationDelegate(this.OnBeginDeleteMapSetting);
            }
            if ((this.onEndDeleteMapSettingDelegate == null)) {
                this.onEndDeleteMapSettingDelegate = new EndOperationDelegate(this.OnEndDeleteMapSetting);
            }
            if ((this.onDeleteMapSettingCompletedDelegate == null)) {
                this.onDeleteMapSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMapSettingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMapSettingDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteMapSettingDelegate, this.onDeleteMapSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches one map setting by a long id within a company, returning it as a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchMapSetting(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapSetting(companyId, id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMapSetting(global::System.IAsyncResult result) {
            return base.Channel.EndFetchMapSetting(result);
        }
        
        /// <summary>
        /// Begin step for FetchMapSetting, reading companyId at index 0 and a boxed long at index
        /// 1.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchMapSetting(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The unbox requires a long at index 1, which FetchMapSettingAsync guarantees through
            // its typed id parameter.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchMapSetting(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as element 0 of the results array.
        /// </summary>
        private object[] OnEndFetchMapSetting(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMapSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchMapSettingCompleted with the wrapped reply, or with an Error if the fetch
        /// failed.
        /// </summary>
        private void OnFetchMapSettingCompleted(object state) {
            if ((this.FetchMapSettingCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMapSettingCompleted(this, new FetchMapSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMapSettingAsync(int companyId, long id) {
            this.FetchMapSettingAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Queues the fetch. The array order below must stay companyId then id.
        /// </summary>
        public void FetchMapSettingAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchMapSettingDelegate == null)) {
                this.onBeginFetchMapSettingDelegate = new BeginOperationDelegate(this.OnBeginFetchMapSetting);
            }
            if ((this.onEndFetchMapSettingDelegate == null)) {
                this.onEndFetchMapSettingDelegate = new EndOperationDelegate(this.OnEndFetchMapSetting);
            }
            if ((this.onFetchMapSettingCompletedDelegate == null)) {
                this.onFetchMapSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapSettingCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMapSettingDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchMapSettingDelegate, this.onFetchMapSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches map setting data by a long user id instead of a setting id. The parameter
        /// positions are the same as in FetchMapSetting.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchMapSettingByUser(int companyId, long userId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapSettingByUser(companyId, userId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMapSettingByUser(global::System.IAsyncResult result) {
            return base.Channel.EndFetchMapSettingByUser(result);
        }
        
        /// <summary>
        /// Begin step for FetchMapSettingByUser. Index 1 is the user id as a boxed long.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchMapSettingByUser(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchMapSettingByUser(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as element 0 of the results array.
        /// </summary>
        private object[] OnEndFetchMapSettingByUser(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMapSettingByUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchMapSettingByUserCompleted, passing the wrapped reply, error, cancellation
        /// and user state.
        /// </summary>
        private void OnFetchMapSettingByUserCompleted(object state) {
            if ((this.FetchMapSettingByUserCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMapSettingByUserCompleted(this, new FetchMapSettingByUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMapSettingByUserAsync(int companyId, long userId) {
            this.FetchMapSettingByUserAsync(companyId, userId, null);
        }
        
        /// <summary>
        /// Queues the request. userState is returned unchanged in the completed args.
        /// </summary>
        public void FetchMapSettingByUserAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchMapSettingByUserDelegate == null)) {
                this.onBeginFetchMapSettingByUserDelegate = new BeginOperationDelegate(this.OnBeginFetchMapSettingByUser);
            }
            if ((this.onEndFetchMapSettingByUserDelegate == null)) {
                this.onEndFetchMapSettingByUserDelegate = new EndOperationDelegate(this.OnEndFetchMapSettingByUser);
            }
            if ((this.onFetchMapSettingByUserCompletedDelegate == null)) {
                this.onFetchMapSettingByUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapSettingByUserCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMapSettingByUserDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchMapSettingByUserDelegate, this.onFetchMapSettingByUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes three identifiers: an int companyId, a long userId and an int creatorId. The mix
        /// of long and int matters when the argument array is unpacked.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchAppropriateMapSetting(int companyId, long userId, int creatorId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAppropriateMapSetting(companyId, userId, creatorId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchAppropriateMapSetting(global::System.IAsyncResult result) {
            return base.Channel.EndFetchAppropriateMapSetting(result);
        }
        
        /// <summary>
        /// Begin step with a three-element array whose types alternate int, long, int.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchAppropriateMapSetting(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            // Example: FetchAppropriateMapSettingAsync(2, 10L, 5) builds {2, 10L, 5}. This method
            // reads companyId 2 from index 0, userId 10 from index 1 and creatorId 5 from index 2,
            // and each unbox requires exactly that type.
            int creatorId = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchAppropriateMapSetting(companyId, userId, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as element 0 of the results array.
        /// </summary>
        private object[] OnEndFetchAppropriateMapSetting(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchAppropriateMapSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchAppropriateMapSettingCompleted, passing through the wrapped string reply.
        /// </summary>
        private void OnFetchAppropriateMapSettingCompleted(object state) {
            if ((this.FetchAppropriateMapSettingCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAppropriateMapSettingCompleted(this, new FetchAppropriateMapSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchAppropriateMapSettingAsync(int companyId, long userId, int creatorId) {
            this.FetchAppropriateMapSettingAsync(companyId, userId, creatorId, null);
        }
        
        /// <summary>
        /// Queues the three-argument request and returns immediately.
        /// </summary>
        public void FetchAppropriateMapSettingAsync(int companyId, long userId, int creatorId, object userState) {
            if ((this.onBeginFetchAppropriateMapSettingDelegate == null)) {
                this.onBeginFetchAppropriateMapSettingDelegate = new BeginOperationDelegate(this.OnBeginFetchAppropriateMapSetting);
            }
            if ((this.onEndFetchAppropriateMapSettingDelegate == null)) {
                this.onEndFetchAppropriateMapSettingDelegate = new EndOperationDelegate(this.OnEndFetchAppropriateMapSetting);
            }
            if ((this.onFetchAppropriateMapSettingCompletedDelegate == null)) {
                this.onFetchAppropriateMapSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAppropriateMapSettingCompleted);
            }
            // The order companyId, userId, creatorId here must match the indexes read in
            // OnBeginFetchAppropriateMapSetting.
            base.InvokeAsync(this.onBeginFetchAppropriateMapSettingDelegate, new object[] {
                        companyId,
                        userId,
                        creatorId}, this.onEndFetchAppropriateMapSettingDelegate, this.onFetchAppropriateMapSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Lists map settings for a company and a long user id, with the reply returned as a single
        /// string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchMapSettings(int companyId, long userId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapSettings(companyId, userId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMapSettings(global::System.IAsyncResult result) {
            return base.Channel.EndFetchMapSettings(result);
        }
        
        /// <summary>
        /// Begin step for FetchMapSettings, reading companyId at index 0 and a boxed long userId at
        /// index 1.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchMapSettings(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchMapSettings(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as element 0, which FetchMapSettingsCompletedEventArgs receives
        /// as e.Results.
        /// </summary>
        private object[] OnEndFetchMapSettings(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMapSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchMapSettingsCompleted from the base completion args when a handler is
        /// attached. Otherwise the result is dropped.
        /// </summary>
        private void OnFetchMapSettingsCompleted(object state) {
            if ((this.FetchMapSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMapSettingsCompleted(this, new FetchMapSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
#pragma warning restore 1591
