namespace Pelratia.AdvancedServices.DataClient.WarehouseDashboardServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchOutstandingOrderCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchOutstandingOrderCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchOutstandingOrderCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchInstockCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchInstockCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInstockCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTopInstockCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTopInstockCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTopInstockCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchWarehouseStatisticCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchWarehouseStatisticCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWarehouseStatisticCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStockRecordByPalletIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStockRecordByPalletIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStockRecordByPalletIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginMergeStockByHandheldDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndMergeStockByHandheldDelegate;
        
        private System.Threading.SendOrPostCallback onMergeStockByHandheldCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStockInLocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStockInLocationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStockInLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchIncompletePDACollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchIncompletePDACollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchIncompletePDACollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchIntakeByPalletIdDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchIntakeByPalletIdDelegate;
        
        private System.Threading.SendOrPostCallback onFetchIntakeByPalletIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailyIntakeByDateRangeDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailyIntakeByDateRangeDelegate;

        private System.Threading.SendOrPostCallback onFetchDailyIntakeByDateRangeCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDailyCustomerCollectionDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDailyCustomerCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyCustomerCollectionCompletedDelegate;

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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FetchOutstandingOrderCollectionCompletedEventArgs> FetchOutstandingOrderCollectionCompleted;
        
        public event System.EventHandler<FetchInstockCollectionCompletedEventArgs> FetchInstockCollectionCompleted;
        
        public event System.EventHandler<FetchTopInstockCollectionCompletedEventArgs> FetchTopInstockCollectionCompleted;
        
        public event System.EventHandler<FetchWarehouseStatisticCollectionCompletedEventArgs> FetchWarehouseStatisticCollectionCompleted;
        
        public event System.EventHandler<FetchStockRecordByPalletIdCompletedEventArgs> FetchStockRecordByPalletIdCompleted;
        
        public event System.EventHandler<MergeStockByHandheldCompletedEventArgs> MergeStockByHandheldCompleted;
        
        public event System.EventHandler<FetchStockInLocationCompletedEventArgs> FetchStockInLocationCompleted;
        
        public event System.EventHandler<FetchIncompletePDACollectionCompletedEventArgs> FetchIncompletePDACollectionCompleted;
        
        public event System.EventHandler<FetchIntakeByPalletIdCompletedEventArgs> FetchIntakeByPalletIdCompleted;
        
        public event System.EventHandler<FetchCustomerCollectionCompletedEventArgs> FetchCustomerCollectionCompleted;
        
        public event System.EventHandler<FetchDailyIntakeByDateRangeCompletedEventArgs> FetchDailyIntakeByDateRangeCompleted;
        
        public event System.EventHandler<FetchDailyCustomerCollectionCompletedEventArgs> FetchDailyCustomerCollectionCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchOutstandingOrderCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchOutstandingOrderCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchOutstandingOrderCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchOutstandingOrderCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchOutstandingOrderCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchOutstandingOrderCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchOutstandingOrderCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchOutstandingOrderCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchOutstandingOrderCollectionCompleted(object state) {
            if ((this.FetchOutstandingOrderCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchOutstandingOrderCollectionCompleted(this, new FetchOutstandingOrderCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchOutstandingOrderCollectionAsync() {
            this.FetchOutstandingOrderCollectionAsync(null);
        }
        
        public void FetchOutstandingOrderCollectionAsync(object userState) {
            if ((this.onBeginFetchOutstandingOrderCollectionDelegate == null)) {
                this.onBeginFetchOutstandingOrderCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchOutstandingOrderCollection);
            }
            if ((this.onEndFetchOutstandingOrderCollectionDelegate == null)) {
                this.onEndFetchOutstandingOrderCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchOutstandingOrderCollection);
            }
            if ((this.onFetchOutstandingOrderCollectionCompletedDelegate == null)) {
                this.onFetchOutstandingOrderCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchOutstandingOrderCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchOutstandingOrderCollectionDelegate, null, this.onEndFetchOutstandingOrderCollectionDelegate, this.onFetchOutstandingOrderCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchInstockCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchInstockCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchInstockCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchInstockCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchInstockCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchInstockCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchInstockCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchInstockCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchInstockCollectionCompleted(object state) {
            if ((this.FetchInstockCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchInstockCollectionCompleted(this, new FetchInstockCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchInstockCollectionAsync() {
            this.FetchInstockCollectionAsync(null);
        }
        
        public void FetchInstockCollectionAsync(object userState) {
            if ((this.onBeginFetchInstockCollectionDelegate == null)) {
                this.onBeginFetchInstockCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchInstockCollection);
            }
            if ((this.onEndFetchInstockCollectionDelegate == null)) {
                this.onEndFetchInstockCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchInstockCollection);
            }
            if ((this.onFetchInstockCollectionCompletedDelegate == null)) {
                this.onFetchInstockCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInstockCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchInstockCollectionDelegate, null, this.onEndFetchInstockCollectionDelegate, this.onFetchInstockCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTopInstockCollection(int top, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTopInstockCollection(top, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTopInstockCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTopInstockCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchTopInstockCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int top = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTopInstockCollection(top, callback, asyncState);
        }
        
        private object[] OnEndFetchTopInstockCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTopInstockCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTopInstockCollectionCompleted(object state) {
            if ((this.FetchTopInstockCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTopInstockCollectionCompleted(this, new FetchTopInstockCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTopInstockCollectionAsync(int top) {
            this.FetchTopInstockCollectionAsync(top, null);
        }
        
        public void FetchTopInstockCollectionAsync(int top, object userState) {
            if ((this.onBeginFetchTopInstockCollectionDelegate == null)) {
                this.onBeginFetchTopInstockCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTopInstockCollection);
            }
            if ((this.onEndFetchTopInstockCollectionDelegate == null)) {
                this.onEndFetchTopInstockCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTopInstockCollection);
            }
            if ((this.onFetchTopInstockCollectionCompletedDelegate == null)) {
                this.onFetchTopInstockCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTopInstockCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTopInstockCollectionDelegate, new object[] {
                        top}, this.onEndFetchTopInstockCollectionDelegate, this.onFetchTopInstockCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchWarehouseStatisticCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchWarehouseStatisticCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchWarehouseStatisticCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchWarehouseStatisticCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchWarehouseStatisticCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchWarehouseStatisticCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchWarehouseStatisticCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchWarehouseStatisticCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchWarehouseStatisticCollectionCompleted(object state) {
            if ((this.FetchWarehouseStatisticCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchWarehouseStatisticCollectionCompleted(this, new FetchWarehouseStatisticCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchWarehouseStatisticCollectionAsync() {
            this.FetchWarehouseStatisticCollectionAsync(null);
        }
        
        public void FetchWarehouseStatisticCollectionAsync(object userState) {
            if ((this.onBeginFetchWarehouseStatisticCollectionDelegate == null)) {
                this.onBeginFetchWarehouseStatisticCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchWarehouseStatisticCollection);
            }
            if ((this.onEndFetchWarehouseStatisticCollectionDelegate == null)) {
                this.onEndFetchWarehouseStatisticCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchWarehouseStatisticCollection);
            }
            if ((this.onFetchWarehouseStatisticCollectionCompletedDelegate == null)) {
                this.onFetchWarehouseStatisticCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWarehouseStatisticCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchWarehouseStatisticCollectionDelegate, null, this.onEndFetchWarehouseStatisticCollectionDelegate, this.onFetchWarehouseStatisticCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStockRecordByPalletId(string palletId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStockRecordByPalletId(palletId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStockRecordByPalletId(System.IAsyncResult result) {
            return base.Channel.EndFetchStockRecordByPalletId(result);
        }
        
        private System.IAsyncResult OnBeginFetchStockRecordByPalletId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string palletId = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchStockRecordByPalletId(palletId, callback, asyncState);
        }
        
        private object[] OnEndFetchStockRecordByPalletId(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStockRecordByPalletId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStockRecordByPalletIdCompleted(object state) {
            if ((this.FetchStockRecordByPalletIdCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStockRecordByPalletIdCompleted(this, new FetchStockRecordByPalletIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStockRecordByPalletIdAsync(string palletId) {
            this.FetchStockRecordByPalletIdAsync(palletId, null);
        }
        
        public void FetchStockRecordByPalletIdAsync(string palletId, object userState) {
            if ((this.onBeginFetchStockRecordByPalletIdDelegate == null)) {
                this.onBeginFetchStockRecordByPalletIdDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStockRecordByPalletId);
            }
            if ((this.onEndFetchStockRecordByPalletIdDelegate == null)) {
                this.onEndFetchStockRecordByPalletIdDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStockRecordByPalletId);
            }
            if ((this.onFetchStockRecordByPalletIdCompletedDelegate == null)) {
                this.onFetchStockRecordByPalletIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStockRecordByPalletIdCompleted);
            }
            base.InvokeAsync(this.onBeginFetchStockRecordByPalletIdDelegate, new object[] {
                        palletId}, this.onEndFetchStockRecordByPalletIdDelegate, this.onFetchStockRecordByPalletIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginMergeStockByHandheld(string username, string palletId1, string palletId2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMergeStockByHandheld(username, palletId1, palletId2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndMergeStockByHandheld(System.IAsyncResult result) {
            return base.Channel.EndMergeStockByHandheld(result);
        }
        
        private System.IAsyncResult OnBeginMergeStockByHandheld(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string palletId1 = ((string)(inValues[1]));
            string palletId2 = ((string)(inValues[2]));
            return ((IDataService)(this)).BeginMergeStockByHandheld(username, palletId1, palletId2, callback, asyncState);
        }
        
        private object[] OnEndMergeStockByHandheld(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndMergeStockByHandheld(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMergeStockByHandheldCompleted(object state) {
            if ((this.MergeStockByHandheldCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.MergeStockByHandheldCompleted(this, new MergeStockByHandheldCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MergeStockByHandheldAsync(string username, string palletId1, string palletId2) {
            this.MergeStockByHandheldAsync(username, palletId1, palletId2, null);
        }
        
        public void MergeStockByHandheldAsync(string username, string palletId1, string palletId2, object userState) {
            if ((this.onBeginMergeStockByHandheldDelegate == null)) {
                this.onBeginMergeStockByHandheldDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginMergeStockByHandheld);
            }
            if ((this.onEndMergeStockByHandheldDelegate == null)) {
                this.onEndMergeStockByHandheldDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndMergeStockByHandheld);
            }
            if ((this.onMergeStockByHandheldCompletedDelegate == null)) {
                this.onMergeStockByHandheldCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMergeStockByHandheldCompleted);
            }
            base.InvokeAsync(this.onBeginMergeStockByHandheldDelegate, new object[] {
                        username,
                        palletId1,
                        palletId2}, this.onEndMergeStockByHandheldDelegate, this.onMergeStockByHandheldCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStockInLocation(string warehouse, string location, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStockInLocation(warehouse, location, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStockInLocation(System.IAsyncResult result) {
            return base.Channel.EndFetchStockInLocation(result);
        }
        
        private System.IAsyncResult OnBeginFetchStockInLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string warehouse = ((string)(inValues[0]));
            string location = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchStockInLocation(warehouse, location, callback, asyncState);
        }
        
        private object[] OnEndFetchStockInLocation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStockInLocation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStockInLocationCompleted(object state) {
            if ((this.FetchStockInLocationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStockInLocationCompleted(this, new FetchStockInLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStockInLocationAsync(string warehouse, string location) {
            this.FetchStockInLocationAsync(warehouse, location, null);
        }
        
        public void FetchStockInLocationAsync(string warehouse, string location, object userState) {
            if ((this.onBeginFetchStockInLocationDelegate == null)) {
                this.onBeginFetchStockInLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStockInLocation);
            }
            if ((this.onEndFetchStockInLocationDelegate == null)) {
                this.onEndFetchStockInLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStockInLocation);
            }
            if ((this.onFetchStockInLocationCompletedDelegate == null)) {
                this.onFetchStockInLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStockInLocationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchStockInLocationDelegate, new object[] {
                        warehouse,
                        location}, this.onEndFetchStockInLocationDelegate, this.onFetchStockInLocationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchIncompletePDACollection(string depot, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchIncompletePDACollection(depot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchIncompletePDACollection(System.IAsyncResult result) {
            return base.Channel.EndFetchIncompletePDACollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchIncompletePDACollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string depot = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchIncompletePDACollection(depot, callback, asyncState);
        }
        
        private object[] OnEndFetchIncompletePDACollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchIncompletePDACollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchIncompletePDACollectionCompleted(object state) {
            if ((this.FetchIncompletePDACollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchIncompletePDACollectionCompleted(this, new FetchIncompletePDACollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchIncompletePDACollectionAsync(string depot) {
            this.FetchIncompletePDACollectionAsync(depot, null);
        }
        
        public void FetchIncompletePDACollectionAsync(string depot, object userState) {
            if ((this.onBeginFetchIncompletePDACollectionDelegate == null)) {
                this.onBeginFetchIncompletePDACollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchIncompletePDACollection);
            }
            if ((this.onEndFetchIncompletePDACollectionDelegate == null)) {
                this.onEndFetchIncompletePDACollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchIncompletePDACollection);
            }
            if ((this.onFetchIncompletePDACollectionCompletedDelegate == null)) {
                this.onFetchIncompletePDACollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchIncompletePDACollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchIncompletePDACollectionDelegate, new object[] {
                        depot}, this.onEndFetchIncompletePDACollectionDelegate, this.onFetchIncompletePDACollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchIntakeByPalletId(string palletId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchIntakeByPalletId(palletId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchIntakeByPalletId(System.IAsyncResult result) {
            return base.Channel.EndFetchIntakeByPalletId(result);
        }
        
        private System.IAsyncResult OnBeginFetchIntakeByPalletId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string palletId = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchIntakeByPalletId(palletId, callback, asyncState);
        }
        
        private object[] OnEndFetchIntakeByPalletId(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchIntakeByPalletId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchIntakeByPalletIdCompleted(object state) {
            if ((this.FetchIntakeByPalletIdCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchIntakeByPalletIdCompleted(this, new FetchIntakeByPalletIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchIntakeByPalletIdAsync(string palletId) {
            this.FetchIntakeByPalletIdAsync(palletId, null);
        }
        
        public void FetchIntakeByPalletIdAsync(string palletId, object userState) {
            if ((this.onBeginFetchIntakeByPalletIdDelegate == null)) {
                this.onBeginFetchIntakeByPalletIdDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchIntakeByPalletId);
            }
            if ((this.onEndFetchIntakeByPalletIdDelegate == null)) {
                this.onEndFetchIntakeByPalletIdDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchIntakeByPalletId);
            }
            if ((this.onFetchIntakeByPalletIdCompletedDelegate == null)) {
                this.onFetchIntakeByPalletIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchIntakeByPalletIdCompleted);
            }
            base.InvokeAsync(this.onBeginFetchIntakeByPalletIdDelegate, new object[] {
                        palletId}, this.onEndFetchIntakeByPalletIdDelegate, this.onFetchIntakeByPalletIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchCustomerCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchCustomerCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchCustomerCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCustomerCollectionCompleted(object state) {
            if ((this.FetchCustomerCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerCollectionCompleted(this, new FetchCustomerCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCustomerCollectionAsync() {
            this.FetchCustomerCollectionAsync(null);
        }
        
        public void FetchCustomerCollectionAsync(object userState) {
            if ((this.onBeginFetchCustomerCollectionDelegate == null)) {
                this.onBeginFetchCustomerCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerCollection);
            }
            if ((this.onEndFetchCustomerCollectionDelegate == null)) {
                this.onEndFetchCustomerCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerCollection);
            }
            if ((this.onFetchCustomerCollectionCompletedDelegate == null)) {
                this.onFetchCustomerCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCustomerCollectionDelegate, null, this.onEndFetchCustomerCollectionDelegate, this.onFetchCustomerCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDailyIntakeByDateRange(System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyIntakeByDateRange(fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailyIntakeByDateRange(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyIntakeByDateRange(result);
        }
        
        private System.IAsyncResult OnBeginFetchDailyIntakeByDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDailyIntakeByDateRange(fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchDailyIntakeByDateRange(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDailyIntakeByDateRange(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDailyIntakeByDateRangeCompleted(object state) {
            if ((this.FetchDailyIntakeByDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyIntakeByDateRangeCompleted(this, new FetchDailyIntakeByDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDailyIntakeByDateRangeAsync(System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDailyIntakeByDateRangeAsync(fromDate, toDate, null);
        }
        
        public void FetchDailyIntakeByDateRangeAsync(System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDailyIntakeByDateRangeDelegate == null)) {
                this.onBeginFetchDailyIntakeByDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDailyIntakeByDateRange);
            }
            if ((this.onEndFetchDailyIntakeByDateRangeDelegate == null)) {
                this.onEndFetchDailyIntakeByDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDailyIntakeByDateRange);
            }
            if ((this.onFetchDailyIntakeByDateRangeCompletedDelegate == null)) {
                this.onFetchDailyIntakeByDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyIntakeByDateRangeCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDailyIntakeByDateRangeDelegate, new object[] {
                        fromDate,
                        toDate}, this.onEndFetchDailyIntakeByDateRangeDelegate, this.onFetchDailyIntakeByDateRangeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDailyCustomerCollection(System.DateTime fromDate, System.DateTime toDate, string selectedCustomers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyCustomerCollection(fromDate, toDate, selectedCustomers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailyCustomerCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyCustomerCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDailyCustomerCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            string selectedCustomers = ((string)(inValues[2]));
            return ((IDataService)(this)).BeginFetchDailyCustomerCollection(fromDate, toDate, selectedCustomers, callback, asyncState);
        }
        
        private object[] OnEndFetchDailyCustomerCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDailyCustomerCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDailyCustomerCollectionCompleted(object state) {
            if ((this.FetchDailyCustomerCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyCustomerCollectionCompleted(this, new FetchDailyCustomerCollectionCompletedEventArgs(e.Results, e.Error , e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDailyCustomerCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string selectedCustomers) {
            this.FetchDailyCustomerCollectionAsync(fromDate, toDate, selectedCustomers, null);
        }
        
        public void FetchDailyCustomerCollectionAsync(System.DateTime fromDate, System.DateTime toDate, string selectedCustomers, object userState) {
            if ((this.onBeginFetchDailyCustomerCollectionDelegate == null)) {
                this.onBeginFetchDailyCustomerCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDailyCustomerCollection);
            }
            if ((this.onEndFetchDailyCustomerCollectionDelegate == null)) {
                this.onEndFetchDailyCustomerCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDailyCustomerCollection);
            }
            if ((this.onFetchDailyCustomerCollectionCompletedDelegate == null)) {
                this.onFetchDailyCustomerCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyCustomerCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDailyCustomerCollectionDelegate, new object[] {
                        fromDate,
                        toDate,
                        selectedCustomers}, this.onEndFetchDailyCustomerCollectionDelegate, this.onFetchDailyCustomerCollectionCompletedDelegate, userState);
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

            public System.IAsyncResult BeginFetchOutstandingOrderCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FetchOutstandingOrderCollection", _args, callback, asyncState);
            }
            
            public string EndFetchOutstandingOrderCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchOutstandingOrderCollection", _args, result)));
            }
            
            public System.IAsyncResult BeginFetchInstockCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FetchInstockCollection", _args, callback, asyncState);
            }
            
            public string EndFetchInstockCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchInstockCollection", _args, result)));
            }
            
            public System.IAsyncResult BeginFetchTopInstockCollection(int top, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = top;
                return base.BeginInvoke("FetchTopInstockCollection", _args, callback, asyncState);
            }
            
            public string EndFetchTopInstockCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTopInstockCollection", _args, result)));
            }
            
            public System.IAsyncResult BeginFetchWarehouseStatisticCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FetchWarehouseStatisticCollection", _args, callback, asyncState);
            }
            
            public string EndFetchWarehouseStatisticCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchWarehouseStatisticCollection", _args, result)));
            }
            
            public System.IAsyncResult BeginFetchStockRecordByPalletId(string palletId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = palletId;
                return base.BeginInvoke("FetchStockRecordByPalletId", _args, callback, asyncState);
            }
            
            public string EndFetchStockRecordByPalletId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStockRecordByPalletId", _args, result)));
            }
            
            public System.IAsyncResult BeginMergeStockByHandheld(string username, string palletId1, string palletId2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = username;
                _args[1] = palletId1;
                _args[2] = palletId2;
                return base.BeginInvoke("MergeStockByHandheld", _args, callback, asyncState);
            }
            
            public string EndMergeStockByHandheld(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("MergeStockByHandheld", _args, result)));
            }
            
            public System.IAsyncResult BeginFetchStockInLocation(string warehouse, string location, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = warehouse;
                _args[1] = location;
                return base.BeginInvoke("FetchStockInLocation", _args, callback, asyncState);
            }
            
            public string EndFetchStockInLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStockInLocation", _args, result)));
            }
            
            public System.IAsyncResult BeginFetchIncompletePDACollection(string depot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = depot;
                return base.BeginInvoke("FetchIncompletePDACollection", _args, callback, asyncState);
            }
            
            public string EndFetchIncompletePDACollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchIncompletePDACollection", _args, result)));
            }
            
            public System.IAsyncResult BeginFetchIntakeByPalletId(string palletId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = palletId;
                return base.BeginInvoke("FetchIntakeByPalletId", _args, callback, asyncState);
            }
            
            public string EndFetchIntakeByPalletId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchIntakeByPalletId", _args, result)));
            }
            
            public System.IAsyncResult BeginFetchCustomerCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FetchCustomerCollection", _args, callback, asyncState);
            }
            
            public string EndFetchCustomerCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCustomerCollection", _args, result)));
            }
            
            public System.IAsyncResult BeginFetchDailyIntakeByDateRange(System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = fromDate;
                _args[1] = toDate;
                return base.BeginInvoke("FetchDailyIntakeByDateRange", _args, callback, asyncState);
            }
            
            public string EndFetchDailyIntakeByDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDailyIntakeByDateRange", _args, result)));
            }
            
            public System.IAsyncResult BeginFetchDailyCustomerCollection(System.DateTime fromDate, System.DateTime toDate, string selectedCustomers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = selectedCustomers;
                return base.BeginInvoke("FetchDailyCustomerCollection", _args, callback, asyncState);
            }
            
            public string EndFetchDailyCustomerCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDailyCustomerCollection", _args, result)));
            }
        }
    }
}
