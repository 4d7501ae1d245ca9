#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ImageServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.ImageServiceReference.IMASImageService")]
    public interface IMASImageService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMASImageService/FetchVehicleImageStatisticCollection", ReplyAction="http://tempuri.org/IMASImageService/FetchVehicleImageStatisticCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleImageStatisticCollection(Pelratia.AdvancedServices.Vehicles.VehicleImageParameters parameters, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleImageStatisticCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMASImageService/FetchVehicleImageCollectionForDay", ReplyAction="http://tempuri.org/IMASImageService/FetchVehicleImageCollectionForDayResponse")]
        System.IAsyncResult BeginFetchVehicleImageCollectionForDay(int companyId, string vehicleRegistration, System.DateTime forDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleImageCollectionForDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMASImageService/DeleteVehicleImage", ReplyAction="http://tempuri.org/IMASImageService/DeleteVehicleImageResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Pelratia.Base.DateOperators))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Pelratia.Base.StringOperators))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Pelratia.AdvancedServices.Core.ObjectModel.DataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Pelratia.Base.ObjectModel.BaseObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Pelratia.Base.ObjectModel.NotifyableBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.ObjectModel.BusinessError>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Pelratia.Base.ObjectModel.BusinessError))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Pelratia.AdvancedServices.Vehicles.VehicleImageParameters))]
        System.IAsyncResult BeginDeleteVehicleImage(Pelratia.AdvancedServices.Vehicles.VehicleImage vehicleImage, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteVehicleImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMASImageService/FetchInspectionImageCollection", ReplyAction="http://tempuri.org/IMASImageService/FetchInspectionImageCollectionResponse")]
        System.IAsyncResult BeginFetchInspectionImageCollection(string guid, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchInspectionImageCollection(System.IAsyncResult result);
    }
}
#pragma warning restore 1591
