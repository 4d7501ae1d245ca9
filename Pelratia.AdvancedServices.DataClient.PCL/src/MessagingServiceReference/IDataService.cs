#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.MessagingServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.MessagingServiceReference.IDataService")]
    public partial interface IDataService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessageGroupCollection", ReplyAction="http://tempuri.org/IDataService/FetchMessageGroupCollectionResponse")]
        System.IAsyncResult BeginFetchMessageGroupCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageGroupCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessageGroup", ReplyAction="http://tempuri.org/IDataService/FetchMessageGroupResponse")]
        System.IAsyncResult BeginFetchMessageGroup(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveMessageGroup", ReplyAction="http://tempuri.org/IDataService/SaveMessageGroupResponse")]
        System.IAsyncResult BeginSaveMessageGroup(int companyId, Pelratia.AdvancedServices.Messaging.MessageGroup instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveMessageGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteMessageGroup", ReplyAction="http://tempuri.org/IDataService/DeleteMessageGroupResponse")]
        System.IAsyncResult BeginDeleteMessageGroup(int companyId, Pelratia.AdvancedServices.Messaging.MessageGroup instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteMessageGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUserStartupInformation", ReplyAction="http://tempuri.org/IDataService/FetchUserStartupInformationResponse")]
        System.IAsyncResult BeginFetchUserStartupInformation(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUserStartupInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessageTextsForConversation", ReplyAction="http://tempuri.org/IDataService/FetchMessageTextsForConversationResponse")]
        System.IAsyncResult BeginFetchMessageTextsForConversation(int companyId, long messageHeaderId, long memberId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageTextsForConversation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessageHeaderCollectionForLoad", ReplyAction="http://tempuri.org/IDataService/FetchMessageHeaderCollectionForLoadResponse")]
        System.IAsyncResult BeginFetchMessageHeaderCollectionForLoad(int companyId, long loadId, long memberId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageHeaderCollectionForLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessageTextsForConversationFromMessageId", ReplyAction="http://tempuri.org/IDataService/FetchMessageTextsForConversationFromMessageIdRes" +
            "ponse")]
        System.IAsyncResult BeginFetchMessageTextsForConversationFromMessageId(int companyId, long messageHeaderId, long memberId, long fromMessageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageTextsForConversationFromMessageId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/AcknowledgeMessage", ReplyAction="http://tempuri.org/IDataService/AcknowledgeMessageResponse")]
        System.IAsyncResult BeginAcknowledgeMessage(int companyId, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange instance, System.AsyncCallback callback, object asyncState);
        
        void EndAcknowledgeMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/AcknowledgeMessageFromDesktop", ReplyAction="http://tempuri.org/IDataService/AcknowledgeMessageFromDesktopResponse")]
        System.IAsyncResult BeginAcknowledgeMessageFromDesktop(int companyId, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange delivered, Pelratia.AdvancedServices.Messaging.MessageAuditStateChange read, System.AsyncCallback callback, object asyncState);
        
        void EndAcknowledgeMessageFromDesktop(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessageAuditCollectionCollection", ReplyAction="http://tempuri.org/IDataService/FetchMessageAuditCollectionCollectionResponse")]
        System.IAsyncResult BeginFetchMessageAuditCollectionCollection(int companyId, long messageHeaderId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageAuditCollectionCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/UnsubscribeToMessage", ReplyAction="http://tempuri.org/IDataService/UnsubscribeToMessageResponse")]
        System.IAsyncResult BeginUnsubscribeToMessage(int companyId, long messageHeaderId, long userId, System.AsyncCallback callback, object asyncState);
        
        void EndUnsubscribeToMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessageSummary", ReplyAction="http://tempuri.org/IDataService/FetchMessageSummaryResponse")]
        System.IAsyncResult BeginFetchMessageSummary(int companyId, long memberId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMessageSummaryCollection", ReplyAction="http://tempuri.org/IDataService/FetchMessageSummaryCollectionResponse")]
        System.IAsyncResult BeginFetchMessageSummaryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMessageSummaryCollection(System.IAsyncResult result);
        
    }
}
