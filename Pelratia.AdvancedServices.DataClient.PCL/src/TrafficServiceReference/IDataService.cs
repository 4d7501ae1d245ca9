#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService")]
    public partial interface IDataService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchWorkTypeCollection", ReplyAction="http://tempuri.org/IDataService/FetchWorkTypeCollectionResponse")]
        System.IAsyncResult BeginFetchWorkTypeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchWorkTypeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchWorkType", ReplyAction="http://tempuri.org/IDataService/FetchWorkTypeResponse")]
        System.IAsyncResult BeginFetchWorkType(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchWorkType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateWorkTypeCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateWorkTypeCodeUniqueResponse")]
        System.IAsyncResult BeginValidateWorkTypeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateWorkTypeCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveWorkType", ReplyAction="http://tempuri.org/IDataService/SaveWorkTypeResponse")]
        System.IAsyncResult BeginSaveWorkType(Pelratia.AdvancedServices.Traffic.WorkType instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveWorkType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteWorkType", ReplyAction="http://tempuri.org/IDataService/DeleteWorkTypeResponse")]
        System.IAsyncResult BeginDeleteWorkType(Pelratia.AdvancedServices.Traffic.WorkType instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteWorkType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRevenueHeadingCollection", ReplyAction="http://tempuri.org/IDataService/FetchRevenueHeadingCollectionResponse")]
        System.IAsyncResult BeginFetchRevenueHeadingCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRevenueHeadingCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRevenueHeading", ReplyAction="http://tempuri.org/IDataService/FetchRevenueHeadingResponse")]
        System.IAsyncResult BeginFetchRevenueHeading(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRevenueHeading(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateRevenueHeadingUnique", ReplyAction="http://tempuri.org/IDataService/ValidateRevenueHeadingUniqueResponse")]
        System.IAsyncResult BeginValidateRevenueHeadingUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateRevenueHeadingUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveRevenueHeading", ReplyAction="http://tempuri.org/IDataService/SaveRevenueHeadingResponse")]
        System.IAsyncResult BeginSaveRevenueHeading(Pelratia.AdvancedServices.Traffic.RevenueHeading instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRevenueHeading(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteRevenueHeading", ReplyAction="http://tempuri.org/IDataService/DeleteRevenueHeadingResponse")]
        System.IAsyncResult BeginDeleteRevenueHeading(Pelratia.AdvancedServices.Traffic.RevenueHeading instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRevenueHeading(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRevenueAnalysisCollection", ReplyAction="http://tempuri.org/IDataService/FetchRevenueAnalysisCollectionResponse")]
        System.IAsyncResult BeginFetchRevenueAnalysisCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRevenueAnalysisCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRevenueAnalysis", ReplyAction="http://tempuri.org/IDataService/FetchRevenueAnalysisResponse")]
        System.IAsyncResult BeginFetchRevenueAnalysis(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRevenueAnalysis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateRevenueAnalysisCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateRevenueAnalysisCodeUniqueResponse")]
        System.IAsyncResult BeginValidateRevenueAnalysisCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateRevenueAnalysisCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveRevenueAnalysis", ReplyAction="http://tempuri.org/IDataService/SaveRevenueAnalysisResponse")]
        System.IAsyncResult BeginSaveRevenueAnalysis(Pelratia.AdvancedServices.Traffic.RevenueAnalysis instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRevenueAnalysis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteRevenueAnalysis", ReplyAction="http://tempuri.org/IDataService/DeleteRevenueAnalysisResponse")]
        System.IAsyncResult BeginDeleteRevenueAnalysis(Pelratia.AdvancedServices.Traffic.RevenueAnalysis instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRevenueAnalysis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHazardousGoodsCollection", ReplyAction="http://tempuri.org/IDataService/FetchHazardousGoodsCollectionResponse")]
        System.IAsyncResult BeginFetchHazardousGoodsCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHazardousGoodsCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHazardousGoods", ReplyAction="http://tempuri.org/IDataService/FetchHazardousGoodsResponse")]
        System.IAsyncResult BeginFetchHazardousGoods(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHazardousGoods(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveHazardousGoods", ReplyAction="http://tempuri.org/IDataService/SaveHazardousGoodsResponse")]
        System.IAsyncResult BeginSaveHazardousGoods(Pelratia.AdvancedServices.Traffic.HazardousGoods instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveHazardousGoods(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteHazardousGoods", ReplyAction="http://tempuri.org/IDataService/DeleteHazardousGoodsResponse")]
        System.IAsyncResult BeginDeleteHazardousGoods(Pelratia.AdvancedServices.Traffic.HazardousGoods instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteHazardousGoods(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleCategoryCollection", ReplyAction="http://tempuri.org/IDataService/FetchVehicleCategoryCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleCategoryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleCategoryCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleCategory", ReplyAction="http://tempuri.org/IDataService/FetchVehicleCategoryResponse")]
        System.IAsyncResult BeginFetchVehicleCategory(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateVehicleCategoryCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateVehicleCategoryCodeUniqueResponse")]
        System.IAsyncResult BeginValidateVehicleCategoryCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateVehicleCategoryCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveVehicleCategory", ReplyAction="http://tempuri.org/IDataService/SaveVehicleCategoryResponse")]
        System.IAsyncResult BeginSaveVehicleCategory(Pelratia.AdvancedServices.Vehicles.VehicleCategory instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveVehicleCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteVehicleCategory", ReplyAction="http://tempuri.org/IDataService/DeleteVehicleCategoryResponse")]
        System.IAsyncResult BeginDeleteVehicleCategory(Pelratia.AdvancedServices.Vehicles.VehicleCategory instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteVehicleCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCalendarEventCollection", ReplyAction="http://tempuri.org/IDataService/FetchCalendarEventCollectionResponse")]
        System.IAsyncResult BeginFetchCalendarEventCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCalendarEventCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCalendarEvent", ReplyAction="http://tempuri.org/IDataService/FetchCalendarEventResponse")]
        System.IAsyncResult BeginFetchCalendarEvent(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCalendarEvent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCalendarEvent", ReplyAction="http://tempuri.org/IDataService/SaveCalendarEventResponse")]
        System.IAsyncResult BeginSaveCalendarEvent(Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCalendarEvent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCalendarEvent", ReplyAction="http://tempuri.org/IDataService/DeleteCalendarEventResponse")]
        System.IAsyncResult BeginDeleteCalendarEvent(Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCalendarEvent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCalendar", ReplyAction="http://tempuri.org/IDataService/FetchCalendarResponse")]
        System.IAsyncResult BeginFetchCalendar(int companyId, int selectedYear, int calendarEventType, long typeId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCalendar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCalendar", ReplyAction="http://tempuri.org/IDataService/SaveCalendarResponse")]
        System.IAsyncResult BeginSaveCalendar(Pelratia.AdvancedServices.TradeLedger.Calendar instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCalendar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCalendar", ReplyAction="http://tempuri.org/IDataService/DeleteCalendarResponse")]
        System.IAsyncResult BeginDeleteCalendar(Pelratia.AdvancedServices.TradeLedger.Calendar instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCalendar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerSurchargeCollection", ReplyAction="http://tempuri.org/IDataService/FetchCustomerSurchargeCollectionResponse")]
        System.IAsyncResult BeginFetchCustomerSurchargeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerSurchargeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerSurcharge", ReplyAction="http://tempuri.org/IDataService/FetchCustomerSurchargeResponse")]
        System.IAsyncResult BeginFetchCustomerSurcharge(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerSurcharge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateCustomerSurchargeCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateCustomerSurchargeCodeUniqueResponse")]
        System.IAsyncResult BeginValidateCustomerSurchargeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateCustomerSurchargeCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCustomerSurcharge", ReplyAction="http://tempuri.org/IDataService/SaveCustomerSurchargeResponse")]
        System.IAsyncResult BeginSaveCustomerSurcharge(Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomerSurcharge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCustomerSurcharge", ReplyAction="http://tempuri.org/IDataService/DeleteCustomerSurchargeResponse")]
        System.IAsyncResult BeginDeleteCustomerSurcharge(Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCustomerSurcharge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPalletNetworkCollection", ReplyAction="http://tempuri.org/IDataService/FetchPalletNetworkCollectionResponse")]
        System.IAsyncResult BeginFetchPalletNetworkCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPalletNetworkCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPalletNetwork", ReplyAction="http://tempuri.org/IDataService/FetchPalletNetworkResponse")]
        System.IAsyncResult BeginFetchPalletNetwork(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPalletNetwork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidatePalletNetworkCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidatePalletNetworkCodeUniqueResponse")]
        System.IAsyncResult BeginValidatePalletNetworkCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidatePalletNetworkCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePalletNetwork", ReplyAction="http://tempuri.org/IDataService/SavePalletNetworkResponse")]
        System.IAsyncResult BeginSavePalletNetwork(Pelratia.AdvancedServices.Traffic.PalletNetwork instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePalletNetwork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePalletNetwork", ReplyAction="http://tempuri.org/IDataService/DeletePalletNetworkResponse")]
        System.IAsyncResult BeginDeletePalletNetwork(Pelratia.AdvancedServices.Traffic.PalletNetwork instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePalletNetwork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrafficPadDesignCollection", ReplyAction="http://tempuri.org/IDataService/FetchTrafficPadDesignCollectionResponse")]
        System.IAsyncResult BeginFetchTrafficPadDesignCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficPadDesignCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrafficPadDesign", ReplyAction="http://tempuri.org/IDataService/FetchTrafficPadDesignResponse")]
        System.IAsyncResult BeginFetchTrafficPadDesign(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficPadDesign(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTrafficPadDesign", ReplyAction="http://tempuri.org/IDataService/SaveTrafficPadDesignResponse")]
        System.IAsyncResult BeginSaveTrafficPadDesign(Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTrafficPadDesign(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTrafficPadDesign", ReplyAction="http://tempuri.org/IDataService/DeleteTrafficPadDesignResponse")]
        System.IAsyncResult BeginDeleteTrafficPadDesign(Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTrafficPadDesign(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrafficPadDesignCollectionFillForUser", ReplyAction="http://tempuri.org/IDataService/FetchTrafficPadDesignCollectionFillForUserRespon" +
            "se")]
        System.IAsyncResult BeginFetchTrafficPadDesignCollectionFillForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficPadDesignCollectionFillForUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveUplift", ReplyAction="http://tempuri.org/IDataService/SaveUpliftResponse")]
        System.IAsyncResult BeginSaveUplift(Pelratia.AdvancedServices.Traffic.UpliftOptions instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveUplift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRateGroup", ReplyAction="http://tempuri.org/IDataService/FetchRateGroupResponse")]
        System.IAsyncResult BeginFetchRateGroup(long rateGroupId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRateGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRateGroupCollection", ReplyAction="http://tempuri.org/IDataService/FetchRateGroupCollectionResponse")]
        System.IAsyncResult BeginFetchRateGroupCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRateGroupCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveRateGroup", ReplyAction="http://tempuri.org/IDataService/SaveRateGroupResponse")]
        System.IAsyncResult BeginSaveRateGroup(Pelratia.AdvancedServices.Traffic.RateGroup instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRateGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteRateGroup", ReplyAction="http://tempuri.org/IDataService/DeleteRateGroupResponse")]
        System.IAsyncResult BeginDeleteRateGroup(Pelratia.AdvancedServices.Traffic.RateGroup instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRateGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRateGroupZones", ReplyAction="http://tempuri.org/IDataService/FetchRateGroupZonesResponse")]
        System.IAsyncResult BeginFetchRateGroupZones(long rateGroupsId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRateGroupZones(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveRateGroupZone", ReplyAction="http://tempuri.org/IDataService/SaveRateGroupZoneResponse")]
        System.IAsyncResult BeginSaveRateGroupZone(Pelratia.AdvancedServices.Traffic.RateGroupZone instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRateGroupZone(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchRateGroupZonePostcode", ReplyAction="http://tempuri.org/IDataService/FetchRateGroupZonePostcodeResponse")]
        System.IAsyncResult BeginFetchRateGroupZonePostcode(long rateGroupZonesId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchRateGroupZonePostcode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveRateGroupZonePostcode", ReplyAction="http://tempuri.org/IDataService/SaveRateGroupZonePostcodeResponse")]
        System.IAsyncResult BeginSaveRateGroupZonePostcode(Pelratia.AdvancedServices.Traffic.RateGroupZonePostcode instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRateGroupZonePostcode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerRateScheduleCollection", ReplyAction="http://tempuri.org/IDataService/FetchCustomerRateScheduleCollectionResponse")]
        System.IAsyncResult BeginFetchCustomerRateScheduleCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerRateScheduleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerRateSchedule", ReplyAction="http://tempuri.org/IDataService/FetchCustomerRateScheduleResponse")]
        System.IAsyncResult BeginFetchCustomerRateSchedule(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerRateSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateCustomerRateScheduleCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateCustomerRateScheduleCodeUniqueResponse")]
        System.IAsyncResult BeginValidateCustomerRateScheduleCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateCustomerRateScheduleCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCustomerRateSchedule", ReplyAction="http://tempuri.org/IDataService/SaveCustomerRateScheduleResponse")]
        System.IAsyncResult BeginSaveCustomerRateSchedule(Pelratia.AdvancedServices.Traffic.CustomerRateSchedule instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomerRateSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteRateSchedule", ReplyAction="http://tempuri.org/IDataService/DeleteRateScheduleResponse")]
        System.IAsyncResult BeginDeleteRateSchedule(Pelratia.AdvancedServices.Traffic.CustomerRateSchedule instance, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteRateSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerRateScheduleLimitCollection", ReplyAction="http://tempuri.org/IDataService/FetchCustomerRateScheduleLimitCollectionResponse")]
        System.IAsyncResult BeginFetchCustomerRateScheduleLimitCollection(long customerRateScheduleId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerRateScheduleLimitCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerRateScheduleLimit", ReplyAction="http://tempuri.org/IDataService/FetchCustomerRateScheduleLimitResponse")]
        System.IAsyncResult BeginFetchCustomerRateScheduleLimit(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerRateScheduleLimit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCustomerRateScheduleLimit", ReplyAction="http://tempuri.org/IDataService/SaveCustomerRateScheduleLimitResponse")]
        System.IAsyncResult BeginSaveCustomerRateScheduleLimit(Pelratia.AdvancedServices.Traffic.CustomerRateScheduleLimit instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomerRateScheduleLimit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerRateTableCollection", ReplyAction="http://tempuri.org/IDataService/FetchCustomerRateTableCollectionResponse")]
        System.IAsyncResult BeginFetchCustomerRateTableCollection(long customerRateScheduleId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerRateTableCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCustomerRateTable", ReplyAction="http://tempuri.org/IDataService/SaveCustomerRateTableResponse")]
        System.IAsyncResult BeginSaveCustomerRateTable(Pelratia.AdvancedServices.Traffic.CustomerRateTable instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomerRateTable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerRateTablesExtraCharges", ReplyAction="http://tempuri.org/IDataService/FetchCustomerRateTablesExtraChargesResponse")]
        System.IAsyncResult BeginFetchCustomerRateTablesExtraCharges(long customerRateTableId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerRateTablesExtraCharges(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCustomerRateTablesExtraCharge", ReplyAction="http://tempuri.org/IDataService/SaveCustomerRateTablesExtraChargeResponse")]
        System.IAsyncResult BeginSaveCustomerRateTablesExtraCharge(Pelratia.AdvancedServices.Traffic.CustomerRateTablesExtraCharge instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomerRateTablesExtraCharge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJob", ReplyAction="http://tempuri.org/IDataService/FetchJobResponse")]
        System.IAsyncResult BeginFetchJob(long jobId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJob", ReplyAction="http://tempuri.org/IDataService/SaveJobResponse")]
        System.IAsyncResult BeginSaveJob(Pelratia.AdvancedServices.Traffic.Job instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CancelJob", ReplyAction="http://tempuri.org/IDataService/CancelJobResponse")]
        System.IAsyncResult BeginCancelJob(Pelratia.AdvancedServices.Traffic.Job instance, System.AsyncCallback callback, object asyncState);
        
        string EndCancelJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPlannedResourceCollection", ReplyAction="http://tempuri.org/IDataService/FetchPlannedResourceCollectionResponse")]
        System.IAsyncResult BeginFetchPlannedResourceCollection(int companyId, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPlannedResourceCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLoadCollection", ReplyAction="http://tempuri.org/IDataService/FetchLoadCollectionResponse")]
        System.IAsyncResult BeginFetchLoadCollection(int companyId, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, long resourceId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLoadCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeliveryDiaryCountsForDay", ReplyAction="http://tempuri.org/IDataService/FetchDeliveryDiaryCountsForDayResponse")]
        System.IAsyncResult BeginFetchDeliveryDiaryCountsForDay(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryDiaryCountsForDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPlannedResource", ReplyAction="http://tempuri.org/IDataService/FetchPlannedResourceResponse")]
        System.IAsyncResult BeginFetchPlannedResource(int companyId, System.DateTime loadDate, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, long planningTypeId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPlannedResource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveStageProofDocumentCollection", ReplyAction="http://tempuri.org/IDataService/SaveStageProofDocumentCollectionResponse")]
        System.IAsyncResult BeginSaveStageProofDocumentCollection(string stageProofDocumentCollectionAsCompressedXml, System.AsyncCallback callback, object asyncState);
        
        void EndSaveStageProofDocumentCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMyBusiness", ReplyAction="http://tempuri.org/IDataService/FetchMyBusinessResponse")]
        System.IAsyncResult BeginFetchMyBusiness(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMyBusiness(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveMyBusiness", ReplyAction="http://tempuri.org/IDataService/SaveMyBusinessResponse")]
        System.IAsyncResult BeginSaveMyBusiness(Pelratia.AdvancedServices.TradeLedger.MyBusiness instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveMyBusiness(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLicense", ReplyAction="http://tempuri.org/IDataService/FetchLicenseResponse")]
        System.IAsyncResult BeginFetchLicense(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLicense(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLicense", ReplyAction="http://tempuri.org/IDataService/SaveLicenseResponse")]
        System.IAsyncResult BeginSaveLicense(Pelratia.AdvancedServices.Traffic.License instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLicense(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteLicense", ReplyAction="http://tempuri.org/IDataService/DeleteLicenseResponse")]
        System.IAsyncResult BeginDeleteLicense(Pelratia.AdvancedServices.Traffic.License instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLicense(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVATCodeCollection", ReplyAction="http://tempuri.org/IDataService/FetchVATCodeCollectionResponse")]
        System.IAsyncResult BeginFetchVATCodeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVATCodeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVATCode", ReplyAction="http://tempuri.org/IDataService/FetchVATCodeResponse")]
        System.IAsyncResult BeginFetchVATCode(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVATCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateVATCodeCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateVATCodeCodeUniqueResponse")]
        System.IAsyncResult BeginValidateVATCodeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateVATCodeCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveVATCode", ReplyAction="http://tempuri.org/IDataService/SaveVATCodeResponse")]
        System.IAsyncResult BeginSaveVATCode(Pelratia.AdvancedServices.TradeLedger.VATCode instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveVATCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteVATCode", ReplyAction="http://tempuri.org/IDataService/DeleteVATCodeResponse")]
        System.IAsyncResult BeginDeleteVATCode(Pelratia.AdvancedServices.TradeLedger.VATCode instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteVATCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCountryCollection", ReplyAction="http://tempuri.org/IDataService/FetchCountryCollectionResponse")]
        System.IAsyncResult BeginFetchCountryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCountryCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCountry", ReplyAction="http://tempuri.org/IDataService/FetchCountryResponse")]
        System.IAsyncResult BeginFetchCountry(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCountry(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateCountryCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateCountryCodeUniqueResponse")]
        System.IAsyncResult BeginValidateCountryCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateCountryCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCountry", ReplyAction="http://tempuri.org/IDataService/SaveCountryResponse")]
        System.IAsyncResult BeginSaveCountry(Pelratia.AdvancedServices.TradeLedger.Country instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCountry(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCountry", ReplyAction="http://tempuri.org/IDataService/DeleteCountryResponse")]
        System.IAsyncResult BeginDeleteCountry(Pelratia.AdvancedServices.TradeLedger.Country instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCountry(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCurrencyCollection", ReplyAction="http://tempuri.org/IDataService/FetchCurrencyCollectionResponse")]
        System.IAsyncResult BeginFetchCurrencyCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCurrencyCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCurrency", ReplyAction="http://tempuri.org/IDataService/FetchCurrencyResponse")]
        System.IAsyncResult BeginFetchCurrency(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCurrency(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateCurrencyCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateCurrencyCodeUniqueResponse")]
        System.IAsyncResult BeginValidateCurrencyCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateCurrencyCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateOnlyOneBaseCurrency", ReplyAction="http://tempuri.org/IDataService/ValidateOnlyOneBaseCurrencyResponse")]
        System.IAsyncResult BeginValidateOnlyOneBaseCurrency(int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateOnlyOneBaseCurrency(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCurrency", ReplyAction="http://tempuri.org/IDataService/SaveCurrencyResponse")]
        System.IAsyncResult BeginSaveCurrency(Pelratia.AdvancedServices.TradeLedger.Currency instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCurrency(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCurrency", ReplyAction="http://tempuri.org/IDataService/DeleteCurrencyResponse")]
        System.IAsyncResult BeginDeleteCurrency(Pelratia.AdvancedServices.TradeLedger.Currency instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCurrency(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAccountingPeriodCollection", ReplyAction="http://tempuri.org/IDataService/FetchAccountingPeriodCollectionResponse")]
        System.IAsyncResult BeginFetchAccountingPeriodCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAccountingPeriodCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchAccountingPeriod", ReplyAction="http://tempuri.org/IDataService/FetchAccountingPeriodResponse")]
        System.IAsyncResult BeginFetchAccountingPeriod(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAccountingPeriod(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveAccountingPeriod", ReplyAction="http://tempuri.org/IDataService/SaveAccountingPeriodResponse")]
        System.IAsyncResult BeginSaveAccountingPeriod(Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveAccountingPeriod(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteAccountingPeriod", ReplyAction="http://tempuri.org/IDataService/DeleteAccountingPeriodResponse")]
        System.IAsyncResult BeginDeleteAccountingPeriod(Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteAccountingPeriod(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateAccountingPeriodUnique", ReplyAction="http://tempuri.org/IDataService/ValidateAccountingPeriodUniqueResponse")]
        System.IAsyncResult BeginValidateAccountingPeriodUnique(int companyId, int ledger, int year, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateAccountingPeriodUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchInvoiceFrequencyCollection", ReplyAction="http://tempuri.org/IDataService/FetchInvoiceFrequencyCollectionResponse")]
        System.IAsyncResult BeginFetchInvoiceFrequencyCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchInvoiceFrequencyCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchInvoiceFrequency", ReplyAction="http://tempuri.org/IDataService/FetchInvoiceFrequencyResponse")]
        System.IAsyncResult BeginFetchInvoiceFrequency(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchInvoiceFrequency(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateInvoiceFrequencyCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateInvoiceFrequencyCodeUniqueResponse")]
        System.IAsyncResult BeginValidateInvoiceFrequencyCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateInvoiceFrequencyCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveInvoiceFrequency", ReplyAction="http://tempuri.org/IDataService/SaveInvoiceFrequencyResponse")]
        System.IAsyncResult BeginSaveInvoiceFrequency(Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveInvoiceFrequency(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteInvoiceFrequency", ReplyAction="http://tempuri.org/IDataService/DeleteInvoiceFrequencyResponse")]
        System.IAsyncResult BeginDeleteInvoiceFrequency(Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteInvoiceFrequency(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDocumentDesignCollection", ReplyAction="http://tempuri.org/IDataService/FetchDocumentDesignCollectionResponse")]
        System.IAsyncResult BeginFetchDocumentDesignCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDocumentDesignCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDocumentSettingsCollection", ReplyAction="http://tempuri.org/IDataService/FetchDocumentSettingsCollectionResponse")]
        System.IAsyncResult BeginFetchDocumentSettingsCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDocumentSettingsCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDocumentSettings", ReplyAction="http://tempuri.org/IDataService/FetchDocumentSettingsResponse")]
        System.IAsyncResult BeginFetchDocumentSettings(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDocumentSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateDocumentSettingTypeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateDocumentSettingTypeUniqueResponse")]
        System.IAsyncResult BeginValidateDocumentSettingTypeUnique(int type, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateDocumentSettingTypeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDocumentSettings", ReplyAction="http://tempuri.org/IDataService/SaveDocumentSettingsResponse")]
        System.IAsyncResult BeginSaveDocumentSettings(Pelratia.AdvancedServices.Traffic.DocumentSettings instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDocumentSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTermsAndConditionsCollection", ReplyAction="http://tempuri.org/IDataService/FetchTermsAndConditionsCollectionResponse")]
        System.IAsyncResult BeginFetchTermsAndConditionsCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTermsAndConditionsCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTermsAndConditions", ReplyAction="http://tempuri.org/IDataService/FetchTermsAndConditionsResponse")]
        System.IAsyncResult BeginFetchTermsAndConditions(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTermsAndConditions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateTermsAndConditionsCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateTermsAndConditionsCodeUniqueResponse")]
        System.IAsyncResult BeginValidateTermsAndConditionsCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateTermsAndConditionsCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTermsAndConditions", ReplyAction="http://tempuri.org/IDataService/SaveTermsAndConditionsResponse")]
        System.IAsyncResult BeginSaveTermsAndConditions(Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTermsAndConditions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTermsAndConditions", ReplyAction="http://tempuri.org/IDataService/DeleteTermsAndConditionsResponse")]
        System.IAsyncResult BeginDeleteTermsAndConditions(Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTermsAndConditions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerCollection", ReplyAction="http://tempuri.org/IDataService/FetchCustomerCollectionResponse")]
        System.IAsyncResult BeginFetchCustomerCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomer", ReplyAction="http://tempuri.org/IDataService/FetchCustomerResponse")]
        System.IAsyncResult BeginFetchCustomer(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateCustomerCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateCustomerCodeUniqueResponse")]
        System.IAsyncResult BeginValidateCustomerCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateCustomerCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveCustomer", ReplyAction="http://tempuri.org/IDataService/SaveCustomerResponse")]
        System.IAsyncResult BeginSaveCustomer(Pelratia.AdvancedServices.SalesLedger.Customer instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteCustomer", ReplyAction="http://tempuri.org/IDataService/DeleteCustomerResponse")]
        System.IAsyncResult BeginDeleteCustomer(Pelratia.AdvancedServices.SalesLedger.Customer instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchSupplierCollection", ReplyAction="http://tempuri.org/IDataService/FetchSupplierCollectionResponse")]
        System.IAsyncResult BeginFetchSupplierCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSupplierCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchSupplier", ReplyAction="http://tempuri.org/IDataService/FetchSupplierResponse")]
        System.IAsyncResult BeginFetchSupplier(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSupplier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateSupplierCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateSupplierCodeUniqueResponse")]
        System.IAsyncResult BeginValidateSupplierCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateSupplierCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveSupplier", ReplyAction="http://tempuri.org/IDataService/SaveSupplierResponse")]
        System.IAsyncResult BeginSaveSupplier(Pelratia.AdvancedServices.PurchaseLedger.Supplier instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSupplier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteSupplier", ReplyAction="http://tempuri.org/IDataService/DeleteSupplierResponse")]
        System.IAsyncResult BeginDeleteSupplier(Pelratia.AdvancedServices.PurchaseLedger.Supplier instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteSupplier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchSubcontractorCollection", ReplyAction="http://tempuri.org/IDataService/FetchSubcontractorCollectionResponse")]
        System.IAsyncResult BeginFetchSubcontractorCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSubcontractorCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchChargeUnitDescriptionCollection", ReplyAction="http://tempuri.org/IDataService/FetchChargeUnitDescriptionCollectionResponse")]
        System.IAsyncResult BeginFetchChargeUnitDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchChargeUnitDescriptionCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchChargeUnitDescription", ReplyAction="http://tempuri.org/IDataService/FetchChargeUnitDescriptionResponse")]
        System.IAsyncResult BeginFetchChargeUnitDescription(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchChargeUnitDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveChargeUnit", ReplyAction="http://tempuri.org/IDataService/SaveChargeUnitResponse")]
        System.IAsyncResult BeginSaveChargeUnit(Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveChargeUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteChargeUnit", ReplyAction="http://tempuri.org/IDataService/DeleteChargeUnitResponse")]
        System.IAsyncResult BeginDeleteChargeUnit(Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteChargeUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchConformanceCodeCollection", ReplyAction="http://tempuri.org/IDataService/FetchConformanceCodeCollectionResponse")]
        System.IAsyncResult BeginFetchConformanceCodeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceCodeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchConformanceCode", ReplyAction="http://tempuri.org/IDataService/FetchConformanceCodeResponse")]
        System.IAsyncResult BeginFetchConformanceCode(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateConformanceCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateConformanceCodeUniqueResponse")]
        System.IAsyncResult BeginValidateConformanceCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateConformanceCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveConformanceCode", ReplyAction="http://tempuri.org/IDataService/SaveConformanceCodeResponse")]
        System.IAsyncResult BeginSaveConformanceCode(Pelratia.AdvancedServices.Traffic.ConformanceCode instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveConformanceCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteConformanceCode", ReplyAction="http://tempuri.org/IDataService/DeleteConformanceCodeResponse")]
        System.IAsyncResult BeginDeleteConformanceCode(Pelratia.AdvancedServices.Traffic.ConformanceCode instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteConformanceCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeliveryTypeCollection", ReplyAction="http://tempuri.org/IDataService/FetchDeliveryTypeCollectionResponse")]
        System.IAsyncResult BeginFetchDeliveryTypeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryTypeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeliveryType", ReplyAction="http://tempuri.org/IDataService/FetchDeliveryTypeResponse")]
        System.IAsyncResult BeginFetchDeliveryType(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateDeliveryTypeCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateDeliveryTypeCodeUniqueResponse")]
        System.IAsyncResult BeginValidateDeliveryTypeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateDeliveryTypeCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDeliveryType", ReplyAction="http://tempuri.org/IDataService/SaveDeliveryTypeResponse")]
        System.IAsyncResult BeginSaveDeliveryType(Pelratia.AdvancedServices.Traffic.DeliveryType instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDeliveryType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDeliveryType", ReplyAction="http://tempuri.org/IDataService/DeleteDeliveryTypeResponse")]
        System.IAsyncResult BeginDeleteDeliveryType(Pelratia.AdvancedServices.Traffic.DeliveryType instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDeliveryType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDepotCollection", ReplyAction="http://tempuri.org/IDataService/FetchDepotCollectionResponse")]
        System.IAsyncResult BeginFetchDepotCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDepotCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDepot", ReplyAction="http://tempuri.org/IDataService/FetchDepotResponse")]
        System.IAsyncResult BeginFetchDepot(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateDepotCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateDepotCodeUniqueResponse")]
        System.IAsyncResult BeginValidateDepotCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateDepotCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDepot", ReplyAction="http://tempuri.org/IDataService/SaveDepotResponse")]
        System.IAsyncResult BeginSaveDepot(Pelratia.AdvancedServices.Traffic.Depot instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDepot", ReplyAction="http://tempuri.org/IDataService/DeleteDepotResponse")]
        System.IAsyncResult BeginDeleteDepot(Pelratia.AdvancedServices.Traffic.Depot instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGoodsDescriptionCollection", ReplyAction="http://tempuri.org/IDataService/FetchGoodsDescriptionCollectionResponse")]
        System.IAsyncResult BeginFetchGoodsDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGoodsDescriptionCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchGoodsDescription", ReplyAction="http://tempuri.org/IDataService/FetchGoodsDescriptionResponse")]
        System.IAsyncResult BeginFetchGoodsDescription(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGoodsDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLoadCategory", ReplyAction="http://tempuri.org/IDataService/SaveLoadCategoryResponse")]
        System.IAsyncResult BeginSaveLoadCategory(Pelratia.AdvancedServices.Traffic.LoadCategory instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLoadCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteLoadCategory", ReplyAction="http://tempuri.org/IDataService/DeleteLoadCategoryResponse")]
        System.IAsyncResult BeginDeleteLoadCategory(Pelratia.AdvancedServices.Traffic.LoadCategory instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLoadCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveGoodsDescription", ReplyAction="http://tempuri.org/IDataService/SaveGoodsDescriptionResponse")]
        System.IAsyncResult BeginSaveGoodsDescription(Pelratia.AdvancedServices.Traffic.GoodsDescription instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGoodsDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteGoodsDescription", ReplyAction="http://tempuri.org/IDataService/DeleteGoodsDescriptionResponse")]
        System.IAsyncResult BeginDeleteGoodsDescription(Pelratia.AdvancedServices.Traffic.GoodsDescription instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGoodsDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobTypeCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobTypeCollectionResponse")]
        System.IAsyncResult BeginFetchJobTypeCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobTypeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobType", ReplyAction="http://tempuri.org/IDataService/FetchJobTypeResponse")]
        System.IAsyncResult BeginFetchJobType(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateJobTypeCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateJobTypeCodeUniqueResponse")]
        System.IAsyncResult BeginValidateJobTypeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateJobTypeCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveJobType", ReplyAction="http://tempuri.org/IDataService/SaveJobTypeResponse")]
        System.IAsyncResult BeginSaveJobType(Pelratia.AdvancedServices.Traffic.JobType instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteJobType", ReplyAction="http://tempuri.org/IDataService/DeleteJobTypeResponse")]
        System.IAsyncResult BeginDeleteJobType(Pelratia.AdvancedServices.Traffic.JobType instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLoadCategoryCollection", ReplyAction="http://tempuri.org/IDataService/FetchLoadCategoryCollectionResponse")]
        System.IAsyncResult BeginFetchLoadCategoryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLoadCategoryCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLoadCategory", ReplyAction="http://tempuri.org/IDataService/FetchLoadCategoryResponse")]
        System.IAsyncResult BeginFetchLoadCategory(long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLoadCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateLoadCategoryeCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateLoadCategoryeCodeUniqueResponse")]
        System.IAsyncResult BeginValidateLoadCategoryeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateLoadCategoryeCodeUnique(System.IAsyncResult result);
        
    }
}
