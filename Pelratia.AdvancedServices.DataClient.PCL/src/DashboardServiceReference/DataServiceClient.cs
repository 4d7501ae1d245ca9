namespace Pelratia.AdvancedServices.DataClient.DashboardServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailyStatisticsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailyStatisticsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyStatisticsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchUsersSavedViewCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchUsersSavedViewCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsersSavedViewCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveUsersSavedViewDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveUsersSavedViewDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUsersSavedViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteUsersSavedViewDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteUsersSavedViewDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUsersSavedViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginToggleDefaultSavedViewForUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndToggleDefaultSavedViewForUserDelegate;
        
        private System.Threading.SendOrPostCallback onToggleDefaultSavedViewForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public DataServiceClient() {
        }
        
        public DataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FetchDailyStatisticsCollectionCompletedEventArgs> FetchDailyStatisticsCollectionCompleted;
        
        public event System.EventHandler<FetchUsersSavedViewCollectionCompletedEventArgs> FetchUsersSavedViewCollectionCompleted;
        
        public event System.EventHandler<SaveUsersSavedViewCompletedEventArgs> SaveUsersSavedViewCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteUsersSavedViewCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ToggleDefaultSavedViewForUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDailyStatisticsCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyStatisticsCollection(unitIds, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailyStatisticsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyStatisticsCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDailyStatisticsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchDailyStatisticsCollection(unitIds, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchDailyStatisticsCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDailyStatisticsCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDailyStatisticsCollectionCompleted(object state) {
            if ((this.FetchDailyStatisticsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyStatisticsCollectionCompleted(this, new FetchDailyStatisticsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDailyStatisticsCollectionAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDailyStatisticsCollectionAsync(unitIds, fromDate, toDate, null);
        }
        
        public void FetchDailyStatisticsCollectionAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDailyStatisticsCollectionDelegate == null)) {
                this.onBeginFetchDailyStatisticsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDailyStatisticsCollection);
            }
            if ((this.onEndFetchDailyStatisticsCollectionDelegate == null)) {
                this.onEndFetchDailyStatisticsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDailyStatisticsCollection);
            }
            if ((this.onFetchDailyStatisticsCollectionCompletedDelegate == null)) {
                this.onFetchDailyStatisticsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyStatisticsCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDailyStatisticsCollectionDelegate, new object[] {
                        unitIds,
                        fromDate,
                        toDate}, this.onEndFetchDailyStatisticsCollectionDelegate, this.onFetchDailyStatisticsCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUsersSavedViewCollection(long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersSavedViewCollection(userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUsersSavedViewCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersSavedViewCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchUsersSavedViewCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long userId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUsersSavedViewCollection(userId, callback, asyncState);
        }
        
        private object[] OnEndFetchUsersSavedViewCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUsersSavedViewCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUsersSavedViewCollectionCompleted(object state) {
            if ((this.FetchUsersSavedViewCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersSavedViewCollectionCompleted(this, new FetchUsersSavedViewCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUsersSavedViewCollectionAsync(long userId) {
            this.FetchUsersSavedViewCollectionAsync(userId, null);
        }
        
        public void FetchUsersSavedViewCollectionAsync(long userId, object userState) {
            if ((this.onBeginFetchUsersSavedViewCollectionDelegate == null)) {
                this.onBeginFetchUsersSavedViewCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUsersSavedViewCollection);
            }
            if ((this.onEndFetchUsersSavedViewCollectionDelegate == null)) {
                this.onEndFetchUsersSavedViewCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUsersSavedViewCollection);
            }
            if ((this.onFetchUsersSavedViewCollectionCompletedDelegate == null)) {
                this.onFetchUsersSavedViewCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersSavedViewCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUsersSavedViewCollectionDelegate, new object[] {
                        userId}, this.onEndFetchUsersSavedViewCollectionDelegate, this.onFetchUsersSavedViewCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveUsersSavedView(Pelratia.AdvancedServices.Dashboards.SavedView savedView, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUsersSavedView(savedView, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveUsersSavedView(System.IAsyncResult result) {
            return base.Channel.EndSaveUsersSavedView(result);
        }
        
        private System.IAsyncResult OnBeginSaveUsersSavedView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Dashboards.SavedView savedView = ((Pelratia.AdvancedServices.Dashboards.SavedView)(inValues[0]));
            return ((IDataService)(this)).BeginSaveUsersSavedView(savedView, callback, asyncState);
        }
        
        private object[] OnEndSaveUsersSavedView(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveUsersSavedView(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUsersSavedViewCompleted(object state) {
            if ((this.SaveUsersSavedViewCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUsersSavedViewCompleted(this, new SaveUsersSavedViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUsersSavedViewAsync(Pelratia.AdvancedServices.Dashboards.SavedView savedView) {
            this.SaveUsersSavedViewAsync(savedView, null);
        }
        
        public void SaveUsersSavedViewAsync(Pelratia.AdvancedServices.Dashboards.SavedView savedView, object userState) {
            if ((this.onBeginSaveUsersSavedViewDelegate == null)) {
                this.onBeginSaveUsersSavedViewDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveUsersSavedView);
            }
            if ((this.onEndSaveUsersSavedViewDelegate == null)) {
                this.onEndSaveUsersSavedViewDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveUsersSavedView);
            }
            if ((this.onSaveUsersSavedViewCompletedDelegate == null)) {
                this.onSaveUsersSavedViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUsersSavedViewCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUsersSavedViewDelegate, new object[] {
                        savedView}, this.onEndSaveUsersSavedViewDelegate, this.onSaveUsersSavedViewCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteUsersSavedView(Pelratia.AdvancedServices.Dashboards.SavedView savedView, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUsersSavedView(savedView, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteUsersSavedView(System.IAsyncResult result) {
            base.Channel.EndDeleteUsersSavedView(result);
        }
        
        private System.IAsyncResult OnBeginDeleteUsersSavedView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Dashboards.SavedView savedView = ((Pelratia.AdvancedServices.Dashboards.SavedView)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteUsersSavedView(savedView, callback, asyncState);
        }
        
        private object[] OnEndDeleteUsersSavedView(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteUsersSavedView(result);
            return null;
        }
        
        private void OnDeleteUsersSavedViewCompleted(object state) {
            if ((this.DeleteUsersSavedViewCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUsersSavedViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteUsersSavedViewAsync(Pelratia.AdvancedServices.Dashboards.SavedView savedView) {
            this.DeleteUsersSavedViewAsync(savedView, null);
        }
        
        public void DeleteUsersSavedViewAsync(Pelratia.AdvancedServices.Dashboards.SavedView savedView, object userState) {
            if ((this.onBeginDeleteUsersSavedViewDelegate == null)) {
                this.onBeginDeleteUsersSavedViewDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteUsersSavedView);
            }
            if ((this.onEndDeleteUsersSavedViewDelegate == null)) {
                this.onEndDeleteUsersSavedViewDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteUsersSavedView);
            }
            if ((this.onDeleteUsersSavedViewCompletedDelegate == null)) {
                this.onDeleteUsersSavedViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUsersSavedViewCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteUsersSavedViewDelegate, new object[] {
                        savedView}, this.onEndDeleteUsersSavedViewDelegate, this.onDeleteUsersSavedViewCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginToggleDefaultSavedViewForUser(long id, long userId, bool newValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginToggleDefaultSavedViewForUser(id, userId, newValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndToggleDefaultSavedViewForUser(System.IAsyncResult result) {
            base.Channel.EndToggleDefaultSavedViewForUser(result);
        }
        
        private System.IAsyncResult OnBeginToggleDefaultSavedViewForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            long userId = ((long)(inValues[1]));
            bool newValue = ((bool)(inValues[2]));
            return ((IDataService)(this)).BeginToggleDefaultSavedViewForUser(id, userId, newValue, callback, asyncState);
        }
        
        private object[] OnEndToggleDefaultSavedViewForUser(System.IAsyncResult result) {
            ((IDataService)(this)).EndToggleDefaultSavedViewForUser(result);
            return null;
        }
        
        private void OnToggleDefaultSavedViewForUserCompleted(object state) {
            if ((this.ToggleDefaultSavedViewForUserCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ToggleDefaultSavedViewForUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ToggleDefaultSavedViewForUserAsync(long id, long userId, bool newValue) {
            this.ToggleDefaultSavedViewForUserAsync(id, userId, newValue, null);
        }
        
        public void ToggleDefaultSavedViewForUserAsync(long id, long userId, bool newValue, object userState) {
            if ((this.onBeginToggleDefaultSavedViewForUserDelegate == null)) {
                this.onBeginToggleDefaultSavedViewForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginToggleDefaultSavedViewForUser);
            }
            if ((this.onEndToggleDefaultSavedViewForUserDelegate == null)) {
                this.onEndToggleDefaultSavedViewForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndToggleDefaultSavedViewForUser);
            }
            if ((this.onToggleDefaultSavedViewForUserCompletedDelegate == null)) {
                this.onToggleDefaultSavedViewForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnToggleDefaultSavedViewForUserCompleted);
            }
            base.InvokeAsync(this.onBeginToggleDefaultSavedViewForUserDelegate, new object[] {
                        id,
                        userId,
                        newValue}, this.onEndToggleDefaultSavedViewForUserDelegate, this.onToggleDefaultSavedViewForUserCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IDataService CreateChannel() {
            return new DataServiceClientChannel(this);
        }
        
        private class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            
            public DataServiceClientChannel(System.ServiceModel.ClientBase<IDataService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFetchDailyStatisticsCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = unitIds;
                _args[1] = fromDate;
                _args[2] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDailyStatisticsCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDailyStatisticsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDailyStatisticsCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchUsersSavedViewCollection(long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersSavedViewCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUsersSavedViewCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsersSavedViewCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveUsersSavedView(Pelratia.AdvancedServices.Dashboards.SavedView savedView, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = savedView;
                System.IAsyncResult _result = base.BeginInvoke("SaveUsersSavedView", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveUsersSavedView(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveUsersSavedView", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteUsersSavedView(Pelratia.AdvancedServices.Dashboards.SavedView savedView, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = savedView;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUsersSavedView", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteUsersSavedView(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteUsersSavedView", _args, result);
            }
            
            public System.IAsyncResult BeginToggleDefaultSavedViewForUser(long id, long userId, bool newValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id;
                _args[1] = userId;
                _args[2] = newValue;
                System.IAsyncResult _result = base.BeginInvoke("ToggleDefaultSavedViewForUser", _args, callback, asyncState);
                return _result;
            }
            
            public void EndToggleDefaultSavedViewForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ToggleDefaultSavedViewForUser", _args, result);
            }
        }
    }
}
