#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.WarehouseDashboardServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.WarehouseDashboardServiceReference.IDataSer" +
        "vice")]
    public partial interface IDataService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchOutstandingOrderCollection", ReplyAction="http://tempuri.org/IDataService/FetchOutstandingOrderCollectionResponse")]
        System.IAsyncResult BeginFetchOutstandingOrderCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchOutstandingOrderCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchInstockCollection", ReplyAction="http://tempuri.org/IDataService/FetchInstockCollectionResponse")]
        System.IAsyncResult BeginFetchInstockCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchInstockCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTopInstockCollection", ReplyAction="http://tempuri.org/IDataService/FetchTopInstockCollectionResponse")]
        System.IAsyncResult BeginFetchTopInstockCollection(int top, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTopInstockCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchWarehouseStatisticCollection", ReplyAction="http://tempuri.org/IDataService/FetchWarehouseStatisticCollectionResponse")]
        System.IAsyncResult BeginFetchWarehouseStatisticCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchWarehouseStatisticCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStockRecordByPalletId", ReplyAction="http://tempuri.org/IDataService/FetchStockRecordByPalletIdResponse")]
        System.IAsyncResult BeginFetchStockRecordByPalletId(string palletId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStockRecordByPalletId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/MergeStockByHandheld", ReplyAction="http://tempuri.org/IDataService/MergeStockByHandheldResponse")]
        System.IAsyncResult BeginMergeStockByHandheld(string username, string palletId1, string palletId2, System.AsyncCallback callback, object asyncState);
        
        string EndMergeStockByHandheld(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStockInLocation", ReplyAction="http://tempuri.org/IDataService/FetchStockInLocationResponse")]
        System.IAsyncResult BeginFetchStockInLocation(string warehouse, string location, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStockInLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchIncompletePDACollection", ReplyAction="http://tempuri.org/IDataService/FetchIncompletePDACollectionResponse")]
        System.IAsyncResult BeginFetchIncompletePDACollection(string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchIncompletePDACollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchIntakeByPalletId", ReplyAction="http://tempuri.org/IDataService/FetchIntakeByPalletIdResponse")]
        System.IAsyncResult BeginFetchIntakeByPalletId(string palletId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchIntakeByPalletId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerCollection", ReplyAction="http://tempuri.org/IDataService/FetchCustomerCollectionResponse")]
        System.IAsyncResult BeginFetchCustomerCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailyIntakeByDateRange", ReplyAction="http://tempuri.org/IDataService/FetchDailyIntakeByDateRangeResponse")]
        System.IAsyncResult BeginFetchDailyIntakeByDateRange(System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyIntakeByDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailyCustomerCollection", ReplyAction="http://tempuri.org/IDataService/FetchDailyCustomerCollectionResponse")]
        System.IAsyncResult BeginFetchDailyCustomerCollection(System.DateTime fromDate, System.DateTime toDate, string selectedCustomers, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyCustomerCollection(System.IAsyncResult result);
        
    }
}
