namespace Pelratia.AdvancedServices.DataClient.JobDataServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.JobDataServiceReference.IJobDataService")]
    public interface IJobDataService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchInspectionsHubStartupInformation", ReplyAction="http://tempuri.org/IJobDataService/FetchInspectionsHubStartupInformationRespo" +
            "nse")]
        System.IAsyncResult BeginFetchInspectionsHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState);
        
        string EndFetchInspectionsHubStartupInformation(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchSubcontractorPartnerDetails", ReplyAction="http://tempuri.org/IJobDataService/FetchSubcontractorPartnerDetailsResponse")]
        System.IAsyncResult BeginFetchSubcontractorPartnerDetails(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState);

        string EndFetchSubcontractorPartnerDetails(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchHaulierPartnerDetails", ReplyAction="http://tempuri.org/IJobDataService/FetchHaulierPartnerDetailsResponse")]
        System.IAsyncResult BeginFetchHaulierPartnerDetails(int haulierCompanyId, System.AsyncCallback callback, object asyncState);

        string EndFetchHaulierPartnerDetails(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDailyAllocatedJobs", ReplyAction="http://tempuri.org/IJobDataService/FetchDailyAllocatedJobsResponse")]
        System.IAsyncResult BeginFetchDailyAllocatedJobs(long mobileUserId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);

        string EndFetchDailyAllocatedJobs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchAllocatedJob", ReplyAction="http://tempuri.org/IJobDataService/FetchAllocatedJobResponse")]
        System.IAsyncResult BeginFetchAllocatedJob(string jobGuid, System.AsyncCallback callback, object asyncState);

        string EndFetchAllocatedJob(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchAllocatedLoad", ReplyAction="http://tempuri.org/IJobDataService/FetchAllocatedLoadResponse")]
        System.IAsyncResult BeginFetchAllocatedLoad(int haulierCompanyId, long mobileUserId, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState);

        string EndFetchAllocatedLoad(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchMobileUserCollection", ReplyAction="http://tempuri.org/IJobDataService/FetchMobileUserCollectionResponse")]
        System.IAsyncResult BeginFetchMobileUserCollection(int companyId, System.AsyncCallback callback, object asyncState);

        string EndFetchMobileUserCollection(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchMobileUser", ReplyAction="http://tempuri.org/IJobDataService/FetchMobileUserResponse")]
        System.IAsyncResult BeginFetchMobileUser(long id, System.AsyncCallback callback, object asyncState);

        string EndFetchMobileUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/SaveMobileUser", ReplyAction="http://tempuri.org/IJobDataService/SaveMobileUserResponse")]
        System.IAsyncResult BeginSaveMobileUser(Pelratia.AdvancedServices.Settings.MobileUser mobileUser, System.AsyncCallback callback, object asyncState);

        string EndSaveMobileUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/DeleteMobileUser", ReplyAction="http://tempuri.org/IJobDataService/DeleteMobileUserResponse")]
        System.IAsyncResult BeginDeleteMobileUser(Pelratia.AdvancedServices.Settings.MobileUser mobileUser, System.AsyncCallback callback, object asyncState);

        void EndDeleteMobileUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchJobStatusesForSubcontractor", ReplyAction="http://tempuri.org/IJobDataService/FetchJobStatusesForSubcontractorResponse")]
        System.IAsyncResult BeginFetchJobStatusesForSubcontractor(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatusesForSubcontractor(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchNonConformanceForSubcontractor", ReplyAction="http://tempuri.org/IJobDataService/FetchNonConformanceForSubcontractorResponse")]
        System.IAsyncResult BeginFetchNonConformanceForSubcontractor(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNonConformanceForSubcontractor(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchSubcontractorDailyLoadCollection", ReplyAction="http://tempuri.org/IJobDataService/FetchSubcontractorDailyLoadCollectionRespon" +
            "se")]
        System.IAsyncResult BeginFetchSubcontractorDailyLoadCollection(int haulierCompanyId, int subcontractorCompanyId, System.DateTime day, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSubcontractorDailyLoadCollection(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchSubcontractorLoad", ReplyAction="http://tempuri.org/IJobDataService/FetchSubcontractorLoadResponse")]
        System.IAsyncResult BeginFetchSubcontractorLoad(int subcontractorCompanyId, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState);

        string EndFetchSubcontractorLoad(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchSubcontractorJobCollectionOnLoad", ReplyAction="http://tempuri.org/IJobDataService/FetchSubcontractorJobCollectionOnLoadResponse")]
        System.IAsyncResult BeginFetchSubcontractorJobCollectionOnLoad(int subcontractorCompanyId, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState);

        string EndFetchSubcontractorJobCollectionOnLoad(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchSubcontactorDailyCount", ReplyAction="http://tempuri.org/IJobDataService/FetchSubcontactorDailyCountResponse")]
        System.IAsyncResult BeginFetchSubcontactorDailyCount(int subcontractorCompanyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSubcontactorDailyCount(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchSubcontactorMobileUserDailyCount", ReplyAction="http://tempuri.org/IJobDataService/FetchSubcontactorMobileUserDailyCountRespon" +
            "se")]
        System.IAsyncResult BeginFetchSubcontactorMobileUserDailyCount(int subcontractorCompanyId, int mobileUserId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSubcontactorMobileUserDailyCount(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchAllocationDailySummaryCollection", ReplyAction="http://tempuri.org/IJobDataService/FetchAllocationDailySummaryCollectionRespo" +
            "nse")]
        System.IAsyncResult BeginFetchAllocationDailySummaryCollection(int subcontractorCompanyId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAllocationDailySummaryCollection(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDisplayMenuCollectionForSubcontractor", ReplyAction="http://tempuri.org/IJobDataService/FetchDisplayMenuCollectionForSubcontractorRes" +
            "ponse")]
        System.IAsyncResult BeginFetchDisplayMenuCollectionForSubcontractor(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDisplayMenuCollectionForSubcontractor(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/AllocateLoad", ReplyAction="http://tempuri.org/IJobDataService/AllocateLoadResponse")]
        System.IAsyncResult BeginAllocateLoad(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection, long operatorId, long allocatedUserId, System.AsyncCallback callback, object asyncState);
        
        string EndAllocateLoad(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/AllocateJobs", ReplyAction="http://tempuri.org/IJobDataService/AllocateJobsResponse")]
        System.IAsyncResult BeginAllocateJobs(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection, long operatorId, long allocatedUserId, System.AsyncCallback callback, object asyncState);
        
        string EndAllocateJobs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/DeAllocateLoad", ReplyAction="http://tempuri.org/IJobDataService/DeAllocateLoadResponse")]
        System.IAsyncResult BeginDeAllocateLoad(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection, long operatorId, System.AsyncCallback callback, object asyncState);
        
        string EndDeAllocateLoad(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/DeAllocateJobs", ReplyAction="http://tempuri.org/IJobDataService/DeAllocateJobsResponse")]
        System.IAsyncResult BeginDeAllocateJobs(System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection, long operatorId, System.AsyncCallback callback, object asyncState);
        
        string EndDeAllocateJobs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchJobStatusesForDriver", ReplyAction="http://tempuri.org/IJobDataService/FetchJobStatusesForDriverResponse")]
        System.IAsyncResult BeginFetchJobStatusesForDriver(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStatusesForDriver(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchNonConformanceForDriver", ReplyAction="http://tempuri.org/IJobDataService/FetchNonConformanceForDriverResponse")]
        System.IAsyncResult BeginFetchNonConformanceForDriver(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchNonConformanceForDriver(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchTrafficNonConformanceForDriver", ReplyAction="http://tempuri.org/IJobDataService/FetchTrafficNonConformanceForDriverResponse" +
            "")]
        System.IAsyncResult BeginFetchTrafficNonConformanceForDriver(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTrafficNonConformanceForDriver(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverDailyLoadCollection", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverDailyLoadCollectionResponse")]
        System.IAsyncResult BeginFetchDriverDailyLoadCollection(int companyId, string vehicleRegistration, System.DateTime day, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDailyLoadCollection(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverDailyLoadCollectionWithLoadExtras", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverDailyLoadCollectionWithLoadExtrasRespo" +
            "nse")]
        System.IAsyncResult BeginFetchDriverDailyLoadCollectionWithLoadExtras(int companyId, string vehicleRegistration, System.DateTime day, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDailyLoadCollectionWithLoadExtras(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverLoad", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverLoadResponse")]
        System.IAsyncResult BeginFetchDriverLoad(int companyId, string vehicleRegistration, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverLoad(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverLoadWithLoadExtras", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverLoadWithLoadExtrasResponse")]
        System.IAsyncResult BeginFetchDriverLoadWithLoadExtras(int companyId, string vehicleRegistration, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverLoadWithLoadExtras(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverMonthlyManifests", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverMonthlyManifestsResponse")]
        System.IAsyncResult BeginFetchDriverMonthlyManifests(int companyId, string vehicleRegistration, int monthNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverMonthlyManifests(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverMonthlyManifestsWithLoadExtras", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverMonthlyManifestsWithLoadExtrasResp" +
            "onse")]
        System.IAsyncResult BeginFetchDriverMonthlyManifestsWithLoadExtras(int companyId, string vehicleRegistration, int monthNumber, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverMonthlyManifestsWithLoadExtras(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverDateRangeManifests", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverDateRangeManifestsResponse")]
        System.IAsyncResult BeginFetchDriverDateRangeManifests(int companyId, string vehicleRegistration, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDateRangeManifests(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverDateRangeManifestsWithLoadExtras", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverDateRangeManifestsWithLoadExtras" +
            "Response")]
        System.IAsyncResult BeginFetchDriverDateRangeManifestsWithLoadExtras(int companyId, string vehicleRegistration, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDateRangeManifestsWithLoadExtras(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverDailyLoadCollectionByDriver", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverDailyLoadCollectionByDriverRespo" +
            "nse")]
        System.IAsyncResult BeginFetchDriverDailyLoadCollectionByDriver(int companyId, string driver, System.DateTime day, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDailyLoadCollectionByDriver(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverDailyLoadCollectionByDriverWithLoadExtras", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverDailyLoadCollectionByDriverWithLo" +
            "adExtrasResponse")]
        System.IAsyncResult BeginFetchDriverDailyLoadCollectionByDriverWithLoadExtras(int companyId, string driver, System.DateTime day, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDailyLoadCollectionByDriverWithLoadExtras(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverDateRangeManifestsByDriver", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverDateRangeManifestsByDriverResponse" +
            "")]
        System.IAsyncResult BeginFetchDriverDateRangeManifestsByDriver(int companyId, string driver, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDateRangeManifestsByDriver(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverDateRangeManifestsByDriverWithLoadExtras", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverDateRangeManifestsByDriverWithL" +
            "oadExtrasResponse")]
        System.IAsyncResult BeginFetchDriverDateRangeManifestsByDriverWithLoadExtras(int companyId, string driver, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverDateRangeManifestsByDriverWithLoadExtras(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverLoadByDriver", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverLoadByDriverResponse")]
        System.IAsyncResult BeginFetchDriverLoadByDriver(int companyId, string driver, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverLoadByDriver(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchDriverLoadByDriverWithLoadExtras", ReplyAction="http://tempuri.org/IJobDataService/FetchDriverLoadByDriverWithLoadExtrasRespo" +
            "nse")]
        System.IAsyncResult BeginFetchDriverLoadByDriverWithLoadExtras(int companyId, string driver, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDriverLoadByDriverWithLoadExtras(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchStatusChangeHistoryForStage", ReplyAction="http://tempuri.org/IJobDataService/FetchStatusChangeHistoryForStageResponse")]
        System.IAsyncResult BeginFetchStatusChangeHistoryForStage(string stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStatusChangeHistoryForStage(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchStageProgressHistoryCollection", ReplyAction="http://tempuri.org/IJobDataService/FetchStageProgressHistoryCollectionResponse" +
            "")]
        System.IAsyncResult BeginFetchStageProgressHistoryCollection(int companyId, string jobStageGuid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStageProgressHistoryCollection(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchSicCode", ReplyAction="http://tempuri.org/IJobDataService/FetchSicCodeResponse")]
        System.IAsyncResult BeginFetchSicCode(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchSicCode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchUsualPaymentType", ReplyAction="http://tempuri.org/IJobDataService/FetchUsualPaymentTypeResponse")]
        System.IAsyncResult BeginFetchUsualPaymentType(int companyId, System.AsyncCallback callback, object asyncState);
        
        int EndFetchUsualPaymentType(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchQuestionnaires", ReplyAction="http://tempuri.org/IJobDataService/FetchQuestionnairesResponse")]
        System.IAsyncResult BeginFetchQuestionnaires(Pelratia.AdvancedServices.Questionnaires.QuestionnairesSearchParameters parameters, System.AsyncCallback callback, object asyncState);
        
        string EndFetchQuestionnaires(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchCalendar", ReplyAction="http://tempuri.org/IJobDataService/FetchCalendarResponse")]
        System.IAsyncResult BeginFetchCalendar(int companyId, int year, int calendarEventType, long typeId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCalendar(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchCalendarEventsForMonth", ReplyAction="http://tempuri.org/IJobDataService/FetchCalendarEventsForMonthResponse")]
        System.IAsyncResult BeginFetchCalendarEventsForMonth(int companyId, int year, int month, int calendarEventType, long typeId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCalendarEventsForMonth(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchCalendarEvents", ReplyAction="http://tempuri.org/IJobDataService/FetchCalendarEventsResponse")]
        System.IAsyncResult BeginFetchCalendarEvents(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCalendarEvents(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchLocationsByCategory", ReplyAction="http://tempuri.org/IJobDataService/FetchLocationsByCategoryResponse")]
        System.IAsyncResult BeginFetchLocationsByCategory(int companyId, long categoryId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationsByCategory(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchGoodsDescriptions", ReplyAction="http://tempuri.org/IJobDataService/FetchGoodsDescriptionsResponse")]
        System.IAsyncResult BeginFetchGoodsDescriptions(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGoodsDescriptions(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchVatCodes", ReplyAction="http://tempuri.org/IJobDataService/FetchVatCodesResponse")]
        System.IAsyncResult BeginFetchVatCodes(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchVatCodes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/ResolveGoodsRate", ReplyAction="http://tempuri.org/IJobDataService/ResolveGoodsRateResponse")]
        System.IAsyncResult BeginResolveGoodsRate(int companyId, long customerId, long goodsDescriptionId, System.AsyncCallback callback, object asyncState);
        
        string EndResolveGoodsRate(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchTemperatureCollection", ReplyAction="http://tempuri.org/IJobDataService/FetchTemperatureCollectionResponse")]
        System.IAsyncResult BeginFetchTemperatureCollection(int companyId, long jobId, long stageId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTemperatureCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IJobDataService/FetchTemperatureCollectionByGuids", ReplyAction="http://tempuri.org/IJobDataService/FetchTemperatureCollectionByGuidsResponse")]
        System.IAsyncResult BeginFetchTemperatureCollectionByGuids(int companyId, string jobGuid, string stageGuid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTemperatureCollectionByGuids(System.IAsyncResult result);
    }
}
