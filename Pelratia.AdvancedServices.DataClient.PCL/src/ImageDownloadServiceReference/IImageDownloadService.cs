#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.ImageDownloadServiceReference.IImageDownload" +
        "Service")]
    public interface IImageDownloadService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IImageDownloadService/FetchPendingItems", ReplyAction="http://tempuri.org/IImageDownloadService/FetchPendingItemsResponse")]
        System.IAsyncResult BeginFetchPendingItems(string username, int companyId, string password, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPendingItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IImageDownloadService/CompleteItem", ReplyAction="http://tempuri.org/IImageDownloadService/CompleteItemResponse")]
        System.IAsyncResult BeginCompleteItem(string compressedXml, System.AsyncCallback callback, object asyncState);
        
        void EndCompleteItem(System.IAsyncResult result);
    }
}
#pragma warning restore 1591
