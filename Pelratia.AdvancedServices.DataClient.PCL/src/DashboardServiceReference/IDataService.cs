#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.DashboardServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.DashboardServiceReference.IDataService")]
    public partial interface IDataService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailyStatisticsCollection", ReplyAction="http://tempuri.org/IDataService/FetchDailyStatisticsCollectionResponse")]
        System.IAsyncResult BeginFetchDailyStatisticsCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyStatisticsCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUsersSavedViewCollection", ReplyAction="http://tempuri.org/IDataService/FetchUsersSavedViewCollectionResponse")]
        System.IAsyncResult BeginFetchUsersSavedViewCollection(long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUsersSavedViewCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveUsersSavedView", ReplyAction="http://tempuri.org/IDataService/SaveUsersSavedViewResponse")]
        System.IAsyncResult BeginSaveUsersSavedView(Pelratia.AdvancedServices.Dashboards.SavedView savedView, System.AsyncCallback callback, object asyncState);
        
        string EndSaveUsersSavedView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteUsersSavedView", ReplyAction="http://tempuri.org/IDataService/DeleteUsersSavedViewResponse")]
        System.IAsyncResult BeginDeleteUsersSavedView(Pelratia.AdvancedServices.Dashboards.SavedView savedView, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUsersSavedView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ToggleDefaultSavedViewForUser", ReplyAction="http://tempuri.org/IDataService/ToggleDefaultSavedViewForUserResponse")]
        System.IAsyncResult BeginToggleDefaultSavedViewForUser(long id, long userId, bool newValue, System.AsyncCallback callback, object asyncState);
        
        void EndToggleDefaultSavedViewForUser(System.IAsyncResult result);
        
    }
}
