#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService")]
    public partial interface IDataService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchExpenseDescriptionCollection", ReplyAction="http://tempuri.org/IDataService/FetchExpenseDescriptionCollectionResponse")]
        System.IAsyncResult BeginFetchExpenseDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchExpenseDescriptionCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchExpenseDescription", ReplyAction="http://tempuri.org/IDataService/FetchExpenseDescriptionResponse")]
        System.IAsyncResult BeginFetchExpenseDescription(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchExpenseDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveExpenseDescription", ReplyAction="http://tempuri.org/IDataService/SaveExpenseDescriptionResponse")]
        System.IAsyncResult BeginSaveExpenseDescription(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveExpenseDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteExpenseDescription", ReplyAction="http://tempuri.org/IDataService/DeleteExpenseDescriptionResponse")]
        System.IAsyncResult BeginDeleteExpenseDescription(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteExpenseDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLeaveDescriptionCollection", ReplyAction="http://tempuri.org/IDataService/FetchLeaveDescriptionCollectionResponse")]
        System.IAsyncResult BeginFetchLeaveDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLeaveDescriptionCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLeaveDescription", ReplyAction="http://tempuri.org/IDataService/FetchLeaveDescriptionResponse")]
        System.IAsyncResult BeginFetchLeaveDescription(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLeaveDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLeaveDescription", ReplyAction="http://tempuri.org/IDataService/SaveLeaveDescriptionResponse")]
        System.IAsyncResult BeginSaveLeaveDescription(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveDescription instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLeaveDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteLeaveDescription", ReplyAction="http://tempuri.org/IDataService/DeleteLeaveDescriptionResponse")]
        System.IAsyncResult BeginDeleteLeaveDescription(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveDescription instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLeaveDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaffCollection", ReplyAction="http://tempuri.org/IDataService/FetchStaffCollectionResponse")]
        System.IAsyncResult BeginFetchStaffCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaff", ReplyAction="http://tempuri.org/IDataService/FetchStaffResponse")]
        System.IAsyncResult BeginFetchStaff(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateStaffCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateStaffCodeUniqueResponse")]
        System.IAsyncResult BeginValidateStaffCodeUnique(int companyId, long id, string code, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateStaffCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateStaffEmailUnique", ReplyAction="http://tempuri.org/IDataService/ValidateStaffEmailUniqueResponse")]
        System.IAsyncResult BeginValidateStaffEmailUnique(int companyId, long id, string emailAddress, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateStaffEmailUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveStaff", ReplyAction="http://tempuri.org/IDataService/SaveStaffResponse")]
        System.IAsyncResult BeginSaveStaff(int companyId, Pelratia.AdvancedServices.HumanResources.Staff instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveStaff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteStaff", ReplyAction="http://tempuri.org/IDataService/DeleteStaffResponse")]
        System.IAsyncResult BeginDeleteStaff(int companyId, Pelratia.AdvancedServices.HumanResources.Staff instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStaff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/AddStaffLeaveAllowanceForRangeOfStaff", ReplyAction="http://tempuri.org/IDataService/AddStaffLeaveAllowanceForRangeOfStaffResponse")]
        System.IAsyncResult BeginAddStaffLeaveAllowanceForRangeOfStaff(int companyId, System.Collections.ObjectModel.ObservableCollection<long> staffIdCollection, Pelratia.AdvancedServices.HumanResources.StaffLeaveAllowance staffLeaveAllowance, System.AsyncCallback callback, object asyncState);
        
        string EndAddStaffLeaveAllowanceForRangeOfStaff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CountLicences", ReplyAction="http://tempuri.org/IDataService/CountLicencesResponse")]
        System.IAsyncResult BeginCountLicences(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndCountLicences(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/PushStaffToStaffDevices", ReplyAction="http://tempuri.org/IDataService/PushStaffToStaffDevicesResponse")]
        System.IAsyncResult BeginPushStaffToStaffDevices(int companyId, Pelratia.AdvancedServices.HumanResources.Staff staff, System.AsyncCallback callback, object asyncState);
        
        void EndPushStaffToStaffDevices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimesheetActivityCollection", ReplyAction="http://tempuri.org/IDataService/FetchTimesheetActivityCollectionResponse")]
        System.IAsyncResult BeginFetchTimesheetActivityCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimesheetActivityCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimesheetActivity", ReplyAction="http://tempuri.org/IDataService/FetchTimesheetActivityResponse")]
        System.IAsyncResult BeginFetchTimesheetActivity(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimesheetActivity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTimesheetActivity", ReplyAction="http://tempuri.org/IDataService/SaveTimesheetActivityResponse")]
        System.IAsyncResult BeginSaveTimesheetActivity(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTimesheetActivity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTimesheetActivity", ReplyAction="http://tempuri.org/IDataService/DeleteTimesheetActivityResponse")]
        System.IAsyncResult BeginDeleteTimesheetActivity(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTimesheetActivity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimesheetActivityGroupCollection", ReplyAction="http://tempuri.org/IDataService/FetchTimesheetActivityGroupCollectionResponse")]
        System.IAsyncResult BeginFetchTimesheetActivityGroupCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimesheetActivityGroupCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimesheetActivityGroup", ReplyAction="http://tempuri.org/IDataService/FetchTimesheetActivityGroupResponse")]
        System.IAsyncResult BeginFetchTimesheetActivityGroup(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimesheetActivityGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTimesheetActivityGroup", ReplyAction="http://tempuri.org/IDataService/SaveTimesheetActivityGroupResponse")]
        System.IAsyncResult BeginSaveTimesheetActivityGroup(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTimesheetActivityGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTimesheetActivityGroup", ReplyAction="http://tempuri.org/IDataService/DeleteTimesheetActivityGroupResponse")]
        System.IAsyncResult BeginDeleteTimesheetActivityGroup(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTimesheetActivityGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaffCategoryCollection", ReplyAction="http://tempuri.org/IDataService/FetchStaffCategoryCollectionResponse")]
        System.IAsyncResult BeginFetchStaffCategoryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffCategoryCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaffCategory", ReplyAction="http://tempuri.org/IDataService/FetchStaffCategoryResponse")]
        System.IAsyncResult BeginFetchStaffCategory(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteLeaveRequest", ReplyAction="http://tempuri.org/IDataService/DeleteLeaveRequestResponse")]
        System.IAsyncResult BeginDeleteLeaveRequest(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLeaveRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaffLeaveAllowanceCollection", ReplyAction="http://tempuri.org/IDataService/FetchStaffLeaveAllowanceCollectionResponse")]
        System.IAsyncResult BeginFetchStaffLeaveAllowanceCollection(int companyId, long staffId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffLeaveAllowanceCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaffLeaveSummary", ReplyAction="http://tempuri.org/IDataService/FetchStaffLeaveSummaryResponse")]
        System.IAsyncResult BeginFetchStaffLeaveSummary(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffLeaveSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLeaveRequestAcceptanceSummaryByLeaveRequest", ReplyAction="http://tempuri.org/IDataService/FetchLeaveRequestAcceptanceSummaryByLeaveRequest" +
            "Response")]
        System.IAsyncResult BeginFetchLeaveRequestAcceptanceSummaryByLeaveRequest(int companyId, long staffId, long staffCategoryId, Pelratia.AdvancedServices.HumanResources.LeaveRequest leaveRequest, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLeaveRequestAcceptanceSummaryByLeaveRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHolidayCollection", ReplyAction="http://tempuri.org/IDataService/FetchHolidayCollectionResponse")]
        System.IAsyncResult BeginFetchHolidayCollection(int companyId, long leaveRequestId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHolidayCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHolidayDaysForLeaveRequest", ReplyAction="http://tempuri.org/IDataService/FetchHolidayDaysForLeaveRequestResponse")]
        System.IAsyncResult BeginFetchHolidayDaysForLeaveRequest(int companyId, long staffId, long leaveDescriptionId, System.DateTime fromTime, System.DateTime toTime, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHolidayDaysForLeaveRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchHolidayDaysForLeaveRequestByDays", ReplyAction="http://tempuri.org/IDataService/FetchHolidayDaysForLeaveRequestByDaysResponse")]
        System.IAsyncResult BeginFetchHolidayDaysForLeaveRequestByDays(int companyId, long staffId, long leaveDescriptionId, System.DateTime fromTime, int requestedDays, System.AsyncCallback callback, object asyncState);
        
        string EndFetchHolidayDaysForLeaveRequestByDays(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchExpenseClaimCollectionForDateRange", ReplyAction="http://tempuri.org/IDataService/FetchExpenseClaimCollectionForDateRangeResponse")]
        System.IAsyncResult BeginFetchExpenseClaimCollectionForDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchExpenseClaimCollectionForDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchExpenseClaimCollectionForStaffOnDateRange", ReplyAction="http://tempuri.org/IDataService/FetchExpenseClaimCollectionForStaffOnDateRangeRe" +
            "sponse")]
        System.IAsyncResult BeginFetchExpenseClaimCollectionForStaffOnDateRange(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchExpenseClaimCollectionForStaffOnDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchExpenseClaim", ReplyAction="http://tempuri.org/IDataService/FetchExpenseClaimResponse")]
        System.IAsyncResult BeginFetchExpenseClaim(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchExpenseClaim(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveExpenseClaim", ReplyAction="http://tempuri.org/IDataService/SaveExpenseClaimResponse")]
        System.IAsyncResult BeginSaveExpenseClaim(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveExpenseClaim(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveExpenseClaimStatus", ReplyAction="http://tempuri.org/IDataService/SaveExpenseClaimStatusResponse")]
        System.IAsyncResult BeginSaveExpenseClaimStatus(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveExpenseClaimStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteExpenseClaim", ReplyAction="http://tempuri.org/IDataService/DeleteExpenseClaimResponse")]
        System.IAsyncResult BeginDeleteExpenseClaim(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteExpenseClaim(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchExpenseTotalForDayForStaff", ReplyAction="http://tempuri.org/IDataService/FetchExpenseTotalForDayForStaffResponse")]
        System.IAsyncResult BeginFetchExpenseTotalForDayForStaff(int companyId, long staffId, System.DateTime forDate, System.AsyncCallback callback, object asyncState);
        
        double EndFetchExpenseTotalForDayForStaff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchExpenseClaimAcceptanceSummary", ReplyAction="http://tempuri.org/IDataService/FetchExpenseClaimAcceptanceSummaryResponse")]
        System.IAsyncResult BeginFetchExpenseClaimAcceptanceSummary(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState);
        
        string EndFetchExpenseClaimAcceptanceSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaffTimeSheetsForShift", ReplyAction="http://tempuri.org/IDataService/FetchStaffTimeSheetsForShiftResponse")]
        System.IAsyncResult BeginFetchStaffTimeSheetsForShift(int companyId, System.DateTime shiftDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffTimeSheetsForShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaffTimeSheetsForDateRange", ReplyAction="http://tempuri.org/IDataService/FetchStaffTimeSheetsForDateRangeResponse")]
        System.IAsyncResult BeginFetchStaffTimeSheetsForDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffTimeSheetsForDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaffTimeSheetsForStaffShift", ReplyAction="http://tempuri.org/IDataService/FetchStaffTimeSheetsForStaffShiftResponse")]
        System.IAsyncResult BeginFetchStaffTimeSheetsForStaffShift(int companyId, long staffId, System.DateTime shiftDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffTimeSheetsForStaffShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaffTimeSheetsForStaffDateRange", ReplyAction="http://tempuri.org/IDataService/FetchStaffTimeSheetsForStaffDateRangeResponse")]
        System.IAsyncResult BeginFetchStaffTimeSheetsForStaffDateRange(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffTimeSheetsForStaffDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchTimesheetShiftRecord", ReplyAction="http://tempuri.org/IDataService/FetchTimesheetShiftRecordResponse")]
        System.IAsyncResult BeginFetchTimesheetShiftRecord(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchTimesheetShiftRecord(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaffActivitiesForDay", ReplyAction="http://tempuri.org/IDataService/FetchStaffActivitiesForDayResponse")]
        System.IAsyncResult BeginFetchStaffActivitiesForDay(int companyId, long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffActivitiesForDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTimesheetShiftRecord", ReplyAction="http://tempuri.org/IDataService/SaveTimesheetShiftRecordResponse")]
        System.IAsyncResult BeginSaveTimesheetShiftRecord(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTimesheetShiftRecord(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveTimesheetShiftRecordStatus", ReplyAction="http://tempuri.org/IDataService/SaveTimesheetShiftRecordStatusResponse")]
        System.IAsyncResult BeginSaveTimesheetShiftRecordStatus(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveTimesheetShiftRecordStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteTimesheetShiftRecord", ReplyAction="http://tempuri.org/IDataService/DeleteTimesheetShiftRecordResponse")]
        System.IAsyncResult BeginDeleteTimesheetShiftRecord(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTimesheetShiftRecord(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveRangeOfTimesheetShiftRecordStatus", ReplyAction="http://tempuri.org/IDataService/SaveRangeOfTimesheetShiftRecordStatusResponse")]
        System.IAsyncResult BeginSaveRangeOfTimesheetShiftRecordStatus(int companyId, System.Collections.ObjectModel.ObservableCollection<long> timesheetShiftRecordIdCollection, Pelratia.AdvancedServices.HumanResources.TimesheetStatus status, System.AsyncCallback callback, object asyncState);
        
        void EndSaveRangeOfTimesheetShiftRecordStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchStaffTimesheetForDay", ReplyAction="http://tempuri.org/IDataService/FetchStaffTimesheetForDayResponse")]
        System.IAsyncResult BeginFetchStaffTimesheetForDay(int companyId, long staffId, System.DateTime forDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchStaffTimesheetForDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDocumentsForCompany", ReplyAction="http://tempuri.org/IDataService/FetchDocumentsForCompanyResponse")]
        System.IAsyncResult BeginFetchDocumentsForCompany(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDocumentsForCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDocumentsForCompanyDateRange", ReplyAction="http://tempuri.org/IDataService/FetchDocumentsForCompanyDateRangeResponse")]
        System.IAsyncResult BeginFetchDocumentsForCompanyDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDocumentsForCompanyDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDocument", ReplyAction="http://tempuri.org/IDataService/FetchDocumentResponse")]
        System.IAsyncResult BeginFetchDocument(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDocument", ReplyAction="http://tempuri.org/IDataService/SaveDocumentResponse")]
        System.IAsyncResult BeginSaveDocument(int companyId, Document instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDocument", ReplyAction="http://tempuri.org/IDataService/DeleteDocumentResponse")]
        System.IAsyncResult BeginDeleteDocument(int companyId, Document instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/PublishDocumentCollection", ReplyAction="http://tempuri.org/IDataService/PublishDocumentCollectionResponse")]
        System.IAsyncResult BeginPublishDocumentCollection(int companyId, PublishRequest instance, System.AsyncCallback callback, object asyncState);
        
        string EndPublishDocumentCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDocumentGroupAllocation", ReplyAction="http://tempuri.org/IDataService/SaveDocumentGroupAllocationResponse")]
        System.IAsyncResult BeginSaveDocumentGroupAllocation(int companyId, long newGroupId, System.Collections.ObjectModel.ObservableCollection<long> documentIdCollection, System.AsyncCallback callback, object asyncState);
        
        void EndSaveDocumentGroupAllocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPublishedDocumentRecipientCollectionForDocu" +
            "ment", ReplyAction="http://tempuri.org/IDataService/FetchPublishedDocumentRecipientCollectionForDocu" +
            "mentResponse")]
        System.IAsyncResult BeginFetchPublishedDocumentRecipientCollectionForDocument(int companyId, string documentGuid, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPublishedDocumentRecipientCollectionForDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPublishedDocumentRecipientCollectionForStaf" +
            "f", ReplyAction="http://tempuri.org/IDataService/FetchPublishedDocumentRecipientCollectionForStaf" +
            "fResponse")]
        System.IAsyncResult BeginFetchPublishedDocumentRecipientCollectionForStaff(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPublishedDocumentRecipientCollectionForStaff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchPublishedDocumentRecipient", ReplyAction="http://tempuri.org/IDataService/FetchPublishedDocumentRecipientResponse")]
        System.IAsyncResult BeginFetchPublishedDocumentRecipient(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchPublishedDocumentRecipient(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SavePublishedDocumentRecipient", ReplyAction="http://tempuri.org/IDataService/SavePublishedDocumentRecipientResponse")]
        System.IAsyncResult BeginSavePublishedDocumentRecipient(int companyId, Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipient instance, global::System.AsyncCallback callback, object asyncState);
        
        string EndSavePublishedDocumentRecipient(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeletePublishedDocumentRecipient", ReplyAction="http://tempuri.org/IDataService/DeletePublishedDocumentRecipientResponse")]
        System.IAsyncResult BeginDeletePublishedDocumentRecipient(int companyId, Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipient instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndDeletePublishedDocumentRecipient(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/PublishedDocumentRecipientChangeRequest", ReplyAction="http://tempuri.org/IDataService/PublishedDocumentRecipientChangeRequestResponse")]
        System.IAsyncResult BeginPublishedDocumentRecipientChangeRequest(int companyId, Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishedDocumentRecipientChangeRequest instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndPublishedDocumentRecipientChangeRequest(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDocumentGroupCollection", ReplyAction="http://tempuri.org/IDataService/FetchDocumentGroupCollectionResponse")]
        System.IAsyncResult BeginFetchDocumentGroupCollection(int companyId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDocumentGroupCollection(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDocumentGroup", ReplyAction="http://tempuri.org/IDataService/FetchDocumentGroupResponse")]
        System.IAsyncResult BeginFetchDocumentGroup(int companyId, long id, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDocumentGroup(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveDocumentGroup", ReplyAction="http://tempuri.org/IDataService/SaveDocumentGroupResponse")]
        System.IAsyncResult BeginSaveDocumentGroup(int companyId, Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.DocumentGroup instance, global::System.AsyncCallback callback, object asyncState);
        
        string EndSaveDocumentGroup(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteDocumentGroup", ReplyAction="http://tempuri.org/IDataService/DeleteDocumentGroupResponse")]
        System.IAsyncResult BeginDeleteDocumentGroup(int companyId, Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.DocumentGroup instance, global::System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDocumentGroup(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchDocumentsForStaff", ReplyAction="http://tempuri.org/IDataService/FetchDocumentsForStaffResponse")]
        System.IAsyncResult BeginFetchDocumentsForStaff(int companyId, long staffId, global::System.AsyncCallback callback, object asyncState);
        
        string EndFetchDocumentsForStaff(global::System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ValidateStaffCategoryCodeUnique", ReplyAction="http://tempuri.org/IDataService/ValidateStaffCategoryCodeUniqueResponse")]
        System.IAsyncResult BeginValidateStaffCategoryCodeUnique(int companyId, string code, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateStaffCategoryCodeUnique(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveStaffCategory", ReplyAction="http://tempuri.org/IDataService/SaveStaffCategoryResponse")]
        System.IAsyncResult BeginSaveStaffCategory(int companyId, Pelratia.AdvancedServices.HumanResources.StaffCategory instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveStaffCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DeleteStaffCategory", ReplyAction="http://tempuri.org/IDataService/DeleteStaffCategoryResponse")]
        System.IAsyncResult BeginDeleteStaffCategory(int companyId, Pelratia.AdvancedServices.HumanResources.StaffCategory instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStaffCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLeaveRequestCollectionForDateRange", ReplyAction="http://tempuri.org/IDataService/FetchLeaveRequestCollectionForDateRangeResponse")]
        System.IAsyncResult BeginFetchLeaveRequestCollectionForDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLeaveRequestCollectionForDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLeaveRequestCollectionForStaffOnDateRange", ReplyAction="http://tempuri.org/IDataService/FetchLeaveRequestCollectionForStaffOnDateRangeRe" +
            "sponse")]
        System.IAsyncResult BeginFetchLeaveRequestCollectionForStaffOnDateRange(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLeaveRequestCollectionForStaffOnDateRange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLeaveRequest", ReplyAction="http://tempuri.org/IDataService/FetchLeaveRequestResponse")]
        System.IAsyncResult BeginFetchLeaveRequest(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLeaveRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/FetchLeaveRequestAcceptanceSummary", ReplyAction="http://tempuri.org/IDataService/FetchLeaveRequestAcceptanceSummaryResponse")]
        System.IAsyncResult BeginFetchLeaveRequestAcceptanceSummary(int companyId, long staffId, long staffCategoryId, long leaveRequestId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLeaveRequestAcceptanceSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLeaveRequest", ReplyAction="http://tempuri.org/IDataService/SaveLeaveRequestResponse")]
        System.IAsyncResult BeginSaveLeaveRequest(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLeaveRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/SaveLeaveRequestStatus", ReplyAction="http://tempuri.org/IDataService/SaveLeaveRequestStatusResponse")]
        System.IAsyncResult BeginSaveLeaveRequestStatus(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, System.AsyncCallback callback, object asyncState);
        
        void EndSaveLeaveRequestStatus(System.IAsyncResult result);
        
    }
}
