namespace Pelratia.AdvancedServices.DataClient.HelpFileServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.HelpFileServiceReference.IHelpFileService")]
    public interface IHelpFileService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHelpFileService/FetchHelpLibrary", ReplyAction="http://tempuri.org/IHelpFileService/FetchHelpLibraryResponse")]
        System.IAsyncResult BeginFetchHelpLibrary(long id, string authenticationPassword, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpLibrary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHelpFileService/FetchHelpArticle", ReplyAction="http://tempuri.org/IHelpFileService/FetchHelpArticleResponse")]
        System.IAsyncResult BeginFetchHelpArticle(long id, string authenticationPassword, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHelpArticle(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IHelpFileService/SearchHelpTopics", ReplyAction = "http://tempuri.org/IHelpFileService/SearchHelpTopicsResponse")]
        System.IAsyncResult BeginSearchHelpTopics(Pelratia.AdvancedServices.OnlineHelp.HelpTopicSearchQuery helpTopicSearchQuery, string authenticationPassword, System.AsyncCallback callback, object asyncState);

        string EndSearchHelpTopics(System.IAsyncResult result);
    }
}
