using System;
using System.Diagnostics;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference.IDataService {

        private BeginOperationDelegate onBeginFetchServerVersionNumberDelegate;

        private EndOperationDelegate onEndFetchServerVersionNumberDelegate;

        private System.Threading.SendOrPostCallback onFetchServerVersionNumberCompletedDelegate;

        private BeginOperationDelegate onBeginFetchDeliveryPalletStatisticCollectionDelegate;

        private EndOperationDelegate onEndFetchDeliveryPalletStatisticCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchDeliveryPalletStatisticCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCollectionPalletStatisticCollectionDelegate;

        private EndOperationDelegate onEndFetchCollectionPalletStatisticCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchCollectionPalletStatisticCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchDeliveryTypeCollectionDelegate;

        private EndOperationDelegate onEndFetchDeliveryTypeCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchDeliveryTypeCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchTrafficAreaCollectionDelegate;

        private EndOperationDelegate onEndFetchTrafficAreaCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchTrafficAreaCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchDailySummaryByCustomerCollectionByDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchDailySummaryByCustomerCollectionByDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchDailySummaryByCustomerCollectionByDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchManpackCustomerCollectionDelegate;

        private EndOperationDelegate onEndFetchManpackCustomerCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchManpackCustomerCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchManpackDriverCollectionDelegate;

        private EndOperationDelegate onEndFetchManpackDriverCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchManpackDriverCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchManpackVehicleCollectionDelegate;

        private EndOperationDelegate onEndFetchManpackVehicleCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchManpackVehicleCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchStatusTypeCollectionDelegate;

        private EndOperationDelegate onEndFetchStatusTypeCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchStatusTypeCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchDepotCollectionDelegate;

        private EndOperationDelegate onEndFetchDepotCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchDepotCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchConformanceCodeCollectionDelegate;

        private EndOperationDelegate onEndFetchConformanceCodeCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchConformanceCodeCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchJobTypeCollectionDelegate;

        private EndOperationDelegate onEndFetchJobTypeCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchJobTypeCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchWorkTypeCollectionDelegate;

        private EndOperationDelegate onEndFetchWorkTypeCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchWorkTypeCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchLoadCategoryCollectionDelegate;

        private EndOperationDelegate onEndFetchLoadCategoryCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchLoadCategoryCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCustomerAccountRevenueCollectionByTopDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchCustomerAccountRevenueCollectionByTopDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerAccountRevenueCollectionByTopDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCustomerAccountRevenueCollectionByJobDepotDateRangeDelegate;

        private EndOperationDelegate onEndFetchCustomerAccountRevenueCollectionByJobDepotDateRangeDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerAccountRevenueCollectionByJobDepotDateRangeCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCustomerAccountRevenueCollectionExtendedDelegate;

        private EndOperationDelegate onEndFetchCustomerAccountRevenueCollectionExtendedDelegate;

        private System.Threading.SendOrPostCallback onFetchCustomerAccountRevenueCollectionExtendedCompletedDelegate;

        private BeginOperationDelegate onBeginFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchJobTypeRevenueCollectionByJobTypeDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchJobTypeRevenueCollectionByAccountDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchJobTypeRevenueCollectionByAccountDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchJobTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchWorkTypeRevenueCollectionByAccountDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchWorkTypeRevenueCollectionByAccountDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchJobDepotRevenueCollectionByDepotDateRangeDelegate;

        private EndOperationDelegate onEndFetchJobDepotRevenueCollectionByDepotDateRangeDelegate;

        private System.Threading.SendOrPostCallback onFetchJobDepotRevenueCollectionByDepotDateRangeCompletedDelegate;

        private BeginOperationDelegate onBeginFetchJobDepotRevenueCollectionByAccountDateRangeDelegate;

        private EndOperationDelegate onEndFetchJobDepotRevenueCollectionByAccountDateRangeDelegate;

        private System.Threading.SendOrPostCallback onFetchJobDepotRevenueCollectionByAccountDateRangeCompletedDelegate;

        private BeginOperationDelegate onBeginFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchCollectionAreaRevenueCollectionByAreaDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchCollectionAreaRevenueCollectionByAccountDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchJobNotConformedCollectionByConformanceDateRangeDepotDelegate;

        private EndOperationDelegate onEndFetchJobNotConformedCollectionByConformanceDateRangeDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchJobNotConformedCollectionByConformanceDateRangeDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchJobDetailsCollectionByJobNumberDepotDelegate;

        private EndOperationDelegate onEndFetchJobDetailsCollectionByJobNumberDepotDelegate;

        private System.Threading.SendOrPostCallback onFetchJobDetailsCollectionByJobNumberDepotCompletedDelegate;

        private BeginOperationDelegate onBeginFetchDeliveryStageDetailsDelegate;

        private EndOperationDelegate onEndFetchDeliveryStageDetailsDelegate;

        private System.Threading.SendOrPostCallback onFetchDeliveryStageDetailsCompletedDelegate;

        private BeginOperationDelegate onBeginFetchPodReturnCollectionDelegate;

        private EndOperationDelegate onEndFetchPodReturnCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchPodReturnCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchEmptyMilageCollectionDelegate;

        private EndOperationDelegate onEndFetchEmptyMilageCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchEmptyMilageCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchLoadFillCollectionDelegate;

        private EndOperationDelegate onEndFetchLoadFillCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchLoadFillCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchTurnAroundTimeCollectionDelegate;

        private EndOperationDelegate onEndFetchTurnAroundTimeCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchTurnAroundTimeCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchDriverRevenueDistanceCollectionDelegate;

        private EndOperationDelegate onEndFetchDriverRevenueDistanceCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchDriverRevenueDistanceCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchLoadsThroughLocationCollectionDelegate;

        private EndOperationDelegate onEndFetchLoadsThroughLocationCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchLoadsThroughLocationCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchLoadRevenueByDepotCollectionDelegate;

        private EndOperationDelegate onEndFetchLoadRevenueByDepotCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchLoadRevenueByDepotCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchJobConfirmedCollectionDelegate;

        private EndOperationDelegate onEndFetchJobConfirmedCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchJobConfirmedCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchJobConformanceByCustomerCollectionDelegate;

        private EndOperationDelegate onEndFetchJobConformanceByCustomerCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchJobConformanceByCustomerCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchVehicleStageRevenueCollectionDelegate;

        private EndOperationDelegate onEndFetchVehicleStageRevenueCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchVehicleStageRevenueCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchSubcontractorStageNoCostCollectionDelegate;

        private EndOperationDelegate onEndFetchSubcontractorStageNoCostCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchSubcontractorStageNoCostCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchJobsWithNoRevenueCollectionDelegate;

        private EndOperationDelegate onEndFetchJobsWithNoRevenueCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchJobsWithNoRevenueCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchCancelledJobCollectionDelegate;

        private EndOperationDelegate onEndFetchCancelledJobCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchCancelledJobCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchZenberioJobFillCollectionDelegate;

        private EndOperationDelegate onEndFetchZenberioJobFillCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchZenberioJobFillCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchShortTermLeadJobCollectionDelegate;

        private EndOperationDelegate onEndFetchShortTermLeadJobCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchShortTermLeadJobCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchMelbebexJobRevenuePerTonCollectionDelegate;

        private EndOperationDelegate onEndFetchMelbebexJobRevenuePerTonCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchMelbebexJobRevenuePerTonCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchDriverShiftCalendarCollectionDelegate;

        private EndOperationDelegate onEndFetchDriverShiftCalendarCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchDriverShiftCalendarCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginFetchUnutilisedItemCollectionDelegate;

        private EndOperationDelegate onEndFetchUnutilisedItemCollectionDelegate;

        private System.Threading.SendOrPostCallback onFetchUnutilisedItemCollectionCompletedDelegate;

        private BeginOperationDelegate onBeginOpenDelegate;

        private EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private BeginOperationDelegate onBeginCloseDelegate;

        private EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataServiceClient"/> class.
        /// </summary>
        public DataServiceClient() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataServiceClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public DataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Gets or sets the <see cref="CookieContainer"/>
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                var cookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((cookieContainerManager != null)) {
                    return cookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                var cookieContainerManager = InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((cookieContainerManager != null)) {
                    cookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<FetchServerVersionNumberCompletedEventArgs> FetchServerVersionNumberCompleted;

        public event System.EventHandler<FetchDeliveryPalletStatisticCollectionCompletedEventArgs> FetchDeliveryPalletStatisticCollectionCompleted;

        public event System.EventHandler<FetchCollectionPalletStatisticCollectionCompletedEventArgs> FetchCollectionPalletStatisticCollectionCompleted;

        public event System.EventHandler<FetchDeliveryTypeCollectionCompletedEventArgs> FetchDeliveryTypeCollectionCompleted;

        public event System.EventHandler<FetchTrafficAreaCollectionCompletedEventArgs> FetchTrafficAreaCollectionCompleted;

        public event System.EventHandler<FetchDailySummaryByCustomerCollectionByDateRangeDepotCompletedEventArgs> FetchDailySummaryByCustomerCollectionByDateRangeDepotCompleted;

        public event System.EventHandler<FetchManpackCustomerCollectionCompletedEventArgs> FetchManpackCustomerCollectionCompleted;

        public event System.EventHandler<FetchManpackDriverCollectionCompletedEventArgs> FetchManpackDriverCollectionCompleted;

        public event System.EventHandler<FetchManpackVehicleCollectionCompletedEventArgs> FetchManpackVehicleCollectionCompleted;

        public event System.EventHandler<FetchStatusTypeCollectionCompletedEventArgs> FetchStatusTypeCollectionCompleted;

        public event System.EventHandler<FetchDepotCollectionCompletedEventArgs> FetchDepotCollectionCompleted;

        public event System.EventHandler<FetchConformanceCodeCollectionCompletedEventArgs> FetchConformanceCodeCollectionCompleted;

        public event System.EventHandler<FetchJobTypeCollectionCompletedEventArgs> FetchJobTypeCollectionCompleted;

        public event System.EventHandler<FetchWorkTypeCollectionCompletedEventArgs> FetchWorkTypeCollectionCompleted;

        public event System.EventHandler<FetchLoadCategoryCollectionCompletedEventArgs> FetchLoadCategoryCollectionCompleted;

        public event System.EventHandler<FetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotCompletedEventArgs> FetchCustomerDailyRevenueCollectionByCollectionDateRangeDepotCompleted;

        public event System.EventHandler<FetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotCompletedEventArgs> FetchCustomerDailyRevenueCollectionByDeliveryDateRangeDepotCompleted;

        public event System.EventHandler<FetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotCompletedEventArgs> FetchCustomerAccountRevenueCollectionByAccountsDateRangeDepotCompleted;

        public event System.EventHandler<FetchCustomerAccountRevenueCollectionByTopDateRangeDepotCompletedEventArgs> FetchCustomerAccountRevenueCollectionByTopDateRangeDepotCompleted;

        public event System.EventHandler<FetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotCompletedEventArgs> FetchCustomerAccountRevenueCollectionByJobTypeDateRangeDepotCompleted;

        public event System.EventHandler<FetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotCompletedEventArgs> FetchCustomerAccountRevenueCollectionByWorkTypeDateRangeDepotCompleted;

        public event System.EventHandler<FetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotCompletedEventArgs> FetchCustomerAccountRevenueCollectionByDeliveryTypeDateRangeDepotCompleted;

        public event System.EventHandler<FetchCustomerAccountRevenueCollectionByJobDepotDateRangeCompletedEventArgs> FetchCustomerAccountRevenueCollectionByJobDepotDateRangeCompleted;

        public event System.EventHandler<FetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotCompletedEventArgs> FetchCustomerAccountRevenueCollectionByDeliveryAreaDateRangeDepotCompleted;

        public event System.EventHandler<FetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotCompletedEventArgs> FetchCustomerAccountRevenueCollectionByCollectionAreaDateRangeDepotCompleted;

        public event System.EventHandler<FetchCustomerAccountRevenueCollectionExtendedCompletedEventArgs> FetchCustomerAccountRevenueCollectionExtendedCompleted;
    }
}
