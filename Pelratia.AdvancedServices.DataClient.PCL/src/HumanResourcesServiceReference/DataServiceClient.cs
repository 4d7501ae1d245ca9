namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchExpenseDescriptionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchExpenseDescriptionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchExpenseDescriptionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchExpenseDescriptionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchExpenseDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchExpenseDescriptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveExpenseDescriptionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveExpenseDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveExpenseDescriptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteExpenseDescriptionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteExpenseDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteExpenseDescriptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLeaveDescriptionCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLeaveDescriptionCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLeaveDescriptionCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLeaveDescriptionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLeaveDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLeaveDescriptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLeaveDescriptionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLeaveDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLeaveDescriptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteLeaveDescriptionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteLeaveDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLeaveDescriptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateStaffCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateStaffCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateStaffCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateStaffEmailUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateStaffEmailUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateStaffEmailUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveStaffDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveStaffDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStaffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteStaffDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteStaffDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteStaffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginAddStaffLeaveAllowanceForRangeOfStaffDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndAddStaffLeaveAllowanceForRangeOfStaffDelegate;
        
        private System.Threading.SendOrPostCallback onAddStaffLeaveAllowanceForRangeOfStaffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCountLicencesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCountLicencesDelegate;
        
        private System.Threading.SendOrPostCallback onCountLicencesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginPushStaffToStaffDevicesDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndPushStaffToStaffDevicesDelegate;
        
        private System.Threading.SendOrPostCallback onPushStaffToStaffDevicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimesheetActivityCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimesheetActivityCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimesheetActivityCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimesheetActivityDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimesheetActivityDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimesheetActivityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTimesheetActivityDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTimesheetActivityDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTimesheetActivityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTimesheetActivityDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTimesheetActivityDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTimesheetActivityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimesheetActivityGroupCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimesheetActivityGroupCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimesheetActivityGroupCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimesheetActivityGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimesheetActivityGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimesheetActivityGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTimesheetActivityGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTimesheetActivityGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTimesheetActivityGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTimesheetActivityGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTimesheetActivityGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTimesheetActivityGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffCategoryCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffCategoryCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffCategoryCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginValidateStaffCategoryCodeUniqueDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndValidateStaffCategoryCodeUniqueDelegate;
        
        private System.Threading.SendOrPostCallback onValidateStaffCategoryCodeUniqueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveStaffCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveStaffCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStaffCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteStaffCategoryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteStaffCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteStaffCategoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLeaveRequestCollectionForDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLeaveRequestCollectionForDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLeaveRequestCollectionForDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLeaveRequestCollectionForStaffOnDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLeaveRequestCollectionForStaffOnDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLeaveRequestCollectionForStaffOnDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLeaveRequestDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLeaveRequestDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLeaveRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLeaveRequestAcceptanceSummaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLeaveRequestAcceptanceSummaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLeaveRequestAcceptanceSummaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLeaveRequestDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLeaveRequestDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLeaveRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveLeaveRequestStatusDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveLeaveRequestStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLeaveRequestStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteLeaveRequestDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteLeaveRequestDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLeaveRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffLeaveAllowanceCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffLeaveAllowanceCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffLeaveAllowanceCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffLeaveSummaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffLeaveSummaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffLeaveSummaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchLeaveRequestAcceptanceSummaryByLeaveRequestDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchLeaveRequestAcceptanceSummaryByLeaveRequestDelegate;
        
        private System.Threading.SendOrPostCallback onFetchLeaveRequestAcceptanceSummaryByLeaveRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHolidayCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHolidayCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHolidayCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHolidayDaysForLeaveRequestDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHolidayDaysForLeaveRequestDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHolidayDaysForLeaveRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchHolidayDaysForLeaveRequestByDaysDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchHolidayDaysForLeaveRequestByDaysDelegate;
        
        private System.Threading.SendOrPostCallback onFetchHolidayDaysForLeaveRequestByDaysCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchExpenseClaimCollectionForDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchExpenseClaimCollectionForDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchExpenseClaimCollectionForDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchExpenseClaimCollectionForStaffOnDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchExpenseClaimCollectionForStaffOnDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchExpenseClaimCollectionForStaffOnDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchExpenseClaimDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchExpenseClaimDelegate;
        
        private System.Threading.SendOrPostCallback onFetchExpenseClaimCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveExpenseClaimDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveExpenseClaimDelegate;
        
        private System.Threading.SendOrPostCallback onSaveExpenseClaimCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveExpenseClaimStatusDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveExpenseClaimStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSaveExpenseClaimStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteExpenseClaimDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteExpenseClaimDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteExpenseClaimCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchExpenseTotalForDayForStaffDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchExpenseTotalForDayForStaffDelegate;
        
        private System.Threading.SendOrPostCallback onFetchExpenseTotalForDayForStaffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchExpenseClaimAcceptanceSummaryDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchExpenseClaimAcceptanceSummaryDelegate;
        
        private System.Threading.SendOrPostCallback onFetchExpenseClaimAcceptanceSummaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffTimeSheetsForShiftDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffTimeSheetsForShiftDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffTimeSheetsForShiftCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffTimeSheetsForDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffTimeSheetsForDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffTimeSheetsForDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffTimeSheetsForStaffShiftDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffTimeSheetsForStaffShiftDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffTimeSheetsForStaffShiftCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffTimeSheetsForStaffDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffTimeSheetsForStaffDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffTimeSheetsForStaffDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchTimesheetShiftRecordDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchTimesheetShiftRecordDelegate;
        
        private System.Threading.SendOrPostCallback onFetchTimesheetShiftRecordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffActivitiesForDayDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffActivitiesForDayDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffActivitiesForDayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTimesheetShiftRecordDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTimesheetShiftRecordDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTimesheetShiftRecordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveTimesheetShiftRecordStatusDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveTimesheetShiftRecordStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTimesheetShiftRecordStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteTimesheetShiftRecordDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteTimesheetShiftRecordDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTimesheetShiftRecordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveRangeOfTimesheetShiftRecordStatusDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveRangeOfTimesheetShiftRecordStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRangeOfTimesheetShiftRecordStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchStaffTimesheetForDayDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchStaffTimesheetForDayDelegate;
        
        private System.Threading.SendOrPostCallback onFetchStaffTimesheetForDayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDocumentsForCompanyDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDocumentsForCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDocumentsForCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDocumentsForCompanyDateRangeDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDocumentsForCompanyDateRangeDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDocumentsForCompanyDateRangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDocumentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDocumentDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDocumentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDocumentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDocumentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDocumentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDocumentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDocumentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDocumentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginPublishDocumentCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndPublishDocumentCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onPublishDocumentCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDocumentGroupAllocationDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDocumentGroupAllocationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDocumentGroupAllocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPublishedDocumentRecipientCollectionForDocumentDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPublishedDocumentRecipientCollectionForDocumentDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPublishedDocumentRecipientCollectionForDocumentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPublishedDocumentRecipientCollectionForStaffDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPublishedDocumentRecipientCollectionForStaffDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPublishedDocumentRecipientCollectionForStaffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchPublishedDocumentRecipientDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchPublishedDocumentRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onFetchPublishedDocumentRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSavePublishedDocumentRecipientDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSavePublishedDocumentRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onSavePublishedDocumentRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeletePublishedDocumentRecipientDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeletePublishedDocumentRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePublishedDocumentRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginPublishedDocumentRecipientChangeRequestDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndPublishedDocumentRecipientChangeRequestDelegate;
        
        private System.Threading.SendOrPostCallback onPublishedDocumentRecipientChangeRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDocumentGroupCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDocumentGroupCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDocumentGroupCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDocumentGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDocumentGroupDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDocumentGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginSaveDocumentGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndSaveDocumentGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDocumentGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginDeleteDocumentGroupDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndDeleteDocumentGroupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDocumentGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginFetchDocumentsForStaffDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndFetchDocumentsForStaffDelegate;
        
        private System.Threading.SendOrPostCallback onFetchDocumentsForStaffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public DataServiceClient() {
        }
        
        public DataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
    }
}
