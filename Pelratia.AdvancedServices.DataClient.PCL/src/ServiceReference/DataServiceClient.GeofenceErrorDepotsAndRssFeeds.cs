#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Starts the delete without blocking. The three delegates are created the first time they
        /// are needed and then kept on this client, so later calls reuse them. The result is
        /// reported only through the matching completed event. If the call fails, the exception
        /// reaches the handler as the event's Error instead of being thrown here.
        /// </summary>
        public void DeleteGeofenceAlertNotificationAsync(Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification, object userState) {
            if ((this.onBeginDeleteGeofenceAlertNotificationDelegate == null)) {
                this.onBeginDeleteGeofenceAlertNotificationDelegate = new BeginOperationDelegate(this.OnBeginDeleteGeofenceAlertNotification);
            }
            if ((this.onEndDeleteGeofenceAlertNotificationDelegate == null)) {
                this.onEndDeleteGeofenceAlertNotificationDelegate = new EndOperationDelegate(this.OnEndDeleteGeofenceAlertNotification);
            }
            if ((this.onDeleteGeofenceAlertNotificationCompletedDelegate == null)) {
                this.onDeleteGeofenceAlertNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceAlertNotificationCompleted);
            }
            // The order of the parameter array must match the index that
            // OnBeginDeleteGeofenceAlertNotification reads. userState comes back unchanged in the
            // event args, so callers can use it to tell overlapping calls apart.
            base.InvokeAsync(this.onBeginDeleteGeofenceAlertNotificationDelegate, new object[] {
                        alertNotification}, this.onEndDeleteGeofenceAlertNotificationDelegate, this.onDeleteGeofenceAlertNotificationCompletedDelegate, userState);
        }
        /// <summary>
        /// This explicit interface member forwards straight to the channel. The attribute only
        /// hides it from editor completion lists; callers can still reach it through IDataService.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchGeofenceErrorNotificationDepots(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceErrorNotificationDepots(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchGeofenceErrorNotificationDepots(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceErrorNotificationDepots(result);
        }
        
        /// <summary>
        /// InvokeAsync runs this when the call starts. inValues is the array built in
        /// FetchGeofenceErrorNotificationDepotsAsync, so index 0 holds the boxed companyId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceErrorNotificationDepots(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An unboxing cast must name the exact boxed type. An int boxed as int unboxes here,
            // but a long or short in that slot would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            // The Begin and End members are explicit interface implementations, so they can only
            // be called through the IDataService cast.
            return ((IDataService)(this)).BeginFetchGeofenceErrorNotificationDepots(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// This array becomes e.Results in the completion callback, so the returned string sits at
        /// index 0.
        /// </summary>
        private object[] OnEndFetchGeofenceErrorNotificationDepots(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceErrorNotificationDepots(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this to the synchronization context captured when InvokeAsync was
        /// called. For a UI client that is the UI thread. If nobody is subscribed, the result and
        /// any error are dropped without notice.
        /// </summary>
        private void OnFetchGeofenceErrorNotificationDepotsCompleted(object state) {
            if ((this.FetchGeofenceErrorNotificationDepotsCompleted != null)) {
                // ClientBase always passes its own InvokeAsyncCompletedEventArgs as state, so this
                // cast holds. If End threw, the exception arrives in Error instead of escaping
                // from the worker.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceErrorNotificationDepotsCompleted(this, new FetchGeofenceErrorNotificationDepotsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState. Handlers then see e.UserState as null and cannot
        /// tell concurrent calls made this way apart.
        /// </summary>
        public void FetchGeofenceErrorNotificationDepotsAsync(int companyId) {
            this.FetchGeofenceErrorNotificationDepotsAsync(companyId, null);
        }
        
        /// <summary>
        /// This follows the same pattern as the other Async methods. Each delegate field is filled
        /// once per client instance and reused after that.
        /// </summary>
        public void FetchGeofenceErrorNotificationDepotsAsync(int companyId, object userState) {
            if ((this.onBeginFetchGeofenceErrorNotificationDepotsDelegate == null)) {
                this.onBeginFetchGeofenceErrorNotificationDepotsDelegate = new BeginOperationDelegate(this.OnBeginFetchGeofenceErrorNotificationDepots);
            }
            if ((this.onEndFetchGeofenceErrorNotificationDepotsDelegate == null)) {
                this.onEndFetchGeofenceErrorNotificationDepotsDelegate = new EndOperationDelegate(this.OnEndFetchGeofenceErrorNotificationDepots);
            }
            if ((this.onFetchGeofenceErrorNotificationDepotsCompletedDelegate == null)) {
                this.onFetchGeofenceErrorNotificationDepotsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceErrorNotificationDepotsCompleted);
            }
            // companyId is boxed as an int here, and OnBeginFetchGeofenceErrorNotificationDepots
            // unboxes it with an int cast. If the parameter type changes, both places must change
            // together.
            base.InvokeAsync(this.onBeginFetchGeofenceErrorNotificationDepotsDelegate, new object[] {
                        companyId}, this.onEndFetchGeofenceErrorNotificationDepotsDelegate, this.onFetchGeofenceErrorNotificationDepotsCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchGeofenceErrorNotificationDepot(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceErrorNotificationDepot(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchGeofenceErrorNotificationDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceErrorNotificationDepot(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceErrorNotificationDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // id is unboxed as a long. The long parameter of
            // FetchGeofenceErrorNotificationDepotAsync widens any int argument before boxing, so
            // this cast succeeds. For example, passing 7 stores 7L in the array.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGeofenceErrorNotificationDepot(id, callback, asyncState);
        }
        
        /// <summary>
        /// The single string goes into index 0 of e.Results for the completion handler.
        /// </summary>
        private object[] OnEndFetchGeofenceErrorNotificationDepot(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceErrorNotificationDepot(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceErrorNotificationDepotCompleted(object state) {
            if ((this.FetchGeofenceErrorNotificationDepotCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceErrorNotificationDepotCompleted(this, new FetchGeofenceErrorNotificationDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchGeofenceErrorNotificationDepotAsync(long id) {
            this.FetchGeofenceErrorNotificationDepotAsync(id, null);
        }
        
        public void FetchGeofenceErrorNotificationDepotAsync(long id, object userState) {
            if ((this.onBeginFetchGeofenceErrorNotificationDepotDelegate == null)) {
                this.onBeginFetchGeofenceErrorNotificationDepotDelegate = new BeginOperationDelegate(this.OnBeginFetchGeofenceErrorNotificationDepot);
            }
            if ((this.onEndFetchGeofenceErrorNotificationDepotDelegate == null)) {
                this.onEndFetchGeofenceErrorNotificationDepotDelegate = new EndOperationDelegate(this.OnEndFetchGeofenceErrorNotificationDepot);
            }
            if ((this.onFetchGeofenceErrorNotificationDepotCompletedDelegate == null)) {
                this.onFetchGeofenceErrorNotificationDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceErrorNotificationDepotCompleted);
            }
            // The long-typed id parameter is what ensures a boxed long reaches the cast in
            // OnBeginFetchGeofenceErrorNotificationDepot.
            base.InvokeAsync(this.onBeginFetchGeofenceErrorNotificationDepotDelegate, new object[] {
                        id}, this.onEndFetchGeofenceErrorNotificationDepotDelegate, this.onFetchGeofenceErrorNotificationDepotCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginSaveGeofenceErrorNotificationDepot(Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGeofenceErrorNotificationDepot(errorNotificationDepot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndSaveGeofenceErrorNotificationDepot(System.IAsyncResult result) {
            return base.Channel.EndSaveGeofenceErrorNotificationDepot(result);
        }
        
        private System.IAsyncResult OnBeginSaveGeofenceErrorNotificationDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference-type cast, so a null depot casts without error and is handed on
            // as is.
            Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot = ((Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot)(inValues[0]));
            return ((IDataService)(this)).BeginSaveGeofenceErrorNotificationDepot(errorNotificationDepot, callback, asyncState);
        }
        
        /// <summary>
        /// The string the service returns is passed through untouched. Any parsing happens outside
        /// this client.
        /// </summary>
        private object[] OnEndSaveGeofenceErrorNotificationDepot(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveGeofenceErrorNotificationDepot(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGeofenceErrorNotificationDepotCompleted(object state) {
            if ((this.SaveGeofenceErrorNotificationDepotCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveGeofenceErrorNotificationDepotCompleted(this, new SaveGeofenceErrorNotificationDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveGeofenceErrorNotificationDepotAsync(Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot) {
            this.SaveGeofenceErrorNotificationDepotAsync(errorNotificationDepot, null);
        }
        
        /// <summary>
        /// The depot object goes into the array as a reference. Any change the caller makes to it
        /// before the request is sent can therefore reach the outgoing call.
        /// </summary>
        public void SaveGeofenceErrorNotificationDepotAsync(Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot, object userState) {
            if ((this.onBeginSaveGeofenceErrorNotificationDepotDelegate == null)) {
                this.onBeginSaveGeofenceErrorNotificationDepotDelegate = new BeginOperationDelegate(this.OnBeginSaveGeofenceErrorNotificationDepot);
            }
            if ((this.onEndSaveGeofenceErrorNotificationDepotDelegate == null)) {
                this.onEndSaveGeofenceErrorNotificationDepotDelegate = new EndOperationDelegate(this.OnEndSaveGeofenceErrorNotificationDepot);
            }
            if ((this.onSaveGeofenceErrorNotificationDepotCompletedDelegate == null)) {
                this.onSaveGeofenceErrorNotificationDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGeofenceErrorNotificationDepotCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGeofenceErrorNotificationDepotDelegate, new object[] {
                        errorNotificationDepot}, this.onEndSaveGeofenceErrorNotificationDepotDelegate, this.onSaveGeofenceErrorNotificationDepotCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginDeleteGeofenceErrorNotificationDepot(Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGeofenceErrorNotificationDepot(errorNotificationDepot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndDeleteGeofenceErrorNotificationDepot(System.IAsyncResult result) {
            base.Channel.EndDeleteGeofenceErrorNotificationDepot(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGeofenceErrorNotificationDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference-type cast like the one in the save path. Index 0 must stay the
            // depot to match DeleteGeofenceErrorNotificationDepotAsync.
            Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot = ((Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteGeofenceErrorNotificationDepot(errorNotificationDepot, callback, asyncState);
        }
        
        /// <summary>
        /// Delete returns nothing, so the end delegate returns null. End is still called so that a
        /// service fault can surface as the completion Error.
        /// </summary>
        private object[] OnEndDeleteGeofenceErrorNotificationDepot(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteGeofenceErrorNotificationDepot(result);
            return null;
        }
        
        private void OnDeleteGeofenceErrorNotificationDepotCompleted(object state) {
            if ((this.DeleteGeofenceErrorNotificationDepotCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is enough here because a delete has no Results to
                // carry. Handlers should check e.Error and e.Cancelled only.
                this.DeleteGeofenceErrorNotificationDepotCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteGeofenceErrorNotificationDepotAsync(Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot) {
            this.DeleteGeofenceErrorNotificationDepotAsync(errorNotificationDepot, null);
        }
        
        public void DeleteGeofenceErrorNotificationDepotAsync(Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot, object userState) {
            if ((this.onBeginDeleteGeofenceErrorNotificationDepotDelegate == null)) {
                this.onBeginDeleteGeofenceErrorNotificationDepotDelegate = new BeginOperationDelegate(this.OnBeginDeleteGeofenceErrorNotificationDepot);
            }
            if ((this.onEndDeleteGeofenceErrorNotificationDepotDelegate == null)) {
                this.onEndDeleteGeofenceErrorNotificationDepotDelegate = new EndOperationDelegate(this.OnEndDeleteGeofenceErrorNotificationDepot);
            }
            if ((this.onDeleteGeofenceErrorNotificationDepotCompletedDelegate == null)) {
                this.onDeleteGeofenceErrorNotificationDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceErrorNotificationDepotCompleted);
            }
            // The depot is the only entry in the array, which matches the single read in
            // OnBeginDeleteGeofenceErrorNotificationDepot.
            base.InvokeAsync(this.onBeginDeleteGeofenceErrorNotificationDepotDelegate, new object[] {
                        errorNotificationDepot}, this.onEndDeleteGeofenceErrorNotificationDepotDelegate, this.onDeleteGeofenceErrorNotificationDepotCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginSaveRSSFeed(Pelratia.AdvancedServices.Settings.RSSFeed rssfeed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRSSFeed(rssfeed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndSaveRSSFeed(System.IAsyncResult result) {
            return base.Channel.EndSaveRSSFeed(result);
        }
        
        private System.IAsyncResult OnBeginSaveRSSFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference-type cast, so a null feed passes through unchanged to
            // BeginSaveRSSFeed.
            Pelratia.AdvancedServices.Settings.RSSFeed rssfeed = ((Pelratia.AdvancedServices.Settings.RSSFeed)(inValues[0]));
            return ((IDataService)(this)).BeginSaveRSSFeed(rssfeed, callback, asyncState);
        }
        
        /// <summary>
        /// The save returns a string, which is placed at index 0 of e.Results.
        /// </summary>
        private object[] OnEndSaveRSSFeed(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveRSSFeed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveRSSFeedCompleted(object state) {
            if ((this.SaveRSSFeedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveRSSFeedCompleted(this, new SaveRSSFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveRSSFeedAsync(Pelratia.AdvancedServices.Settings.RSSFeed rssfeed) {
            this.SaveRSSFeedAsync(rssfeed, null);
        }
        
        /// <summary>
        /// This uses the same lazily cached delegates as the other operations. Concurrent saves
        /// share them, and only userState tells their completions apart.
        /// </summary>
        public void SaveRSSFeedAsync(Pelratia.AdvancedServices.Settings.RSSFeed rssfeed, object userState) {
            if ((this.onBeginSaveRSSFeedDelegate == null)) {
                this.onBeginSaveRSSFeedDelegate = new BeginOperationDelegate(this.OnBeginSaveRSSFeed);
            }
            if ((this.onEndSaveRSSFeedDelegate == null)) {
                this.onEndSaveRSSFeedDelegate = new EndOperationDelegate(this.OnEndSaveRSSFeed);
            }
            if ((this.onSaveRSSFeedCompletedDelegate == null)) {
                this.onSaveRSSFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRSSFeedCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRSSFeedDelegate, new object[] {
                        rssfeed}, this.onEndSaveRSSFeedDelegate, this.onSaveRSSFeedCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginDeleteRSSFeed(Pelratia.AdvancedServices.Settings.RSSFeed rssfeed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRSSFeed(rssfeed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndDeleteRSSFeed(System.IAsyncResult result) {
            base.Channel.EndDeleteRSSFeed(result);
        }
        
        private System.IAsyncResult OnBeginDeleteRSSFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be the feed passed to DeleteRSSFeedAsync. A different type in that slot
            // would throw InvalidCastException here.
            Pelratia.AdvancedServices.Settings.RSSFeed rssfeed = ((Pelratia.AdvancedServices.Settings.RSSFeed)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteRSSFeed(rssfeed, callback, asyncState);
        }
        
        /// <summary>
        /// There is nothing to return. End is still called so that faults are delivered to the
        /// DeleteRSSFeedCompleted handler.
        /// </summary>
        private object[] OnEndDeleteRSSFeed(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteRSSFeed(result);
            return null;
        }
        
        private void OnDeleteRSSFeedCompleted(object state) {
            if ((this.DeleteRSSFeedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // No Results are carried, which matches the null returned by OnEndDeleteRSSFeed.
                this.DeleteRSSFeedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteRSSFeedAsync(Pelratia.AdvancedServices.Settings.RSSFeed rssfeed) {
            this.DeleteRSSFeedAsync(rssfeed, null);
        }
        
        public void DeleteRSSFeedAsync(Pelratia.AdvancedServices.Settings.RSSFeed rssfeed, object userState) {
            if ((this.onBeginDeleteRSSFeedDelegate == null)) {
                this.onBeginDeleteRSSFeedDelegate = new BeginOperationDelegate(this.OnBeginDeleteRSSFeed);
            }
            if ((this.onEndDeleteRSSFeedDelegate == null)) {
                this.onEndDeleteRSSFeedDelegate = new EndOperationDelegate(this.OnEndDeleteRSSFeed);
            }
            if ((this.onDeleteRSSFeedCompletedDelegate == null)) {
                this.onDeleteRSSFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRSSFeedCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRSSFeedDelegate, new object[] {
                        rssfeed}, this.onEndDeleteRSSFeedDelegate, this.onDeleteRSSFeedCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchRSSFeed(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeed(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchRSSFeed(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeed(result);
        }
        
        private System.IAsyncResult OnBeginFetchRSSFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This must be unboxed as a long, because FetchRSSFeedAsync boxes its long parameter.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRSSFeed(id, callback, asyncState);
        }
        
        private object[] OnEndFetchRSSFeed(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRSSFeed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If FetchRSSFeedCompleted has no handlers, the fetched string is discarded.
        /// </summary>
        private void OnFetchRSSFeedCompleted(object state) {
            if ((this.FetchRSSFeedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedCompleted(this, new FetchRSSFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRSSFeedAsync(long id) {
            this.FetchRSSFeedAsync(id, null);
        }
        
        public void FetchRSSFeedAsync(long id, object userState) {
            if ((this.onBeginFetchRSSFeedDelegate == null)) {
                this.onBeginFetchRSSFeedDelegate = new BeginOperationDelegate(this.OnBeginFetchRSSFeed);
            }
            if ((this.onEndFetchRSSFeedDelegate == null)) {
                this.onEndFetchRSSFeedDelegate = new EndOperationDelegate(this.OnEndFetchRSSFeed);
            }
            if ((this.onFetchRSSFeedCompletedDelegate == null)) {
                this.onFetchRSSFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRSSFeedCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRSSFeedDelegate, new object[] {
                        id}, this.onEndFetchRSSFeedDelegate, this.onFetchRSSFeedCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchRSSFeeds(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeeds(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchRSSFeeds(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeeds(result);
        }
        
        private System.IAsyncResult OnBeginFetchRSSFeeds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId arrives boxed as an int from FetchRSSFeedsAsync. This cast and that
            // parameter type must agree.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRSSFeeds(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchRSSFeeds(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRSSFeeds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchRSSFeedsCompleted(object state) {
            if ((this.FetchRSSFeedsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedsCompleted(this, new FetchRSSFeedsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRSSFeedsAsync(int companyId) {
            this.FetchRSSFeedsAsync(companyId, null);
        }
        
        public void FetchRSSFeedsAsync(int companyId, object userState) {
            if ((this.onBeginFetchRSSFeedsDelegate == null)) {
                this.onBeginFetchRSSFeedsDelegate = new BeginOperationDelegate(this.OnBeginFetchRSSFeeds);
            }
            if ((this.onEndFetchRSSFeedsDelegate == null)) {
                this.onEndFetchRSSFeedsDelegate = new EndOperationDelegate(this.OnEndFetchRSSFeeds);
            }
            if ((this.onFetchRSSFeedsCompletedDelegate == null)) {
                this.onFetchRSSFeedsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRSSFeedsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRSSFeedsDelegate, new object[] {
                        companyId}, this.onEndFetchRSSFeedsDelegate, this.onFetchRSSFeedsCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchRSSFeedsWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedsWithShortLoad(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchRSSFeedsWithShortLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedsWithShortLoad(result);
        }
        
        private System.IAsyncResult OnBeginFetchRSSFeedsWithShortLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The int unboxing here relies on FetchRSSFeedsWithShortLoadAsync taking an int
            // companyId.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRSSFeedsWithShortLoad(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchRSSFeedsWithShortLoad(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRSSFeedsWithShortLoad(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchRSSFeedsWithShortLoadCompleted(object state) {
            if ((this.FetchRSSFeedsWithShortLoadCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchRSSFeedsWithShortLoadCompleted(this, new FetchRSSFeedsWithShortLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRSSFeedsWithShortLoadAsync(int companyId) {
            this.FetchRSSFeedsWithShortLoadAsync(companyId, null);
        }
        
        /// <summary>
        /// The delegate fields for this operation are separate from those of FetchRSSFeedsAsync.
        /// Starting one does not affect the other.
        /// </summary>
        public void FetchRSSFeedsWithShortLoadAsync(int companyId, object userState) {
            if ((this.onBeginFetchRSSFeedsWithShortLoadDelegate == null)) {
                this.onBeginFetchRSSFeedsWithShortLoadDelegate = new BeginOperationDelegate(this.OnBeginFetchRSSFeedsWithShortLoad);
            }
            if ((this.onEndFetchRSSFeedsWithShortLoadDelegate == null)) {
                this.onEndFetchRSSFeedsWithShortLoadDelegate = new EndOperationDelegate(this.OnEndFetchRSSFeedsWithShortLoad);
            }
            if ((this.onFetchRSSFeedsWithShortLoadCompletedDelegate == null)) {
                this.onFetchRSSFeedsWithShortLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRSSFeedsWithShortLoadCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRSSFeedsWithShortLoadDelegate, new object[] {
                        companyId}, this.onEndFetchRSSFeedsWithShortLoadDelegate, this.onFetchRSSFeedsWithShortLoadCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchRSSFeedInfosWithShortLoad(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRSSFeedInfosWithShortLoad(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchRSSFeedInfosWithShortLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchRSSFeedInfosWithShortLoad(result);
        }
        
        private System.IAsyncResult OnBeginFetchRSSFeedInfosWithShortLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is read from index 0 as a boxed int, like the other company-scoped
            // fetches.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRSSFeedInfosWithShortLoad(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result goes into index 0 of the array handed back to InvokeAsync.
        /// </summary>
        private object[] OnEndFetchRSSFeedInfosWithShortLoad(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRSSFeedInfosWithShortLoad(result);
            return new object[] {
                    retVal};
        }
    }
}
#pragma warning restore 1591
