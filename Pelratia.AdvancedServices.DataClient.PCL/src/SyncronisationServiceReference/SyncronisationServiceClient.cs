namespace Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference {
    using System;

    using System.Diagnostics;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SyncronisationServiceClient : System.ServiceModel.ClientBase<ISyncronisationService>, ISyncronisationService {
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginRegisterDeviceForPushNotificationsDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndRegisterDeviceForPushNotificationsDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterDeviceForPushNotificationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginAcknowledgePushNotificationReceivedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndAcknowledgePushNotificationReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onAcknowledgePushNotificationReceivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginFetchPullNotificationsDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndFetchPullNotificationsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPullNotificationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginAcknowledgePullNotificationReceivedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndAcknowledgePullNotificationReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onAcknowledgePullNotificationReceivedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginSaveBatchDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndSaveBatchDelegate;
        
        private System.Threading.SendOrPostCallback onSaveBatchCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginSaveVehiclePingDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndSaveVehiclePingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVehiclePingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginSavePullNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndSavePullNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onSavePullNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginDeletePullNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndDeletePullNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePullNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginFetchAllPullNotificationCollectionForRangeDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndFetchAllPullNotificationCollectionForRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAllPullNotificationCollectionForRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginSavePushNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndSavePushNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onSavePushNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginDeletePushNotificationDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndDeletePushNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePushNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginFetchAllPushNotificationCollectionForRangeDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndFetchAllPushNotificationCollectionForRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAllPushNotificationCollectionForRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginFetchBatchItemsForDeviceDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndFetchBatchItemsForDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchBatchItemsForDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginFetchNotificationSummaryForDeviceDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndFetchNotificationSummaryForDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNotificationSummaryForDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public SyncronisationServiceClient() {
        }
        
        public SyncronisationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<RegisterDeviceForPushNotificationsCompletedEventArgs> RegisterDeviceForPushNotificationsCompleted;

        public event System.EventHandler<AcknowledgePushNotificationReceivedCompletedEventArgs> AcknowledgePushNotificationReceivedCompleted;
        
        public event System.EventHandler<FetchPullNotificationsCompletedEventArgs> FetchPullNotificationsCompleted;
        
        public event System.EventHandler<AcknowledgePullNotificationReceivedCompletedEventArgs> AcknowledgePullNotificationReceivedCompleted;
        
        public event System.EventHandler<SaveBatchCompletedEventArgs> SaveBatchCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveVehiclePingCompleted;
        
        public event System.EventHandler<SavePullNotificationCompletedEventArgs> SavePullNotificationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePullNotificationCompleted;
        
        public event System.EventHandler<FetchAllPullNotificationCollectionForRangeCompletedEventArgs> FetchAllPullNotificationCollectionForRangeCompleted;
        
        public event System.EventHandler<SavePushNotificationCompletedEventArgs> SavePushNotificationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePushNotificationCompleted;
        
        public event System.EventHandler<FetchAllPushNotificationCollectionForRangeCompletedEventArgs> FetchAllPushNotificationCollectionForRangeCompleted;
        
        public event System.EventHandler<FetchBatchItemsForDeviceCompletedEventArgs> FetchBatchItemsForDeviceCompleted;
        
        public event System.EventHandler<FetchNotificationSummaryForDeviceCompletedEventArgs> FetchNotificationSummaryForDeviceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginRegisterDeviceForPushNotifications(string serialNumber, string token, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterDeviceForPushNotifications(serialNumber, token, applicationIdentifier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISyncronisationService.EndRegisterDeviceForPushNotifications(System.IAsyncResult result) {
            return base.Channel.EndRegisterDeviceForPushNotifications(result);
        }
        
        private System.IAsyncResult OnBeginRegisterDeviceForPushNotifications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serialNumber = ((string)(inValues[0]));
            string token = ((string)(inValues[1]));
            string applicationIdentifier = ((string)(inValues[2]));
            return ((ISyncronisationService)(this)).BeginRegisterDeviceForPushNotifications(serialNumber, token, applicationIdentifier, callback, asyncState);
        }
        
        private object[] OnEndRegisterDeviceForPushNotifications(System.IAsyncResult result) {
            bool retVal = ((ISyncronisationService)(this)).EndRegisterDeviceForPushNotifications(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegisterDeviceForPushNotificationsCompleted(object state) {
            if ((this.RegisterDeviceForPushNotificationsCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterDeviceForPushNotificationsCompleted(this, new RegisterDeviceForPushNotificationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterDeviceForPushNotificationsAsync(string serialNumber, string token, string applicationIdentifier) {
            this.RegisterDeviceForPushNotificationsAsync(serialNumber, token, applicationIdentifier, null);
        }
        
        public void RegisterDeviceForPushNotificationsAsync(string serialNumber, string token, string applicationIdentifier, object userState) {
            if ((this.onBeginRegisterDeviceForPushNotificationsDelegate == null)) {
                this.onBeginRegisterDeviceForPushNotificationsDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginRegisterDeviceForPushNotifications);
            }
            if ((this.onEndRegisterDeviceForPushNotificationsDelegate == null)) {
                this.onEndRegisterDeviceForPushNotificationsDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndRegisterDeviceForPushNotifications);
            }
            if ((this.onRegisterDeviceForPushNotificationsCompletedDelegate == null)) {
                this.onRegisterDeviceForPushNotificationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterDeviceForPushNotificationsCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterDeviceForPushNotificationsDelegate, new object[] {
                        serialNumber,
                        token,
                        applicationIdentifier}, this.onEndRegisterDeviceForPushNotificationsDelegate, this.onRegisterDeviceForPushNotificationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginAcknowledgePushNotificationReceived(long messageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAcknowledgePushNotificationReceived(messageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISyncronisationService.EndAcknowledgePushNotificationReceived(System.IAsyncResult result) {
            return base.Channel.EndAcknowledgePushNotificationReceived(result);
        }
        
        private System.IAsyncResult OnBeginAcknowledgePushNotificationReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long messageId = ((long)(inValues[0]));
            return ((ISyncronisationService)(this)).BeginAcknowledgePushNotificationReceived(messageId, callback, asyncState);
        }
        
        private object[] OnEndAcknowledgePushNotificationReceived(System.IAsyncResult result) {
            bool retVal = ((ISyncronisationService)(this)).EndAcknowledgePushNotificationReceived(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAcknowledgePushNotificationReceivedCompleted(object state) {
            if ((this.AcknowledgePushNotificationReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AcknowledgePushNotificationReceivedCompleted(this, new AcknowledgePushNotificationReceivedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AcknowledgePushNotificationReceivedAsync(long messageId) {
            this.AcknowledgePushNotificationReceivedAsync(messageId, null);
        }
        
        public void AcknowledgePushNotificationReceivedAsync(long messageId, object userState) {
            if ((this.onBeginAcknowledgePushNotificationReceivedDelegate == null)) {
                this.onBeginAcknowledgePushNotificationReceivedDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginAcknowledgePushNotificationReceived);
            }
            if ((this.onEndAcknowledgePushNotificationReceivedDelegate == null)) {
                this.onEndAcknowledgePushNotificationReceivedDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndAcknowledgePushNotificationReceived);
            }
            if ((this.onAcknowledgePushNotificationReceivedCompletedDelegate == null)) {
                this.onAcknowledgePushNotificationReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAcknowledgePushNotificationReceivedCompleted);
            }
            base.InvokeAsync(this.onBeginAcknowledgePushNotificationReceivedDelegate, new object[] {
                        messageId}, this.onEndAcknowledgePushNotificationReceivedDelegate, this.onAcknowledgePushNotificationReceivedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginFetchPullNotifications(string applicationIdentifier, string serialNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPullNotifications(applicationIdentifier, serialNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISyncronisationService.EndFetchPullNotifications(System.IAsyncResult result) {
            return base.Channel.EndFetchPullNotifications(result);
        }
        
        private System.IAsyncResult OnBeginFetchPullNotifications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string applicationIdentifier = ((string)(inValues[0]));
            string serialNumber = ((string)(inValues[1]));
            return ((ISyncronisationService)(this)).BeginFetchPullNotifications(applicationIdentifier, serialNumber, callback, asyncState);
        }
        
        private object[] OnEndFetchPullNotifications(System.IAsyncResult result) {
            string retVal = ((ISyncronisationService)(this)).EndFetchPullNotifications(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPullNotificationsCompleted(object state) {
            if ((this.FetchPullNotificationsCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPullNotificationsCompleted(this, new FetchPullNotificationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPullNotificationsAsync(string applicationIdentifier, string serialNumber) {
            this.FetchPullNotificationsAsync(applicationIdentifier, serialNumber, null);
        }
        
        public void FetchPullNotificationsAsync(string applicationIdentifier, string serialNumber, object userState) {
            if ((this.onBeginFetchPullNotificationsDelegate == null)) {
                this.onBeginFetchPullNotificationsDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginFetchPullNotifications);
            }
            if ((this.onEndFetchPullNotificationsDelegate == null)) {
                this.onEndFetchPullNotificationsDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndFetchPullNotifications);
            }
            if ((this.onFetchPullNotificationsCompletedDelegate == null)) {
                this.onFetchPullNotificationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPullNotificationsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPullNotificationsDelegate, new object[] {
                        applicationIdentifier,
                        serialNumber}, this.onEndFetchPullNotificationsDelegate, this.onFetchPullNotificationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginAcknowledgePullNotificationReceived(long messageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAcknowledgePullNotificationReceived(messageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISyncronisationService.EndAcknowledgePullNotificationReceived(System.IAsyncResult result) {
            return base.Channel.EndAcknowledgePullNotificationReceived(result);
        }
        
        private System.IAsyncResult OnBeginAcknowledgePullNotificationReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long messageId = ((long)(inValues[0]));
            return ((ISyncronisationService)(this)).BeginAcknowledgePullNotificationReceived(messageId, callback, asyncState);
        }
        
        private object[] OnEndAcknowledgePullNotificationReceived(System.IAsyncResult result) {
            bool retVal = ((ISyncronisationService)(this)).EndAcknowledgePullNotificationReceived(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAcknowledgePullNotificationReceivedCompleted(object state) {
            if ((this.AcknowledgePullNotificationReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AcknowledgePullNotificationReceivedCompleted(this, new AcknowledgePullNotificationReceivedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AcknowledgePullNotificationReceivedAsync(long messageId) {
            this.AcknowledgePullNotificationReceivedAsync(messageId, null);
        }
        
        public void AcknowledgePullNotificationReceivedAsync(long messageId, object userState) {
            if ((this.onBeginAcknowledgePullNotificationReceivedDelegate == null)) {
                this.onBeginAcknowledgePullNotificationReceivedDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginAcknowledgePullNotificationReceived);
            }
            if ((this.onEndAcknowledgePullNotificationReceivedDelegate == null)) {
                this.onEndAcknowledgePullNotificationReceivedDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndAcknowledgePullNotificationReceived);
            }
            if ((this.onAcknowledgePullNotificationReceivedCompletedDelegate == null)) {
                this.onAcknowledgePullNotificationReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAcknowledgePullNotificationReceivedCompleted);
            }
            base.InvokeAsync(this.onBeginAcknowledgePullNotificationReceivedDelegate, new object[] {
                        messageId}, this.onEndAcknowledgePullNotificationReceivedDelegate, this.onAcknowledgePullNotificationReceivedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginSaveBatch(string compressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveBatch(compressedXml, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISyncronisationService.EndSaveBatch(System.IAsyncResult result) {
            return base.Channel.EndSaveBatch(result);
        }
        
        private System.IAsyncResult OnBeginSaveBatch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string compressedXml = ((string)(inValues[0]));
            return ((ISyncronisationService)(this)).BeginSaveBatch(compressedXml, callback, asyncState);
        }
        
        private object[] OnEndSaveBatch(System.IAsyncResult result) {
            bool retVal = ((ISyncronisationService)(this)).EndSaveBatch(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveBatchCompleted(object state) {
            if ((this.SaveBatchCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveBatchCompleted(this, new SaveBatchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveBatchAsync(string compressedXml) {
            this.SaveBatchAsync(compressedXml, null);
        }
        
        public void SaveBatchAsync(string compressedXml, object userState) {
            if ((this.onBeginSaveBatchDelegate == null)) {
                this.onBeginSaveBatchDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginSaveBatch);
            }
            if ((this.onEndSaveBatchDelegate == null)) {
                this.onEndSaveBatchDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndSaveBatch);
            }
            if ((this.onSaveBatchCompletedDelegate == null)) {
                this.onSaveBatchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveBatchCompleted);
            }
            base.InvokeAsync(this.onBeginSaveBatchDelegate, new object[] {
                        compressedXml}, this.onEndSaveBatchDelegate, this.onSaveBatchCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginSaveVehiclePing(string compressedVehiclePing, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVehiclePing(compressedVehiclePing, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISyncronisationService.EndSaveVehiclePing(System.IAsyncResult result) {
            base.Channel.EndSaveVehiclePing(result);
        }
        
        private System.IAsyncResult OnBeginSaveVehiclePing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string compressedVehiclePing = ((string)(inValues[0]));
            return ((ISyncronisationService)(this)).BeginSaveVehiclePing(compressedVehiclePing, callback, asyncState);
        }
        
        private object[] OnEndSaveVehiclePing(System.IAsyncResult result) {
            ((ISyncronisationService)(this)).EndSaveVehiclePing(result);
            return null;
        }
        
        private void OnSaveVehiclePingCompleted(object state) {
            if ((this.SaveVehiclePingCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveVehiclePingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveVehiclePingAsync(string compressedVehiclePing) {
            this.SaveVehiclePingAsync(compressedVehiclePing, null);
        }
        
        public void SaveVehiclePingAsync(string compressedVehiclePing, object userState) {
            if ((this.onBeginSaveVehiclePingDelegate == null)) {
                this.onBeginSaveVehiclePingDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginSaveVehiclePing);
            }
            if ((this.onEndSaveVehiclePingDelegate == null)) {
                this.onEndSaveVehiclePingDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndSaveVehiclePing);
            }
            if ((this.onSaveVehiclePingCompletedDelegate == null)) {
                this.onSaveVehiclePingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVehiclePingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveVehiclePingDelegate, new object[] {
                        compressedVehiclePing}, this.onEndSaveVehiclePingDelegate, this.onSaveVehiclePingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginSavePullNotification(Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePullNotification(pullNotification, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISyncronisationService.EndSavePullNotification(System.IAsyncResult result) {
            return base.Channel.EndSavePullNotification(result);
        }
        
        private System.IAsyncResult OnBeginSavePullNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification = ((Pelratia.AdvancedServices.Synchronisation.PullNotification)(inValues[0]));
            return ((ISyncronisationService)(this)).BeginSavePullNotification(pullNotification, callback, asyncState);
        }
        
        private object[] OnEndSavePullNotification(System.IAsyncResult result) {
            string retVal = ((ISyncronisationService)(this)).EndSavePullNotification(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePullNotificationCompleted(object state) {
            if ((this.SavePullNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePullNotificationCompleted(this, new SavePullNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePullNotificationAsync(Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification) {
            this.SavePullNotificationAsync(pullNotification, null);
        }
        
        public void SavePullNotificationAsync(Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification, object userState) {
            if ((this.onBeginSavePullNotificationDelegate == null)) {
                this.onBeginSavePullNotificationDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginSavePullNotification);
            }
            if ((this.onEndSavePullNotificationDelegate == null)) {
                this.onEndSavePullNotificationDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndSavePullNotification);
            }
            if ((this.onSavePullNotificationCompletedDelegate == null)) {
                this.onSavePullNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePullNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginSavePullNotificationDelegate, new object[] {
                        pullNotification}, this.onEndSavePullNotificationDelegate, this.onSavePullNotificationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginDeletePullNotification(Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePullNotification(pullNotification, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISyncronisationService.EndDeletePullNotification(System.IAsyncResult result) {
            base.Channel.EndDeletePullNotification(result);
        }
        
        private System.IAsyncResult OnBeginDeletePullNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification = ((Pelratia.AdvancedServices.Synchronisation.PullNotification)(inValues[0]));
            return ((ISyncronisationService)(this)).BeginDeletePullNotification(pullNotification, callback, asyncState);
        }
        
        private object[] OnEndDeletePullNotification(System.IAsyncResult result) {
            ((ISyncronisationService)(this)).EndDeletePullNotification(result);
            return null;
        }
        
        private void OnDeletePullNotificationCompleted(object state) {
            if ((this.DeletePullNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePullNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePullNotificationAsync(Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification) {
            this.DeletePullNotificationAsync(pullNotification, null);
        }
        
        public void DeletePullNotificationAsync(Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification, object userState) {
            if ((this.onBeginDeletePullNotificationDelegate == null)) {
                this.onBeginDeletePullNotificationDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginDeletePullNotification);
            }
            if ((this.onEndDeletePullNotificationDelegate == null)) {
                this.onEndDeletePullNotificationDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndDeletePullNotification);
            }
            if ((this.onDeletePullNotificationCompletedDelegate == null)) {
                this.onDeletePullNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePullNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePullNotificationDelegate, new object[] {
                        pullNotification}, this.onEndDeletePullNotificationDelegate, this.onDeletePullNotificationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginFetchAllPullNotificationCollectionForRange(string applicationIdentifier, long mobileUserDeviceId, System.DateTime from, System.DateTime to, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAllPullNotificationCollectionForRange(applicationIdentifier, mobileUserDeviceId, from, to, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISyncronisationService.EndFetchAllPullNotificationCollectionForRange(System.IAsyncResult result) {
            return base.Channel.EndFetchAllPullNotificationCollectionForRange(result);
        }
        
        private System.IAsyncResult OnBeginFetchAllPullNotificationCollectionForRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string applicationIdentifier = ((string)(inValues[0]));
            long mobileUserDeviceId = ((long)(inValues[1]));
            System.DateTime from = ((System.DateTime)(inValues[2]));
            System.DateTime to = ((System.DateTime)(inValues[3]));
            return ((ISyncronisationService)(this)).BeginFetchAllPullNotificationCollectionForRange(applicationIdentifier, mobileUserDeviceId, from, to, callback, asyncState);
        }
        
        private object[] OnEndFetchAllPullNotificationCollectionForRange(System.IAsyncResult result) {
            string retVal = ((ISyncronisationService)(this)).EndFetchAllPullNotificationCollectionForRange(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchAllPullNotificationCollectionForRangeCompleted(object state) {
            if ((this.FetchAllPullNotificationCollectionForRangeCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAllPullNotificationCollectionForRangeCompleted(this, new FetchAllPullNotificationCollectionForRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchAllPullNotificationCollectionForRangeAsync(string applicationIdentifier, long mobileUserDeviceId, System.DateTime from, System.DateTime to) {
            this.FetchAllPullNotificationCollectionForRangeAsync(applicationIdentifier, mobileUserDeviceId, from, to, null);
        }
        
        public void FetchAllPullNotificationCollectionForRangeAsync(string applicationIdentifier, long mobileUserDeviceId, System.DateTime from, System.DateTime to, object userState) {
            if ((this.onBeginFetchAllPullNotificationCollectionForRangeDelegate == null)) {
                this.onBeginFetchAllPullNotificationCollectionForRangeDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginFetchAllPullNotificationCollectionForRange);
            }
            if ((this.onEndFetchAllPullNotificationCollectionForRangeDelegate == null)) {
                this.onEndFetchAllPullNotificationCollectionForRangeDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndFetchAllPullNotificationCollectionForRange);
            }
            if ((this.onFetchAllPullNotificationCollectionForRangeCompletedDelegate == null)) {
                this.onFetchAllPullNotificationCollectionForRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAllPullNotificationCollectionForRangeCompleted);
            }
            base.InvokeAsync(this.onBeginFetchAllPullNotificationCollectionForRangeDelegate, new object[] {
                        applicationIdentifier,
                        mobileUserDeviceId,
                        from,
                        to}, this.onEndFetchAllPullNotificationCollectionForRangeDelegate, this.onFetchAllPullNotificationCollectionForRangeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginSavePushNotification(Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification pushNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePushNotification(pushNotification, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISyncronisationService.EndSavePushNotification(System.IAsyncResult result) {
            return base.Channel.EndSavePushNotification(result);
        }
        
        private System.IAsyncResult OnBeginSavePushNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification pushNotification = ((Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification)(inValues[0]));
            return ((ISyncronisationService)(this)).BeginSavePushNotification(pushNotification, callback, asyncState);
        }
        
        private object[] OnEndSavePushNotification(System.IAsyncResult result) {
            string retVal = ((ISyncronisationService)(this)).EndSavePushNotification(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePushNotificationCompleted(object state) {
            if ((this.SavePushNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePushNotificationCompleted(this, new SavePushNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePushNotificationAsync(Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification pushNotification) {
            this.SavePushNotificationAsync(pushNotification, null);
        }
        
        public void SavePushNotificationAsync(Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification pushNotification, object userState) {
            if ((this.onBeginSavePushNotificationDelegate == null)) {
                this.onBeginSavePushNotificationDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginSavePushNotification);
            }
            if ((this.onEndSavePushNotificationDelegate == null)) {
                this.onEndSavePushNotificationDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndSavePushNotification);
            }
            if ((this.onSavePushNotificationCompletedDelegate == null)) {
                this.onSavePushNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePushNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginSavePushNotificationDelegate, new object[] {
                        pushNotification}, this.onEndSavePushNotificationDelegate, this.onSavePushNotificationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginDeletePushNotification(Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification pushNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePushNotification(pushNotification, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISyncronisationService.EndDeletePushNotification(System.IAsyncResult result) {
            base.Channel.EndDeletePushNotification(result);
        }
        
        private System.IAsyncResult OnBeginDeletePushNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification pushNotification = ((Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification)(inValues[0]));
            return ((ISyncronisationService)(this)).BeginDeletePushNotification(pushNotification, callback, asyncState);
        }
        
        private object[] OnEndDeletePushNotification(System.IAsyncResult result) {
            ((ISyncronisationService)(this)).EndDeletePushNotification(result);
            return null;
        }
        
        private void OnDeletePushNotificationCompleted(object state) {
            if ((this.DeletePushNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePushNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePushNotificationAsync(Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification pushNotification) {
            this.DeletePushNotificationAsync(pushNotification, null);
        }
        
        public void DeletePushNotificationAsync(Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification pushNotification, object userState) {
            if ((this.onBeginDeletePushNotificationDelegate == null)) {
                this.onBeginDeletePushNotificationDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginDeletePushNotification);
            }
            if ((this.onEndDeletePushNotificationDelegate == null)) {
                this.onEndDeletePushNotificationDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndDeletePushNotification);
            }
            if ((this.onDeletePushNotificationCompletedDelegate == null)) {
                this.onDeletePushNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePushNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePushNotificationDelegate, new object[] {
                        pushNotification}, this.onEndDeletePushNotificationDelegate, this.onDeletePushNotificationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginFetchAllPushNotificationCollectionForRange(string applicationIdentifier, long mobileUserDeviceId, System.DateTime from, System.DateTime to, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAllPushNotificationCollectionForRange(applicationIdentifier, mobileUserDeviceId, from, to, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISyncronisationService.EndFetchAllPushNotificationCollectionForRange(System.IAsyncResult result) {
            return base.Channel.EndFetchAllPushNotificationCollectionForRange(result);
        }
        
        private System.IAsyncResult OnBeginFetchAllPushNotificationCollectionForRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string applicationIdentifier = ((string)(inValues[0]));
            long mobileUserDeviceId = ((long)(inValues[1]));
            System.DateTime from = ((System.DateTime)(inValues[2]));
            System.DateTime to = ((System.DateTime)(inValues[3]));
            return ((ISyncronisationService)(this)).BeginFetchAllPushNotificationCollectionForRange(applicationIdentifier, mobileUserDeviceId, from, to, callback, asyncState);
        }
        
        private object[] OnEndFetchAllPushNotificationCollectionForRange(System.IAsyncResult result) {
            string retVal = ((ISyncronisationService)(this)).EndFetchAllPushNotificationCollectionForRange(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchAllPushNotificationCollectionForRangeCompleted(object state) {
            if ((this.FetchAllPushNotificationCollectionForRangeCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAllPushNotificationCollectionForRangeCompleted(this, new FetchAllPushNotificationCollectionForRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchAllPushNotificationCollectionForRangeAsync(string applicationIdentifier, long mobileUserDeviceId, System.DateTime from, System.DateTime to) {
            this.FetchAllPushNotificationCollectionForRangeAsync(applicationIdentifier, mobileUserDeviceId, from, to, null);
        }
        
        public void FetchAllPushNotificationCollectionForRangeAsync(string applicationIdentifier, long mobileUserDeviceId, System.DateTime from, System.DateTime to, object userState) {
            if ((this.onBeginFetchAllPushNotificationCollectionForRangeDelegate == null)) {
                this.onBeginFetchAllPushNotificationCollectionForRangeDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginFetchAllPushNotificationCollectionForRange);
            }
            if ((this.onEndFetchAllPushNotificationCollectionForRangeDelegate == null)) {
                this.onEndFetchAllPushNotificationCollectionForRangeDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndFetchAllPushNotificationCollectionForRange);
            }
            if ((this.onFetchAllPushNotificationCollectionForRangeCompletedDelegate == null)) {
                this.onFetchAllPushNotificationCollectionForRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAllPushNotificationCollectionForRangeCompleted);
            }
            base.InvokeAsync(this.onBeginFetchAllPushNotificationCollectionForRangeDelegate, new object[] {
                        applicationIdentifier,
                        mobileUserDeviceId,
                        from,
                        to}, this.onEndFetchAllPushNotificationCollectionForRangeDelegate, this.onFetchAllPushNotificationCollectionForRangeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginFetchBatchItemsForDevice(int haulierCompanyId, string serial, string applicationIdentifier, System.DateTime from, System.DateTime to, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchBatchItemsForDevice(haulierCompanyId, serial, applicationIdentifier, from, to, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISyncronisationService.EndFetchBatchItemsForDevice(System.IAsyncResult result) {
            return base.Channel.EndFetchBatchItemsForDevice(result);
        }
        
        private System.IAsyncResult OnBeginFetchBatchItemsForDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int haulierCompanyId = ((int)(inValues[0]));
            string serial = ((string)(inValues[1]));
            string applicationIdentifier = ((string)(inValues[2]));
            System.DateTime from = ((System.DateTime)(inValues[3]));
            System.DateTime to = ((System.DateTime)(inValues[4]));
            return ((ISyncronisationService)(this)).BeginFetchBatchItemsForDevice(haulierCompanyId, serial, applicationIdentifier, from, to, callback, asyncState);
        }
        
        private object[] OnEndFetchBatchItemsForDevice(System.IAsyncResult result) {
            string retVal = ((ISyncronisationService)(this)).EndFetchBatchItemsForDevice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchBatchItemsForDeviceCompleted(object state) {
            if ((this.FetchBatchItemsForDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchBatchItemsForDeviceCompleted(this, new FetchBatchItemsForDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchBatchItemsForDeviceAsync(int haulierCompanyId, string serial, string applicationIdentifier, System.DateTime from, System.DateTime to) {
            this.FetchBatchItemsForDeviceAsync(haulierCompanyId, serial, applicationIdentifier, from, to, null);
        }
        
        public void FetchBatchItemsForDeviceAsync(int haulierCompanyId, string serial, string applicationIdentifier, System.DateTime from, System.DateTime to, object userState) {
            if ((this.onBeginFetchBatchItemsForDeviceDelegate == null)) {
                this.onBeginFetchBatchItemsForDeviceDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginFetchBatchItemsForDevice);
            }
            if ((this.onEndFetchBatchItemsForDeviceDelegate == null)) {
                this.onEndFetchBatchItemsForDeviceDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndFetchBatchItemsForDevice);
            }
            if ((this.onFetchBatchItemsForDeviceCompletedDelegate == null)) {
                this.onFetchBatchItemsForDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchBatchItemsForDeviceCompleted);
            }
            base.InvokeAsync(this.onBeginFetchBatchItemsForDeviceDelegate, new object[] {
                        haulierCompanyId,
                        serial,
                        applicationIdentifier,
                        from,
                        to}, this.onEndFetchBatchItemsForDeviceDelegate, this.onFetchBatchItemsForDeviceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISyncronisationService.BeginFetchNotificationSummaryForDevice(int companyId, long userId, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNotificationSummaryForDevice(companyId, userId, applicationIdentifier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISyncronisationService.EndFetchNotificationSummaryForDevice(System.IAsyncResult result) {
            return base.Channel.EndFetchNotificationSummaryForDevice(result);
        }
        
        private System.IAsyncResult OnBeginFetchNotificationSummaryForDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            string applicationIdentifier = ((string)(inValues[2]));
            return ((ISyncronisationService)(this)).BeginFetchNotificationSummaryForDevice(companyId, userId, applicationIdentifier, callback, asyncState);
        }
        
        private object[] OnEndFetchNotificationSummaryForDevice(System.IAsyncResult result) {
            string retVal = ((ISyncronisationService)(this)).EndFetchNotificationSummaryForDevice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchNotificationSummaryForDeviceCompleted(object state) {
            if ((this.FetchNotificationSummaryForDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNotificationSummaryForDeviceCompleted(this, new FetchNotificationSummaryForDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchNotificationSummaryForDeviceAsync(int companyId, long userId, string applicationIdentifier) {
            this.FetchNotificationSummaryForDeviceAsync(companyId, userId, applicationIdentifier, null);
        }
        
        public void FetchNotificationSummaryForDeviceAsync(int companyId, long userId, string applicationIdentifier, object userState) {
            if ((this.onBeginFetchNotificationSummaryForDeviceDelegate == null)) {
                this.onBeginFetchNotificationSummaryForDeviceDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginFetchNotificationSummaryForDevice);
            }
            if ((this.onEndFetchNotificationSummaryForDeviceDelegate == null)) {
                this.onEndFetchNotificationSummaryForDeviceDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndFetchNotificationSummaryForDevice);
            }
            if ((this.onFetchNotificationSummaryForDeviceCompletedDelegate == null)) {
                this.onFetchNotificationSummaryForDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNotificationSummaryForDeviceCompleted);
            }
            base.InvokeAsync(this.onBeginFetchNotificationSummaryForDeviceDelegate, new object[] {
                        companyId,
                        userId,
                        applicationIdentifier}, this.onEndFetchNotificationSummaryForDeviceDelegate, this.onFetchNotificationSummaryForDeviceCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncronisationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ISyncronisationService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override ISyncronisationService CreateChannel() {
            return new SyncronisationServiceClientChannel(this);
        }
        
        private class SyncronisationServiceClientChannel : System.ServiceModel.ClientBase<ISyncronisationService>.ChannelBase<ISyncronisationService>, ISyncronisationService {
            public SyncronisationServiceClientChannel(System.ServiceModel.ClientBase<ISyncronisationService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginRegisterDeviceForPushNotifications(string serialNumber, string token, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = serialNumber;
                _args[1] = token;
                _args[2] = applicationIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("RegisterDeviceForPushNotifications", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndRegisterDeviceForPushNotifications(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RegisterDeviceForPushNotifications", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAcknowledgePushNotificationReceived(long messageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = messageId;
                System.IAsyncResult _result = base.BeginInvoke("AcknowledgePushNotificationReceived", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndAcknowledgePushNotificationReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("AcknowledgePushNotificationReceived", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPullNotifications(string applicationIdentifier, string serialNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = applicationIdentifier;
                _args[1] = serialNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchPullNotifications", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPullNotifications(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPullNotifications", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAcknowledgePullNotificationReceived(long messageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = messageId;
                System.IAsyncResult _result = base.BeginInvoke("AcknowledgePullNotificationReceived", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndAcknowledgePullNotificationReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("AcknowledgePullNotificationReceived", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveBatch(string compressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = compressedXml;
                System.IAsyncResult _result = base.BeginInvoke("SaveBatch", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSaveBatch(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveBatch", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveVehiclePing(string compressedVehiclePing, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = compressedVehiclePing;
                System.IAsyncResult _result = base.BeginInvoke("SaveVehiclePing", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveVehiclePing(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveVehiclePing", _args, result);
            }
            
            public System.IAsyncResult BeginSavePullNotification(Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pullNotification;
                System.IAsyncResult _result = base.BeginInvoke("SavePullNotification", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePullNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePullNotification", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePullNotification(Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pullNotification;
                System.IAsyncResult _result = base.BeginInvoke("DeletePullNotification", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePullNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePullNotification", _args, result);
            }
            
            public System.IAsyncResult BeginFetchAllPullNotificationCollectionForRange(string applicationIdentifier, long mobileUserDeviceId, System.DateTime from, System.DateTime to, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = applicationIdentifier;
                _args[1] = mobileUserDeviceId;
                _args[2] = from;
                _args[3] = to;
                System.IAsyncResult _result = base.BeginInvoke("FetchAllPullNotificationCollectionForRange", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchAllPullNotificationCollectionForRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAllPullNotificationCollectionForRange", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePushNotification(PushNotification pushNotification, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pushNotification;
                System.IAsyncResult _result = base.BeginInvoke("SavePushNotification", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePushNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePushNotification", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePushNotification(PushNotification pushNotification, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pushNotification;
                System.IAsyncResult _result = base.BeginInvoke("DeletePushNotification", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePushNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePushNotification", _args, result);
            }
            
            public System.IAsyncResult BeginFetchAllPushNotificationCollectionForRange(string applicationIdentifier, long mobileUserDeviceId, System.DateTime from, System.DateTime to, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = applicationIdentifier;
                _args[1] = mobileUserDeviceId;
                _args[2] = from;
                _args[3] = to;
                System.IAsyncResult _result = base.BeginInvoke("FetchAllPushNotificationCollectionForRange", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchAllPushNotificationCollectionForRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAllPushNotificationCollectionForRange", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchBatchItemsForDevice(int haulierCompanyId, string serial, string applicationIdentifier, System.DateTime from, System.DateTime to, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = haulierCompanyId;
                _args[1] = serial;
                _args[2] = applicationIdentifier;
                _args[3] = from;
                _args[4] = to;
                System.IAsyncResult _result = base.BeginInvoke("FetchBatchItemsForDevice", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchBatchItemsForDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchBatchItemsForDevice", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchNotificationSummaryForDevice(int companyId, long userId, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = applicationIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("FetchNotificationSummaryForDevice", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchNotificationSummaryForDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNotificationSummaryForDevice", _args, result)));
                return _result;
            }
        }
    }
}
