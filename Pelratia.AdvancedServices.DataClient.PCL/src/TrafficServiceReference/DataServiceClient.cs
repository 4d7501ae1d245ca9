namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchWorkTypeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchWorkTypeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWorkTypeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchWorkTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchWorkTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchWorkTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateWorkTypeCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateWorkTypeCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateWorkTypeCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveWorkTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveWorkTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveWorkTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteWorkTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteWorkTypeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteWorkTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRevenueHeadingCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRevenueHeadingCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRevenueHeadingCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRevenueHeadingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRevenueHeadingDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRevenueHeadingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateRevenueHeadingUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateRevenueHeadingUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateRevenueHeadingUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveRevenueHeadingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveRevenueHeadingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRevenueHeadingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteRevenueHeadingDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteRevenueHeadingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRevenueHeadingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRevenueAnalysisCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRevenueAnalysisCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRevenueAnalysisCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRevenueAnalysisDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRevenueAnalysisDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRevenueAnalysisCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateRevenueAnalysisCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateRevenueAnalysisCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateRevenueAnalysisCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveRevenueAnalysisDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveRevenueAnalysisDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRevenueAnalysisCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteRevenueAnalysisDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteRevenueAnalysisDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRevenueAnalysisCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHazardousGoodsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHazardousGoodsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHazardousGoodsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHazardousGoodsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHazardousGoodsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHazardousGoodsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveHazardousGoodsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveHazardousGoodsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveHazardousGoodsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteHazardousGoodsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteHazardousGoodsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHazardousGoodsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleCategoryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleCategoryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCategoryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVehicleCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVehicleCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateVehicleCategoryCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateVehicleCategoryCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateVehicleCategoryCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveVehicleCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveVehicleCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVehicleCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteVehicleCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteVehicleCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteVehicleCategoryCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCalendarEventCollectionDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCalendarEventCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchCalendarEventCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCalendarEventDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCalendarEventDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCalendarEventCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCalendarEventDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCalendarEventDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCalendarEventCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCalendarEventDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCalendarEventDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCalendarEventCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCalendarDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCalendarDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCalendarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCalendarDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCalendarDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCalendarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCalendarDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCalendarDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCalendarCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerSurchargeCollectionDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerSurchargeCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerSurchargeCollectionCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerSurchargeDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerSurchargeDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerSurchargeCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateCustomerSurchargeCodeUniqueDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateCustomerSurchargeCodeUniqueDelegate;

        private System.Threading.SendOrPostCallback onValidateCustomerSurchargeCodeUniqueCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCustomerSurchargeDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCustomerSurchargeDelegate;

        private System.Threading.SendOrPostCallback onSaveCustomerSurchargeCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCustomerSurchargeDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCustomerSurchargeDelegate;

        private System.Threading.SendOrPostCallback onDeleteCustomerSurchargeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPalletNetworkCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPalletNetworkCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPalletNetworkCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPalletNetworkDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPalletNetworkDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPalletNetworkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidatePalletNetworkCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidatePalletNetworkCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidatePalletNetworkCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePalletNetworkDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePalletNetworkDelegate;
        
        private System.Threading.SendOrPostCallback onSavePalletNetworkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePalletNetworkDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePalletNetworkDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePalletNetworkCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrafficPadDesignCollectionDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrafficPadDesignCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchTrafficPadDesignCollectionCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrafficPadDesignDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrafficPadDesignDelegate;

        private System.Threading.SendOrPostCallback onFetchTrafficPadDesignCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTrafficPadDesignDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTrafficPadDesignDelegate;

        private System.Threading.SendOrPostCallback onSaveTrafficPadDesignCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTrafficPadDesignDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTrafficPadDesignDelegate;

        private System.Threading.SendOrPostCallback onDeleteTrafficPadDesignCompletedDelegate; 
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTrafficPadDesignCollectionFillForUserDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTrafficPadDesignCollectionFillForUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrafficPadDesignCollectionFillForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveUpliftDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveUpliftDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUpliftCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRateGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRateGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRateGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRateGroupCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRateGroupCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRateGroupCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveRateGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveRateGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRateGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteRateGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteRateGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRateGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRateGroupZonesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRateGroupZonesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRateGroupZonesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveRateGroupZoneDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveRateGroupZoneDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRateGroupZoneCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchRateGroupZonePostcodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchRateGroupZonePostcodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchRateGroupZonePostcodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveRateGroupZonePostcodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveRateGroupZonePostcodeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRateGroupZonePostcodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerRateScheduleCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerRateScheduleCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerRateScheduleCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerRateScheduleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerRateScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerRateScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateCustomerRateScheduleCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateCustomerRateScheduleCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateCustomerRateScheduleCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCustomerRateScheduleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCustomerRateScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomerRateScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteRateScheduleDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteRateScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRateScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerRateScheduleLimitCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerRateScheduleLimitCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerRateScheduleLimitCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerRateScheduleLimitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerRateScheduleLimitDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerRateScheduleLimitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCustomerRateScheduleLimitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCustomerRateScheduleLimitDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomerRateScheduleLimitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerRateTableCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerRateTableCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerRateTableCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCustomerRateTableDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCustomerRateTableDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomerRateTableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerRateTablesExtraChargesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerRateTablesExtraChargesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerRateTablesExtraChargesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCustomerRateTablesExtraChargeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCustomerRateTablesExtraChargeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomerRateTablesExtraChargeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCancelJobDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCancelJobDelegate;

        private System.Threading.SendOrPostCallback onCancelJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPlannedResourceCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPlannedResourceCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPlannedResourceCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLoadCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLoadCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLoadCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDeliveryDiaryCountsForDayDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDeliveryDiaryCountsForDayDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDeliveryDiaryCountsForDayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPlannedResourceDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPlannedResourceDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPlannedResourceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveStageProofDocumentCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveStageProofDocumentCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStageProofDocumentCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchMyBusinessDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchMyBusinessDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMyBusinessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveMyBusinessDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveMyBusinessDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMyBusinessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLicenseDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLicenseDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLicenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLicenseDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLicenseDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLicenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteLicenseDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteLicenseDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLicenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVATCodeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVATCodeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVATCodeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchVATCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchVATCodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVATCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateVATCodeCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateVATCodeCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateVATCodeCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveVATCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveVATCodeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVATCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteVATCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteVATCodeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteVATCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCountryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCountryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCountryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCountryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCountryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCountryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateCountryCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateCountryCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateCountryCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCountryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCountryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCountryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCountryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCountryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCountryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCurrencyCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCurrencyCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCurrencyCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCurrencyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCurrencyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCurrencyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateCurrencyCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateCurrencyCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateCurrencyCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateOnlyOneBaseCurrencyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateOnlyOneBaseCurrencyDelegate;
        
        private System.Threading.SendOrPostCallback onValidateOnlyOneBaseCurrencyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCurrencyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCurrencyDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCurrencyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCurrencyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCurrencyDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCurrencyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAccountingPeriodCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAccountingPeriodCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAccountingPeriodCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchAccountingPeriodDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchAccountingPeriodDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAccountingPeriodCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveAccountingPeriodDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveAccountingPeriodDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAccountingPeriodCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteAccountingPeriodDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteAccountingPeriodDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAccountingPeriodCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateAccountingPeriodUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateAccountingPeriodUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateAccountingPeriodUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchInvoiceFrequencyCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchInvoiceFrequencyCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInvoiceFrequencyCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchInvoiceFrequencyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchInvoiceFrequencyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInvoiceFrequencyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateInvoiceFrequencyCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateInvoiceFrequencyCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateInvoiceFrequencyCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveInvoiceFrequencyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveInvoiceFrequencyDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvoiceFrequencyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteInvoiceFrequencyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteInvoiceFrequencyDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInvoiceFrequencyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDocumentDesignCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDocumentDesignCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDocumentDesignCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDocumentSettingsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDocumentSettingsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDocumentSettingsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDocumentSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDocumentSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDocumentSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateDocumentSettingTypeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateDocumentSettingTypeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateDocumentSettingTypeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDocumentSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDocumentSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDocumentSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTermsAndConditionsCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTermsAndConditionsCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTermsAndConditionsCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTermsAndConditionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTermsAndConditionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTermsAndConditionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateTermsAndConditionsCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateTermsAndConditionsCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateTermsAndConditionsCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTermsAndConditionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTermsAndConditionsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTermsAndConditionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTermsAndConditionsDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTermsAndConditionsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTermsAndConditionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchCustomerDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchCustomerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCustomerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateCustomerCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateCustomerCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateCustomerCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveCustomerDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveCustomerDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteCustomerDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteCustomerDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCustomerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchSupplierCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchSupplierCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSupplierCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchSupplierDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchSupplierDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSupplierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateSupplierCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateSupplierCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateSupplierCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveSupplierDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveSupplierDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSupplierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteSupplierDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteSupplierDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSupplierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchSubcontractorCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchSubcontractorCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchSubcontractorCollectionCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchChargeUnitDescriptionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchChargeUnitDescriptionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchChargeUnitDescriptionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchChargeUnitDescriptionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchChargeUnitDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchChargeUnitDescriptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveChargeUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveChargeUnitDelegate;
        
        private System.Threading.SendOrPostCallback onSaveChargeUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteChargeUnitDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteChargeUnitDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteChargeUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchConformanceCodeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchConformanceCodeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceCodeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchConformanceCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchConformanceCodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchConformanceCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateConformanceCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateConformanceCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateConformanceCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveConformanceCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveConformanceCodeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveConformanceCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteConformanceCodeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteConformanceCodeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteConformanceCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDeliveryTypeCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDeliveryTypeCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDeliveryTypeCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDeliveryTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDeliveryTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDeliveryTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateDeliveryTypeCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateDeliveryTypeCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateDeliveryTypeCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDeliveryTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDeliveryTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDeliveryTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDeliveryTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDeliveryTypeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDeliveryTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDepotCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDepotCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchDepotCollectionCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDepotDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDepotDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDepotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateDepotCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateDepotCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateDepotCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDepotDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDepotDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDepotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDepotDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDepotDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDepotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGoodsDescriptionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGoodsDescriptionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGoodsDescriptionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchGoodsDescriptionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchGoodsDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGoodsDescriptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveGoodsDescriptionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveGoodsDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGoodsDescriptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteGoodsDescriptionDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteGoodsDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGoodsDescriptionCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobTypeCollectionDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobTypeCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchJobTypeCollectionCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchJobTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchJobTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateJobTypeCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateJobTypeCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateJobTypeCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveJobTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveJobTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteJobTypeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteJobTypeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteJobTypeCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLoadCategoryCollectionDelegate;

        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLoadCategoryCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchLoadCategoryCollectionCompletedDelegate;

        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLoadCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLoadCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLoadCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateLoadCategoryeCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateLoadCategoryeCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateLoadCategoryeCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLoadCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLoadCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLoadCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteLoadCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteLoadCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLoadCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    }
}
