namespace Pelratia.AdvancedServices.DataClient.TrackingBoxManagerServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.TrackingBoxManagerServiceReference.ITrack" +
        "ingBoxManagerService")]
    public interface ITrackingBoxManagerService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/FetchTrackingUnitBySerialNumber" +
            "", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/FetchTrackingUnitBySerialNumberRes" +
            "ponse")]
        System.IAsyncResult BeginFetchTrackingUnitBySerialNumber(string serialNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrackingUnitBySerialNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/SaveTrackingUnit", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/SaveTrackingUnitResponse")]
        System.IAsyncResult BeginSaveTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTrackingUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/EditVehicleRegistration", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/EditVehicleRegistrationResponse")]
        System.IAsyncResult BeginEditVehicleRegistration(string oldRegistration, string newRegistration, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndEditVehicleRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/SaveUnitCommandSet", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/SaveUnitCommandSetResponse")]
        System.IAsyncResult BeginSaveUnitCommandSet(string unitSetCompressed, System.AsyncCallback callback, object asyncState);
        
        string EndSaveUnitCommandSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/TransferTrackingBoxFromLeeds", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/TransferTrackingBoxFromLeedsRespon" +
            "se")]
        System.IAsyncResult BeginTransferTrackingBoxFromLeeds(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, string targetRegistration, int targetCompany, long targetFleetId, string returnedRegistration, long retirementFleet, System.AsyncCallback callback, object asyncState);
        
        void EndTransferTrackingBoxFromLeeds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/TransferTrackingBoxBackToLeeds", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/TransferTrackingBoxBackToLeedsResp" +
            "onse")]
        System.IAsyncResult BeginTransferTrackingBoxBackToLeeds(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, int sourceCompany, long targetFleet, string returnedRegistration, System.AsyncCallback callback, object asyncState);
        
        void EndTransferTrackingBoxBackToLeeds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/TransferUnitInternally", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/TransferUnitInternallyResponse")]
        System.IAsyncResult BeginTransferUnitInternally(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string sourceRegistration, long sourceFleetId, string targetRegistration, long targetFleet, string retirementTCN, long retirementFleet, System.AsyncCallback callback, object asyncState);
        
        void EndTransferUnitInternally(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/ShelveTrackingUnit", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/ShelveTrackingUnitResponse")]
        System.IAsyncResult BeginShelveTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string shelveRegistration, long shelveFleetId, string retiredRegistration, System.AsyncCallback callback, object asyncState);
        
        void EndShelveTrackingUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/DeCommissionTrackingUnit", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/DeCommissionTrackingUnitRespon" +
            "se")]
        System.IAsyncResult BeginDeCommissionTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, long trackingBoxId, string notes, System.AsyncCallback callback, object asyncState);
        
        void EndDeCommissionTrackingUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/TidyUpBrokenIMEI", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/TidyUpBrokenIMEIResponse")]
        System.IAsyncResult BeginTidyUpBrokenIMEI(string imeiNumber, System.AsyncCallback callback, object asyncState);
        
        string EndTidyUpBrokenIMEI(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/FetchDeepAnalysisByImei", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/FetchDeepAnalysisByImeiResponse")]
        System.IAsyncResult BeginFetchDeepAnalysisByImei(string imeiNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeepAnalysisByImei(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/AllocateCustomersTrackingUnitFromS" +
            "tock", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/AllocateCustomersTrackingUnitF" +
            "romStockResponse")]
        System.IAsyncResult BeginAllocateCustomersTrackingUnitFromStock(string targetRegistration, string serialNumber, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndAllocateCustomersTrackingUnitFromStock(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/ReturnCustomersTrackingUnitToSto" +
            "ck", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/ReturnCustomersTrackingUnitToSto" +
            "ckResponse")]
        System.IAsyncResult BeginReturnCustomersTrackingUnitToStock(string registration, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndReturnCustomersTrackingUnitToStock(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/HasUnitGotExistingTrackingBox", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/HasUnitGotExistingTrackingBoxRespon" +
            "se")]
        System.IAsyncResult BeginHasUnitGotExistingTrackingBox(string vehicleRegistration, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndHasUnitGotExistingTrackingBox(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/UpdateTrackerConfigurationFromB" +
            "oxConfiguration", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/UpdateTrackerConfigura" +
            "tionFromBoxConfigurationResponse")]
        System.IAsyncResult BeginUpdateTrackerConfigurationFromBoxConfiguration(string registration, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateTrackerConfigurationFromBoxConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/FetchVehicleTrackingBoxSettin" +
            "gs", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/FetchVehicleTrackingBoxSettin" +
            "gsResponse")]
        System.IAsyncResult BeginFetchVehicleTrackingBoxSettings(int companyId, string registration, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleTrackingBoxSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/FetchUnitTrackingBoxSettings" +
            "", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/FetchUnitTrackingBoxSettingsResp" +
            "onse")]
        System.IAsyncResult BeginFetchUnitTrackingBoxSettings(int companyId, string unitsImei, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitTrackingBoxSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/FetchMT2TrackerBoxCollection" +
            "", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/FetchMT2TrackerBoxCollectionRespo" +
            "nse")]
        System.IAsyncResult BeginFetchMT2TrackerBoxCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMT2TrackerBoxCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/FetchMT2LookupCollectionForCom" +
            "pany", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/FetchMT2LookupCollectionForCo" +
            "mpanyResponse")]
        System.IAsyncResult BeginFetchMT2LookupCollectionForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMT2LookupCollectionForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/FetchUnitCommandSetCollectionF" +
            "orImei", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/FetchUnitCommandSetCollectio" +
            "nForImeiResponse")]
        System.IAsyncResult BeginFetchUnitCommandSetCollectionForImei(long imei, int status, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitCommandSetCollectionForImei(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/RapidTransferTrackingBoxFromLe" +
            "eds", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/RapidTransferTrackingBoxFromLee" +
            "dsResponse")]
        System.IAsyncResult BeginRapidTransferTrackingBoxFromLeeds(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, string sourceRegistration, string targetRegistration, int targetCompany, long targetFleetId, string retiredRegistration, long retirementFleet, bool isTrailer, string pelratiaNotes, int deploymentTemplateId, System.AsyncCallback callback, object asyncState);
        
        string EndRapidTransferTrackingBoxFromLeeds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/RapidTransferUnitInternally", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/RapidTransferUnitInternallyRe" +
            "sponse")]
        System.IAsyncResult BeginRapidTransferUnitInternally(Pelratia.AdvancedServices.TrackerConfiguration.Employee employee, int companyId, string sourceRegistration, long sourceFleetId, string targetRegistration, long targetFleet, string retirementTCN, long retirementFleet, bool isTrailer, string pelratiaNotes, System.AsyncCallback callback, object asyncState);
        
        string EndRapidTransferUnitInternally(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/FetchUnitConfiguration", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/FetchUnitConfigurationRespo" +
            "nse")]
        System.IAsyncResult BeginFetchUnitConfiguration(int unitId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/FetchUnitConfigurationByRegistra" +
            "tion", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/FetchUnitConfigurationByRegist" +
            "rationResponse")]
        System.IAsyncResult BeginFetchUnitConfigurationByRegistration(string registration, int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitConfigurationByRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/SaveQueclinkConfiguration", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/SaveQueclinkConfigurationResp" +
            "onse")]
        System.IAsyncResult BeginSaveQueclinkConfiguration(string queclinkConfigurationCollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveQueclinkConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingBoxManagerService/FetchQueclinkServerLoadInforma" +
            "tion", ReplyAction="http://tempuri.org/ITrackingBoxManagerService/FetchQueclinkServerLoadInform" +
            "ationResponse")]
        System.IAsyncResult BeginFetchQueclinkServerLoadInformation(int serverId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQueclinkServerLoadInformation(System.IAsyncResult result);
    }
}
