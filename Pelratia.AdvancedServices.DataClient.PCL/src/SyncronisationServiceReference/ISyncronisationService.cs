namespace Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.ISyncronisati" +
        "onService")]
    public interface ISyncronisationService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/RegisterDeviceForPushNotifications" +
            "", ReplyAction="http://tempuri.org/ISyncronisationService/RegisterDeviceForPushNotificationsRespon" +
            "se")]
        System.IAsyncResult BeginRegisterDeviceForPushNotifications(string serialNumber, string token, string applicationIdentifier, System.AsyncCallback callback, object asyncState);
        
        bool EndRegisterDeviceForPushNotifications(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/AcknowledgePushNotificationReceived" +
            "", ReplyAction="http://tempuri.org/ISyncronisationService/AcknowledgePushNotificationReceivedRes" +
            "ponse")]
        System.IAsyncResult BeginAcknowledgePushNotificationReceived(long messageId, System.AsyncCallback callback, object asyncState);
        
        bool EndAcknowledgePushNotificationReceived(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/FetchPullNotifications", ReplyAction="http://tempuri.org/ISyncronisationService/FetchPullNotificationsResponse")]
        System.IAsyncResult BeginFetchPullNotifications(string applicationIdentifier, string serialNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPullNotifications(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/AcknowledgePullNotificationReceived" +
            "", ReplyAction="http://tempuri.org/ISyncronisationService/AcknowledgePullNotificationReceivedRes" +
            "ponse")]
        System.IAsyncResult BeginAcknowledgePullNotificationReceived(long messageId, System.AsyncCallback callback, object asyncState);
        
        bool EndAcknowledgePullNotificationReceived(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/SaveBatch", ReplyAction="http://tempuri.org/ISyncronisationService/SaveBatchResponse")]
        System.IAsyncResult BeginSaveBatch(string compressedXml, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveBatch(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/SaveVehiclePing", ReplyAction="http://tempuri.org/ISyncronisationService/SaveVehiclePingResponse")]
        System.IAsyncResult BeginSaveVehiclePing(string compressedVehiclePing, System.AsyncCallback callback, object asyncState);
        
        void EndSaveVehiclePing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/SavePullNotification", ReplyAction="http://tempuri.org/ISyncronisationService/SavePullNotificationResponse")]
        System.IAsyncResult BeginSavePullNotification(Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification, System.AsyncCallback callback, object asyncState);
        
        string EndSavePullNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/DeletePullNotification", ReplyAction="http://tempuri.org/ISyncronisationService/DeletePullNotificationResponse")]
        System.IAsyncResult BeginDeletePullNotification(Pelratia.AdvancedServices.Synchronisation.PullNotification pullNotification, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePullNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/FetchAllPullNotificationCollectionFo" +
            "rRange", ReplyAction="http://tempuri.org/ISyncronisationService/FetchAllPullNotificationCollection" +
            "ForRangeResponse")]
        System.IAsyncResult BeginFetchAllPullNotificationCollectionForRange(string applicationIdentifier, long mobileUserDeviceId, System.DateTime from, System.DateTime to, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAllPullNotificationCollectionForRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/SavePushNotification", ReplyAction="http://tempuri.org/ISyncronisationService/SavePushNotificationResponse")]
        System.IAsyncResult BeginSavePushNotification(Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification pushNotification, System.AsyncCallback callback, object asyncState);
        
        string EndSavePushNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/DeletePushNotification", ReplyAction="http://tempuri.org/ISyncronisationService/DeletePushNotificationResponse")]
        System.IAsyncResult BeginDeletePushNotification(Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.PushNotification pushNotification, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePushNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/FetchAllPushNotificationCollectionF" +
            "orRange", ReplyAction="http://tempuri.org/ISyncronisationService/FetchAllPushNotificationCollecti" +
            "onForRangeResponse")]
        System.IAsyncResult BeginFetchAllPushNotificationCollectionForRange(string applicationIdentifier, long mobileUserDeviceId, System.DateTime from, System.DateTime to, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAllPushNotificationCollectionForRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/FetchBatchItemsForDevice", ReplyAction="http://tempuri.org/ISyncronisationService/FetchBatchItemsForDeviceResponse")]
        System.IAsyncResult BeginFetchBatchItemsForDevice(int haulierCompanyId, string serial, string applicationIdentifier, System.DateTime from, System.DateTime to, System.AsyncCallback callback, object asyncState);
        
        string EndFetchBatchItemsForDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncronisationService/FetchNotificationSummaryForDevice" +
            "", ReplyAction="http://tempuri.org/ISyncronisationService/FetchNotificationSummaryForDeviceRespo" +
            "nse")]
        System.IAsyncResult BeginFetchNotificationSummaryForDevice(int companyId, long userId, string applicationIdentifier, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNotificationSummaryForDevice(System.IAsyncResult result);
    }
}
