#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataServ" +
        "ice")]
    public partial interface IDataService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchServerVersionNumber", ReplyAction="http://tempuri.org/IDataService/FetchServerVersionNumberResponse")]
        System.IAsyncResult BeginFetchServerVersionNumber(System.AsyncCallback callback, object asyncState);
        
        string EndFetchServerVersionNumber(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeliveryPalletStatisticCollection", ReplyAction="http://tempuri.org/IDataService/FetchDeliveryPalletStatisticCollectionResponse")]
        System.IAsyncResult BeginFetchDeliveryPalletStatisticCollection(System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryPalletStatisticCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCollectionPalletStatisticCollection", ReplyAction="http://tempuri.org/IDataService/FetchCollectionPalletStatisticCollectionResponse")]
        System.IAsyncResult BeginFetchCollectionPalletStatisticCollection(System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCollectionPalletStatisticCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeliveryTypeCollection", ReplyAction="http://tempuri.org/IDataService/FetchDeliveryTypeCollectionResponse")]
        System.IAsyncResult BeginFetchDeliveryTypeCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryTypeCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTrafficAreaCollection", ReplyAction="http://tempuri.org/IDataService/FetchTrafficAreaCollectionResponse")]
        System.IAsyncResult BeginFetchTrafficAreaCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficAreaCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDailySummaryByCustomerCollectionByDateRange" +
            "Depot", ReplyAction="http://tempuri.org/IDataService/FetchDailySummaryByCustomerCollectionByDateRange" +
            "DepotResponse")]
        System.IAsyncResult BeginFetchDailySummaryByCustomerCollectionByDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailySummaryByCustomerCollectionByDateRangeDepot(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchManpackCustomerCollection", ReplyAction="http://tempuri.org/IDataService/FetchManpackCustomerCollectionResponse")]
        System.IAsyncResult BeginFetchManpackCustomerCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchManpackCustomerCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchManpackDriverCollection", ReplyAction="http://tempuri.org/IDataService/FetchManpackDriverCollectionResponse")]
        System.IAsyncResult BeginFetchManpackDriverCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchManpackDriverCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchManpackVehicleCollection", ReplyAction="http://tempuri.org/IDataService/FetchManpackVehicleCollectionResponse")]
        System.IAsyncResult BeginFetchManpackVehicleCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchManpackVehicleCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStatusTypeCollection", ReplyAction="http://tempuri.org/IDataService/FetchStatusTypeCollectionResponse")]
        System.IAsyncResult BeginFetchStatusTypeCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusTypeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDepotCollection", ReplyAction="http://tempuri.org/IDataService/FetchDepotCollectionResponse")]
        System.IAsyncResult BeginFetchDepotCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchDepotCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchConformanceCodeCollection", ReplyAction="http://tempuri.org/IDataService/FetchConformanceCodeCollectionResponse")]
        System.IAsyncResult BeginFetchConformanceCodeCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchConformanceCodeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobTypeCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobTypeCollectionResponse")]
        System.IAsyncResult BeginFetchJobTypeCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobTypeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchWorkTypeCollection", ReplyAction="http://tempuri.org/IDataService/FetchWorkTypeCollectionResponse")]
        System.IAsyncResult BeginFetchWorkTypeCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchWorkTypeCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLoadCategoryCollection", ReplyAction="http://tempuri.org/IDataService/FetchLoadCategoryCollectionResponse")]
        System.IAsyncResult BeginFetchLoadCategoryCollection(System.AsyncCallback callback, object asyncState);
        
        string EndFetchLoadCategoryCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerDailyRevenueCollectionByCollectionD" +
            "ateRangeDepot", ReplyAction="http://tempuri.org/IDataService/FetchCustomerDailyRevenueCollectionByCollectionD" +
            "ateRangeDepotResponse")]
        System.IAsyncResult BeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(System.DateTime fromDate, System.DateTime toDate, int top, int worstOrBest, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerDailyRevenueCollectionByDeliveryDat" +
            "eRangeDepot", ReplyAction="http://tempuri.org/IDataService/FetchCustomerDailyRevenueCollectionByDeliveryDat" +
            "eRangeDepotResponse")]
        System.IAsyncResult BeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(System.DateTime fromDate, System.DateTime toDate, int top, int worstOrBest, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByAccountsD" +
            "ateRangeDepot", ReplyAction="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByAccountsD" +
            "ateRangeDepotResponse")]
        System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string selectedCustomers, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByTopDateRa" +
            "ngeDepot", ReplyAction="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByTopDateRa" +
            "ngeDepotResponse")]
        System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerAccountRevenueCollectionByTopDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByJobTypeDa" +
            "teRangeDepot", ReplyAction="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByJobTypeDa" +
            "teRangeDepotResponse")]
        System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string jobType, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByWorkTypeD" +
            "ateRangeDepot", ReplyAction="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByWorkTypeD" +
            "ateRangeDepotResponse")]
        System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string workType, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByDeliveryT" +
            "ypeDateRangeDepot", ReplyAction="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByDeliveryT" +
            "ypeDateRangeDepotResponse")]
        System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string deliveryType, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByJobDepotD" +
            "ateRange", ReplyAction="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByJobDepotD" +
            "ateRangeResponse")]
        System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByJobDepotDateRange(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string jobDepot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerAccountRevenueCollectionByJobDepotDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByDeliveryA" +
            "reaDateRangeDepot", ReplyAction="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByDeliveryA" +
            "reaDateRangeDepotResponse")]
        System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string deliveryArea, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByCollectio" +
            "nAreaDateRangeDepot", ReplyAction="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionByCollectio" +
            "nAreaDateRangeDepotResponse")]
        System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, int top, string collectionArea, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        System.String EndFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionExtended", ReplyAction="http://tempuri.org/IDataService/FetchCustomerAccountRevenueCollectionExtendedRes" +
            "ponse")]
        System.IAsyncResult BeginFetchCustomerAccountRevenueCollectionExtended(System.String selectedCustomers, System.AsyncCallback callback, object asyncState);
        
        System.String EndFetchCustomerAccountRevenueCollectionExtended(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobTypeRevenueCollectionByJobTypeDateRangeD" +
            "epot", ReplyAction="http://tempuri.org/IDataService/FetchJobTypeRevenueCollectionByJobTypeDateRangeD" +
            "epotResponse")]
        System.IAsyncResult BeginFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string jobTypes, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        System.String EndFetchJobTypeRevenueCollectionByJobTypeDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobTypeRevenueCollectionByAccountDateRangeD" +
            "epot", ReplyAction="http://tempuri.org/IDataService/FetchJobTypeRevenueCollectionByAccountDateRangeD" +
            "epotResponse")]
        System.IAsyncResult BeginFetchJobTypeRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        System.String EndFetchJobTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchWorkTypeRevenueCollectionByWorkTypeDateRang" +
            "eDepot", ReplyAction="http://tempuri.org/IDataService/FetchWorkTypeRevenueCollectionByWorkTypeDateRang" +
            "eDepotResponse")]
        System.IAsyncResult BeginFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string workTypes, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        System.String EndFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchWorkTypeRevenueCollectionByAccountDateRange" +
            "Depot", ReplyAction="http://tempuri.org/IDataService/FetchWorkTypeRevenueCollectionByAccountDateRange" +
            "DepotResponse")]
        System.IAsyncResult BeginFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        System.String EndFetchWorkTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeliveryTypeRevenueCollectionByDelTypeDateR" +
            "angeDepot", ReplyAction="http://tempuri.org/IDataService/FetchDeliveryTypeRevenueCollectionByDelTypeDateR" +
            "angeDepotResponse")]
        System.IAsyncResult BeginFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string delTypes, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeliveryTypeRevenueCollectionByAccountDateR" +
            "angeDepot", ReplyAction="http://tempuri.org/IDataService/FetchDeliveryTypeRevenueCollectionByAccountDateR" +
            "angeDepotResponse")]
        System.IAsyncResult BeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobDepotRevenueCollectionByDepotDateRange", ReplyAction="http://tempuri.org/IDataService/FetchJobDepotRevenueCollectionByDepotDateRangeRe" +
            "sponse")]
        System.IAsyncResult BeginFetchJobDepotRevenueCollectionByDepotDateRange(int searchType, System.DateTime fromDate, System.DateTime toDate, string depots, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDepotRevenueCollectionByDepotDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobDepotRevenueCollectionByAccountDateRange", ReplyAction="http://tempuri.org/IDataService/FetchJobDepotRevenueCollectionByAccountDateRange" +
            "Response")]
        System.IAsyncResult BeginFetchJobDepotRevenueCollectionByAccountDateRange(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDepotRevenueCollectionByAccountDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeliveryAreaRevenueCollectionByAreaDateRang" +
            "eDepot", ReplyAction="http://tempuri.org/IDataService/FetchDeliveryAreaRevenueCollectionByAreaDateRang" +
            "eDepotResponse")]
        System.IAsyncResult BeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string areas, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeliveryAreaRevenueCollectionByAccountDateR" +
            "angeDepot", ReplyAction="http://tempuri.org/IDataService/FetchDeliveryAreaRevenueCollectionByAccountDateR" +
            "angeDepotResponse")]
        System.IAsyncResult BeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCollectionAreaRevenueCollectionByAreaDateRa" +
            "ngeDepot", ReplyAction="http://tempuri.org/IDataService/FetchCollectionAreaRevenueCollectionByAreaDateRa" +
            "ngeDepotResponse")]
        System.IAsyncResult BeginFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string areas, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCollectionAreaRevenueCollectionByAreaDateRangeDepot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCollectionAreaRevenueCollectionByAccountDat" +
            "eRangeDepot", ReplyAction="http://tempuri.org/IDataService/FetchCollectionAreaRevenueCollectionByAccountDat" +
            "eRangeDepotResponse")]
        System.IAsyncResult BeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string account, string depot, bool includeZeroValueJobs, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchCollectionAreaRevenueCollectionByAccountDateRangeDepot(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobNotConformedCollectionByConformanceDateR" +
            "angeDepot", ReplyAction="http://tempuri.org/IDataService/FetchJobNotConformedCollectionByConformanceDateR" +
            "angeDepotResponse")]
        System.IAsyncResult BeginFetchJobNotConformedCollectionByConformanceDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string conformance, string depot, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobNotConformedCollectionByConformanceDateRangeDepot(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobDetailsCollectionByJobNumberDepot", ReplyAction="http://tempuri.org/IDataService/FetchJobDetailsCollectionByJobNumberDepotRespons" +
            "e")]
        System.IAsyncResult BeginFetchJobDetailsCollectionByJobNumberDepot(string jobNumbers, string depot, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDetailsCollectionByJobNumberDepot(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDeliveryStageDetails", ReplyAction="http://tempuri.org/IDataService/FetchDeliveryStageDetailsResponse")]
        System.IAsyncResult BeginFetchDeliveryStageDetails(int searchType, System.DateTime fromDate, System.DateTime toDate, string customers, string drivers, string depot, string statusType, bool includeZeroValueJobs, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDeliveryStageDetails(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPodReturnCollection", ReplyAction="http://tempuri.org/IDataService/FetchPodReturnCollectionResponse")]
        System.IAsyncResult BeginFetchPodReturnCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string drivers, string depot, bool includeZeroValueJobs, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchPodReturnCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchEmptyMilageCollection", ReplyAction="http://tempuri.org/IDataService/FetchEmptyMilageCollectionResponse")]
        System.IAsyncResult BeginFetchEmptyMilageCollection(System.DateTime fromDate, System.DateTime toDate, string depot, string loadCategories, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchEmptyMilageCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLoadFillCollection", ReplyAction="http://tempuri.org/IDataService/FetchLoadFillCollectionResponse")]
        System.IAsyncResult BeginFetchLoadFillCollection(System.DateTime fromDate, System.DateTime toDate, string depot, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchLoadFillCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTurnAroundTimeCollection", ReplyAction="http://tempuri.org/IDataService/FetchTurnAroundTimeCollectionResponse")]
        System.IAsyncResult BeginFetchTurnAroundTimeCollection(System.DateTime fromDate, System.DateTime toDate, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchTurnAroundTimeCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriverRevenueDistanceCollection", ReplyAction="http://tempuri.org/IDataService/FetchDriverRevenueDistanceCollectionResponse")]
        System.IAsyncResult BeginFetchDriverRevenueDistanceCollection(System.DateTime fromDate, System.DateTime toDate, int sourceType, string selectedSourceItems, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverRevenueDistanceCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLoadsThroughLocationCollection", ReplyAction="http://tempuri.org/IDataService/FetchLoadsThroughLocationCollectionResponse")]
        System.IAsyncResult BeginFetchLoadsThroughLocationCollection(System.DateTime fromDate, System.DateTime toDate, string activityBasedPlanningStartAddress, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLoadsThroughLocationCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLoadRevenueByDepotCollection", ReplyAction="http://tempuri.org/IDataService/FetchLoadRevenueByDepotCollectionResponse")]
        System.IAsyncResult BeginFetchLoadRevenueByDepotCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLoadRevenueByDepotCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobConfirmedCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobConfirmedCollectionResponse")]
        System.IAsyncResult BeginFetchJobConfirmedCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobConfirmedCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobConformanceByCustomerCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobConformanceByCustomerCollectionResponse")]
        System.IAsyncResult BeginFetchJobConformanceByCustomerCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string customers, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobConformanceByCustomerCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchVehicleStageRevenueCollection", ReplyAction="http://tempuri.org/IDataService/FetchVehicleStageRevenueCollectionResponse")]
        System.IAsyncResult BeginFetchVehicleStageRevenueCollection(System.DateTime fromDate, System.DateTime toDate, string vehicles, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVehicleStageRevenueCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchSubcontractorStageNoCostCollection", ReplyAction="http://tempuri.org/IDataService/FetchSubcontractorStageNoCostCollectionResponse")]
        System.IAsyncResult BeginFetchSubcontractorStageNoCostCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSubcontractorStageNoCostCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchJobsWithNoRevenueCollection", ReplyAction="http://tempuri.org/IDataService/FetchJobsWithNoRevenueCollectionResponse")]
        System.IAsyncResult BeginFetchJobsWithNoRevenueCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobsWithNoRevenueCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchCancelledJobCollection", ReplyAction="http://tempuri.org/IDataService/FetchCancelledJobCollectionResponse")]
        System.IAsyncResult BeginFetchCancelledJobCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCancelledJobCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchZenberioJobFillCollection", ReplyAction="http://tempuri.org/IDataService/FetchZenberioJobFillCollectionResponse")]
        System.IAsyncResult BeginFetchZenberioJobFillCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, System.AsyncCallback callback, object asyncState);
        
        string EndFetchZenberioJobFillCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchShortTermLeadJobCollection", ReplyAction="http://tempuri.org/IDataService/FetchShortTermLeadJobCollectionResponse")]
        System.IAsyncResult BeginFetchShortTermLeadJobCollection(System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, System.AsyncCallback callback, object asyncState);
        
        string EndFetchShortTermLeadJobCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchMelbebexJobRevenuePerTonCollection", ReplyAction="http://tempuri.org/IDataService/FetchMelbebexJobRevenuePerTonCollectionResponse")]
        System.IAsyncResult BeginFetchMelbebexJobRevenuePerTonCollection(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, string customers, string jobTypes, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMelbebexJobRevenuePerTonCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDriverShiftCalendarCollection", ReplyAction="http://tempuri.org/IDataService/FetchDriverShiftCalendarCollectionResponse")]
        System.IAsyncResult BeginFetchDriverShiftCalendarCollection(System.DateTime fromDate, System.DateTime toDate, string drivers, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverShiftCalendarCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchUnutilisedItemCollection", ReplyAction="http://tempuri.org/IDataService/FetchUnutilisedItemCollectionResponse")]
        System.IAsyncResult BeginFetchUnutilisedItemCollection(System.DateTime fromDate, System.DateTime toDate, string depot, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnutilisedItemCollection(System.IAsyncResult result);
        
    }
}
