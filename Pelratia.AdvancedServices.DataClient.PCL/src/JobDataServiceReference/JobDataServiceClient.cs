namespace Pelratia.AdvancedServices.DataClient.JobDataServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class JobDataServiceClient : System.ServiceModel.ClientBase<IJobDataService>, IJobDataService {
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchInspectionsHubStartupInformationDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchInspectionsHubStartupInformationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInspectionsHubStartupInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchSubcontractorPartnerDetailsDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchSubcontractorPartnerDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSubcontractorPartnerDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchHaulierPartnerDetailsDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchHaulierPartnerDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHaulierPartnerDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDailyAllocatedJobsDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDailyAllocatedJobsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDailyAllocatedJobsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchAllocatedJobDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchAllocatedJobDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAllocatedJobCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchAllocatedLoadDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchAllocatedLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAllocatedLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchMobileUserCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchMobileUserCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMobileUserCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchMobileUserDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchMobileUserDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMobileUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginSaveMobileUserDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndSaveMobileUserDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMobileUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginDeleteMobileUserDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndDeleteMobileUserDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMobileUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchJobStatusesForSubcontractorDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchJobStatusesForSubcontractorDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusesForSubcontractorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchNonConformanceForSubcontractorDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchNonConformanceForSubcontractorDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNonConformanceForSubcontractorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchSubcontractorDailyLoadCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchSubcontractorDailyLoadCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSubcontractorDailyLoadCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchSubcontractorLoadDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchSubcontractorLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSubcontractorLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchSubcontractorJobCollectionOnLoadDelegate;

        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchSubcontractorJobCollectionOnLoadDelegate;

        private System.Threading.SendOrPostCallback onFetchSubcontractorJobCollectionOnLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchSubcontactorDailyCountDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchSubcontactorDailyCountDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSubcontactorDailyCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchSubcontactorMobileUserDailyCountDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchSubcontactorMobileUserDailyCountDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSubcontactorMobileUserDailyCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchAllocationDailySummaryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchAllocationDailySummaryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAllocationDailySummaryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDisplayMenuCollectionForSubcontractorDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDisplayMenuCollectionForSubcontractorDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDisplayMenuCollectionForSubcontractorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginAllocateLoadDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndAllocateLoadDelegate;
        
        private System.Threading.SendOrPostCallback onAllocateLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginAllocateJobsDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndAllocateJobsDelegate;
        
        private System.Threading.SendOrPostCallback onAllocateJobsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginDeAllocateLoadDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndDeAllocateLoadDelegate;
        
        private System.Threading.SendOrPostCallback onDeAllocateLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginDeAllocateJobsDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndDeAllocateJobsDelegate;
        
        private System.Threading.SendOrPostCallback onDeAllocateJobsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchJobStatusesForDriverDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchJobStatusesForDriverDelegate;
        
        private System.Threading.SendOrPostCallback onFetchJobStatusesForDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchNonConformanceForDriverDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchNonConformanceForDriverDelegate;
        
        private System.Threading.SendOrPostCallback onFetchNonConformanceForDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchTrafficNonConformanceForDriverDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchTrafficNonConformanceForDriverDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTrafficNonConformanceForDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverDailyLoadCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverDailyLoadCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDailyLoadCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverDailyLoadCollectionWithLoadExtrasDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverDailyLoadCollectionWithLoadExtrasDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDailyLoadCollectionWithLoadExtrasCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverLoadDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverLoadDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverLoadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverLoadWithLoadExtrasDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverLoadWithLoadExtrasDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverLoadWithLoadExtrasCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverMonthlyManifestsDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverMonthlyManifestsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverMonthlyManifestsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverMonthlyManifestsWithLoadExtrasDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverMonthlyManifestsWithLoadExtrasDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverMonthlyManifestsWithLoadExtrasCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverDateRangeManifestsDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverDateRangeManifestsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDateRangeManifestsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverDateRangeManifestsWithLoadExtrasDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverDateRangeManifestsWithLoadExtrasDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDateRangeManifestsWithLoadExtrasCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverDailyLoadCollectionByDriverDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverDailyLoadCollectionByDriverDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDailyLoadCollectionByDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverDailyLoadCollectionByDriverWithLoadExtrasDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverDailyLoadCollectionByDriverWithLoadExtrasDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverDateRangeManifestsByDriverDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverDateRangeManifestsByDriverDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDateRangeManifestsByDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverDateRangeManifestsByDriverWithLoadExtrasDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverDateRangeManifestsByDriverWithLoadExtrasDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverDateRangeManifestsByDriverWithLoadExtrasCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverLoadByDriverDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverLoadByDriverDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverLoadByDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchDriverLoadByDriverWithLoadExtrasDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchDriverLoadByDriverWithLoadExtrasDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDriverLoadByDriverWithLoadExtrasCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchStatusChangeHistoryForStageDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchStatusChangeHistoryForStageDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStatusChangeHistoryForStageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchStageProgressHistoryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchStageProgressHistoryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStageProgressHistoryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchSicCodeDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchSicCodeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchSicCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchUsualPaymentTypeDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchUsualPaymentTypeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUsualPaymentTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchQuestionnairesDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchQuestionnairesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchQuestionnairesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchCalendarDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchCalendarDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCalendarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchCalendarEventsForMonthDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchCalendarEventsForMonthDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCalendarEventsForMonthCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchCalendarEventsDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchCalendarEventsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCalendarEventsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchLocationsByCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchLocationsByCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLocationsByCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchGoodsDescriptionsDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchGoodsDescriptionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchGoodsDescriptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchVatCodesDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchVatCodesDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVatCodesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginResolveGoodsRateDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndResolveGoodsRateDelegate;
        
        private System.Threading.SendOrPostCallback onResolveGoodsRateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchTemperatureCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchTemperatureCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTemperatureCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginFetchTemperatureCollectionByGuidsDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndFetchTemperatureCollectionByGuidsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTemperatureCollectionByGuidsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IJobDataService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public JobDataServiceClient() {
        }
        
        public JobDataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FetchInspectionsHubStartupInformationCompletedEventArgs> FetchInspectionsHubStartupInformationCompleted;
        
        public event System.EventHandler<FetchSubcontractorPartnerDetailsCompletedEventArgs> FetchSubcontractorPartnerDetailsCompleted;
        
        public event System.EventHandler<FetchHaulierPartnerDetailsCompletedEventArgs> FetchHaulierPartnerDetailsCompleted;
        
        public event System.EventHandler<FetchDailyAllocatedJobsCompletedEventArgs> FetchDailyAllocatedJobsCompleted;
        
        public event System.EventHandler<FetchAllocatedJobCompletedEventArgs> FetchAllocatedJobCompleted;
        
        public event System.EventHandler<FetchAllocatedLoadCompletedEventArgs> FetchAllocatedLoadCompleted;
        
        public event System.EventHandler<FetchMobileUserCollectionCompletedEventArgs> FetchMobileUserCollectionCompleted;
        
        public event System.EventHandler<FetchMobileUserCompletedEventArgs> FetchMobileUserCompleted;
        
        public event System.EventHandler<SaveMobileUserCompletedEventArgs> SaveMobileUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteMobileUserCompleted;
        
        public event System.EventHandler<FetchJobStatusesForSubcontractorCompletedEventArgs> FetchJobStatusesForSubcontractorCompleted;
        
        public event System.EventHandler<FetchNonConformanceForSubcontractorCompletedEventArgs> FetchNonConformanceForSubcontractorCompleted;
        
        public event System.EventHandler<FetchSubcontractorDailyLoadCollectionCompletedEventArgs> FetchSubcontractorDailyLoadCollectionCompleted;
        
        public event System.EventHandler<FetchSubcontractorLoadCompletedEventArgs> FetchSubcontractorLoadCompleted;

        public event System.EventHandler<FetchSubcontractorJobCollectionOnLoadCompletedEventArgs> FetchSubcontractorJobCollectionOnLoadCompleted;

        public event System.EventHandler<FetchSubcontactorDailyCountCompletedEventArgs> FetchSubcontactorDailyCountCompleted;
        
        public event System.EventHandler<FetchSubcontactorMobileUserDailyCountCompletedEventArgs> FetchSubcontactorMobileUserDailyCountCompleted;
        
        public event System.EventHandler<FetchAllocationDailySummaryCollectionCompletedEventArgs> FetchAllocationDailySummaryCollectionCompleted;
        
        public event System.EventHandler<FetchDisplayMenuCollectionForSubcontractorCompletedEventArgs> FetchDisplayMenuCollectionForSubcontractorCompleted;
        
        public event System.EventHandler<AllocateLoadCompletedEventArgs> AllocateLoadCompleted;
        
        public event System.EventHandler<AllocateJobsCompletedEventArgs> AllocateJobsCompleted;
        
        public event System.EventHandler<DeAllocateLoadCompletedEventArgs> DeAllocateLoadCompleted;
        
        public event System.EventHandler<DeAllocateJobsCompletedEventArgs> DeAllocateJobsCompleted;
        
        public event System.EventHandler<FetchJobStatusesForDriverCompletedEventArgs> FetchJobStatusesForDriverCompleted;
        
        public event System.EventHandler<FetchNonConformanceForDriverCompletedEventArgs> FetchNonConformanceForDriverCompleted;
        
        public event System.EventHandler<FetchTrafficNonConformanceForDriverCompletedEventArgs> FetchTrafficNonConformanceForDriverCompleted;
        
        public event System.EventHandler<FetchDriverDailyLoadCollectionCompletedEventArgs> FetchDriverDailyLoadCollectionCompleted;
        
        public event System.EventHandler<FetchDriverDailyLoadCollectionWithLoadExtrasCompletedEventArgs> FetchDriverDailyLoadCollectionWithLoadExtrasCompleted;
        
        public event System.EventHandler<FetchDriverLoadCompletedEventArgs> FetchDriverLoadCompleted;
        
        public event System.EventHandler<FetchDriverLoadWithLoadExtrasCompletedEventArgs> FetchDriverLoadWithLoadExtrasCompleted;
        
        public event System.EventHandler<FetchDriverMonthlyManifestsCompletedEventArgs> FetchDriverMonthlyManifestsCompleted;
        
        public event System.EventHandler<FetchDriverMonthlyManifestsWithLoadExtrasCompletedEventArgs> FetchDriverMonthlyManifestsWithLoadExtrasCompleted;
        
        public event System.EventHandler<FetchDriverDateRangeManifestsCompletedEventArgs> FetchDriverDateRangeManifestsCompleted;
        
        public event System.EventHandler<FetchDriverDateRangeManifestsWithLoadExtrasCompletedEventArgs> FetchDriverDateRangeManifestsWithLoadExtrasCompleted;
        
        public event System.EventHandler<FetchDriverDailyLoadCollectionByDriverCompletedEventArgs> FetchDriverDailyLoadCollectionByDriverCompleted;
        
        public event System.EventHandler<FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompletedEventArgs> FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted;
        
        public event System.EventHandler<FetchDriverDateRangeManifestsByDriverCompletedEventArgs> FetchDriverDateRangeManifestsByDriverCompleted;
        
        public event System.EventHandler<FetchDriverDateRangeManifestsByDriverWithLoadExtrasCompletedEventArgs> FetchDriverDateRangeManifestsByDriverWithLoadExtrasCompleted;
        
        public event System.EventHandler<FetchDriverLoadByDriverCompletedEventArgs> FetchDriverLoadByDriverCompleted;
        
        public event System.EventHandler<FetchDriverLoadByDriverWithLoadExtrasCompletedEventArgs> FetchDriverLoadByDriverWithLoadExtrasCompleted;
        
        public event System.EventHandler<FetchStatusChangeHistoryForStageCompletedEventArgs> FetchStatusChangeHistoryForStageCompleted;
        
        public event System.EventHandler<FetchStageProgressHistoryCollectionCompletedEventArgs> FetchStageProgressHistoryCollectionCompleted;
        
        public event System.EventHandler<FetchSicCodeCompletedEventArgs> FetchSicCodeCompleted;

        public event System.EventHandler<FetchUsualPaymentTypeCompletedEventArgs> FetchUsualPaymentTypeCompleted;

        public event System.EventHandler<FetchQuestionnairesCompletedEventArgs> FetchQuestionnairesCompleted;

        public event System.EventHandler<FetchCalendarCompletedEventArgs> FetchCalendarCompleted;
        
        public event System.EventHandler<FetchCalendarEventsForMonthCompletedEventArgs> FetchCalendarEventsForMonthCompleted;
        
        public event System.EventHandler<FetchCalendarEventsCompletedEventArgs> FetchCalendarEventsCompleted;
        
        public event System.EventHandler<FetchLocationsByCategoryCompletedEventArgs> FetchLocationsByCategoryCompleted;
        
        public event System.EventHandler<FetchGoodsDescriptionsCompletedEventArgs> FetchGoodsDescriptionsCompleted;
        
        public event System.EventHandler<FetchVatCodesCompletedEventArgs> FetchVatCodesCompleted;
        
        public event System.EventHandler<ResolveGoodsRateCompletedEventArgs> ResolveGoodsRateCompleted;
        
        public event System.EventHandler<FetchTemperatureCollectionCompletedEventArgs> FetchTemperatureCollectionCompleted;
        
        public event System.EventHandler<FetchTemperatureCollectionByGuidsCompletedEventArgs> FetchTemperatureCollectionByGuidsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchInspectionsHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchInspectionsHubStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchInspectionsHubStartupInformation(System.IAsyncResult result) {
            return base.Channel.EndFetchInspectionsHubStartupInformation(result);
        }
        
        private System.IAsyncResult OnBeginFetchInspectionsHubStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string regionCode = ((string)(inValues[2]));
            return ((IJobDataService)(this)).BeginFetchInspectionsHubStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        private object[] OnEndFetchInspectionsHubStartupInformation(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchInspectionsHubStartupInformation(result);
            return new object[] {
                    retVal};
        }
    }
}
