/*
 * Gives callers two ways to run the leave-request, holiday and expense-claim operations of the
 * service contract: explicit Begin/End interface members that forward to the ClientBase channel,
 * and event-based ...Async methods. An ...Async method packs its arguments into an object array
 * and passes ClientBase.InvokeAsync three cached delegates. OnBegin unpacks the array by position
 * and calls the interface Begin member. OnEnd calls the interface End member and wraps any string
 * result in an array. On...Completed turns the InvokeAsyncCompletedEventArgs that ClientBase posts
 * back into the matching ...Completed event.
 */
namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    using System.ServiceModel;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
    
    #region IDataService_SaveLeaveRequestStatus
        /// <summary>
        /// End step that ClientBase.InvokeAsync calls once the save has finished. It must go
        /// through the IDataService cast because the End member is an explicit interface
        /// implementation. Any exception the End call throws is caught by ClientBase and reported
        /// as the completed event's Error, not thrown to the caller.
        /// </summary>
        private object[] OnEndSaveLeaveRequestStatus(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveLeaveRequestStatus(result);
            // The save returns nothing, so there are no results to hand on; ClientBase passes this
            // null through as InvokeAsyncCompletedEventArgs.Results.
            return null;
        }
        
        /// <summary>
        /// ClientBase posts this callback through the synchronization context captured when the
        /// call started, so handlers usually run on the caller's thread, for example the UI thread.
        /// </summary>
        private void OnSaveLeaveRequestStatusCompleted(object state) {
            // With no subscriber the outcome is dropped, including any Error, so a failed save
            // goes unnoticed unless someone listens.
            if ((this.SaveLeaveRequestStatusCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs that ClientBase
                // built for this call, so the cast holds.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only the error, cancel flag and user state are passed on, because a void
                // operation has no Results to expose.
                this.SaveLeaveRequestStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
    #endregion
        
    #region IDataService_SaveLeaveRequestStatus 

        /// <summary>
        /// Convenience overload that passes a null userState, so a handler cannot tell several
        /// concurrent saves apart.
        /// </summary>
        public void SaveLeaveRequestStatusAsync(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance) {
            this.SaveLeaveRequestStatusAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save without blocking; the outcome arrives only through
        /// SaveLeaveRequestStatusCompleted.
        /// </summary>
        public void SaveLeaveRequestStatusAsync(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, object userState) {
            // The three delegates are created on the first call and reused by every later call on
            // this client instance.
            if ((this.onBeginSaveLeaveRequestStatusDelegate == null)) {
                this.onBeginSaveLeaveRequestStatusDelegate = new BeginOperationDelegate(this.OnBeginSaveLeaveRequestStatus);
            }
            if ((this.onEndSaveLeaveRequestStatusDelegate == null)) {
                this.onEndSaveLeaveRequestStatusDelegate = new EndOperationDelegate(this.OnEndSaveLeaveRequestStatus);
            }
            if ((this.onSaveLeaveRequestStatusCompletedDelegate == null)) {
                this.onSaveLeaveRequestStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLeaveRequestStatusCompleted);
            }
            // The array order, companyId then instance, must match the indexes
            // OnBeginSaveLeaveRequestStatus reads back.
            base.InvokeAsync(this.onBeginSaveLeaveRequestStatusDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveLeaveRequestStatusDelegate, this.onSaveLeaveRequestStatusCompletedDelegate, userState);
        }
    #endregion
    #region IDataService_DeleteLeaveRequest
        /// <summary>
        /// Forwards straight to the channel proxy. The attribute hides the member from IntelliSense
        /// so callers prefer the event-based DeleteLeaveRequestAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginDeleteLeaveRequest(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLeaveRequest(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete on the channel; a fault or communication failure from the service
        /// is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndDeleteLeaveRequest(System.IAsyncResult result) {
            base.Channel.EndDeleteLeaveRequest(result);
        }
        
        /// <summary>
        /// Begin step for InvokeAsync. It unboxes the argument array in the order
        /// DeleteLeaveRequestAsync built it.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLeaveRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing must name the exact boxed type, so index 0 has to hold a boxed int.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.LeaveRequest instance = ((Pelratia.AdvancedServices.HumanResources.LeaveRequest)(inValues[1]));
            // The cast to IDataService is required to reach the explicit Begin member shown above.
            return ((IDataService)(this)).BeginDeleteLeaveRequest(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Delete has no return value, so only the End call matters: it completes the operation and
        /// surfaces any error.
        /// </summary>
        private object[] OnEndDeleteLeaveRequest(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteLeaveRequest(result);
            // A null result tells ClientBase there is nothing to put in Results.
            return null;
        }
        
        /// <summary>
        /// Raises DeleteLeaveRequestCompleted with the plain AsyncCompletedEventArgs, since there
        /// is no result to carry.
        /// </summary>
        private void OnDeleteLeaveRequestCompleted(object state) {
            // If no handler is attached, the completion and any error are discarded.
            if ((this.DeleteLeaveRequestCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLeaveRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the overload below with userState null.
        /// </summary>
        public void DeleteLeaveRequestAsync(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance) {
            this.DeleteLeaveRequestAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Queues the delete through ClientBase and returns at once; handlers learn the outcome
        /// from DeleteLeaveRequestCompleted.
        /// </summary>
        public void DeleteLeaveRequestAsync(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, object userState) {
            // Each delegate field is filled the first time and reused afterwards, saving a fresh
            // allocation per call.
            if ((this.onBeginDeleteLeaveRequestDelegate == null)) {
                this.onBeginDeleteLeaveRequestDelegate = new BeginOperationDelegate(this.OnBeginDeleteLeaveRequest);
            }
            if ((this.onEndDeleteLeaveRequestDelegate == null)) {
                this.onEndDeleteLeaveRequestDelegate = new EndOperationDelegate(this.OnEndDeleteLeaveRequest);
            }
            if ((this.onDeleteLeaveRequestCompletedDelegate == null)) {
                this.onDeleteLeaveRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLeaveRequestCompleted);
            }
            // The positions 0 and 1 of this array are a contract with OnBeginDeleteLeaveRequest;
            // reordering one side breaks the unboxing.
            base.InvokeAsync(this.onBeginDeleteLeaveRequestDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteLeaveRequestDelegate, this.onDeleteLeaveRequestCompletedDelegate, userState);
        }
    #endregion
    #region IDataService_FetchStaffLeaveAllowanceCollection
        /// <summary>
        /// Passes companyId and staffId unchanged to the channel proxy to start the allowance
        /// fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchStaffLeaveAllowanceCollection(int companyId, long staffId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStaffLeaveAllowanceCollection(companyId, staffId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service sent back, or throws the service's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchStaffLeaveAllowanceCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchStaffLeaveAllowanceCollection(result);
        }
        
        /// <summary>
        /// Reads back the two values packed by FetchStaffLeaveAllowanceCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStaffLeaveAllowanceCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The public method's long parameter widens an int argument before boxing. For
            // example, passing 42 stores a boxed long 42, so this (long) unboxing succeeds where a
            // boxed int would throw InvalidCastException.
            long staffId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchStaffLeaveAllowanceCollection(companyId, staffId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result in a one-element array, because InvokeAsync carries
        /// results as object[].
        /// </summary>
        private object[] OnEndFetchStaffLeaveAllowanceCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStaffLeaveAllowanceCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the allowance fetch, run by ClientBase on the captured
        /// synchronization context.
        /// </summary>
        private void OnFetchStaffLeaveAllowanceCollectionCompleted(object state) {
            if ((this.FetchStaffLeaveAllowanceCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array built by
                // OnEndFetchStaffLeaveAllowanceCollection, or null when the call failed.
                this.FetchStaffLeaveAllowanceCollectionCompleted(this, new FetchStaffLeaveAllowanceCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no userState; it forwards null.
        /// </summary>
        public void FetchStaffLeaveAllowanceCollectionAsync(int companyId, long staffId) {
            this.FetchStaffLeaveAllowanceCollectionAsync(companyId, staffId, null);
        }
        
        /// <summary>
        /// Starts the allowance fetch asynchronously; the string arrives through
        /// FetchStaffLeaveAllowanceCollectionCompleted.
        /// </summary>
        public void FetchStaffLeaveAllowanceCollectionAsync(int companyId, long staffId, object userState) {
            if ((this.onBeginFetchStaffLeaveAllowanceCollectionDelegate == null)) {
                this.onBeginFetchStaffLeaveAllowanceCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchStaffLeaveAllowanceCollection);
            }
            if ((this.onEndFetchStaffLeaveAllowanceCollectionDelegate == null)) {
                this.onEndFetchStaffLeaveAllowanceCollectionDelegate = new EndOperationDelegate(this.OnEndFetchStaffLeaveAllowanceCollection);
            }
            if ((this.onFetchStaffLeaveAllowanceCollectionCompletedDelegate == null)) {
                this.onFetchStaffLeaveAllowanceCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffLeaveAllowanceCollectionCompleted);
            }
            // Index 0 holds the int companyId and index 1 the long staffId, as
            // OnBeginFetchStaffLeaveAllowanceCollection expects.
            base.InvokeAsync(this.onBeginFetchStaffLeaveAllowanceCollectionDelegate, new object[] {
                        companyId,
                        staffId}, this.onEndFetchStaffLeaveAllowanceCollectionDelegate, this.onFetchStaffLeaveAllowanceCollectionCompletedDelegate, userState);
        }
    #endregion
    #region IDataService_FetchStaffLeaveSummary
        /// <summary>
        /// Forwards all four values to the channel; the date range is sent as given, with no check
        /// that fromDate precedes toDate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchStaffLeaveSummary(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStaffLeaveSummary(companyId, staffId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks only if called before the operation completes; otherwise it returns the service's
        /// string or throws its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchStaffLeaveSummary(System.IAsyncResult result) {
            return base.Channel.EndFetchStaffLeaveSummary(result);
        }
        
        /// <summary>
        /// Unpacks four values by position. A call with (3, 42L, from, to) gives companyId 3,
        /// staffId 42, then the two dates.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStaffLeaveSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long staffId = ((long)(inValues[1]));
            // DateTime is a struct, so it is boxed in the array and unboxed here; its Kind travels
            // with it.
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchStaffLeaveSummary(companyId, staffId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the summary string into the one-element results array that
        /// FetchStaffLeaveSummaryCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndFetchStaffLeaveSummary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStaffLeaveSummary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchStaffLeaveSummaryCompleted only when it has subscribers.
        /// </summary>
        private void OnFetchStaffLeaveSummaryCompleted(object state) {
            if ((this.FetchStaffLeaveSummaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStaffLeaveSummaryCompleted(this, new FetchStaffLeaveSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorter form that passes a null userState.
        /// </summary>
        public void FetchStaffLeaveSummaryAsync(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchStaffLeaveSummaryAsync(companyId, staffId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Launches the summary request without blocking the caller.
        /// </summary>
        public void FetchStaffLeaveSummaryAsync(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchStaffLeaveSummaryDelegate == null)) {
                this.onBeginFetchStaffLeaveSummaryDelegate = new BeginOperationDelegate(this.OnBeginFetchStaffLeaveSummary);
            }
            if ((this.onEndFetchStaffLeaveSummaryDelegate == null)) {
                this.onEndFetchStaffLeaveSummaryDelegate = new EndOperationDelegate(this.OnEndFetchStaffLeaveSummary);
            }
            if ((this.onFetchStaffLeaveSummaryCompletedDelegate == null)) {
                this.onFetchStaffLeaveSummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffLeaveSummaryCompleted);
            }
            // The four values must stay in this order for OnBeginFetchStaffLeaveSummary's fixed
            // indexes 0 to 3.
            base.InvokeAsync(this.onBeginFetchStaffLeaveSummaryDelegate, new object[] {
                        companyId,
                        staffId,
                        fromDate,
                        toDate}, this.onEndFetchStaffLeaveSummaryDelegate, this.onFetchStaffLeaveSummaryCompletedDelegate, userState);
        }
    #endregion
    #region IDataService_FetchLeaveRequestAcceptanceSummaryByLeaveRequest
        /// <summary>
        /// Passes the six arguments to the channel in the order the contract declares them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchLeaveRequestAcceptanceSummaryByLeaveRequest(int companyId, long staffId, long staffCategoryId, Pelratia.AdvancedServices.HumanResources.LeaveRequest leaveRequest, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLeaveRequestAcceptanceSummaryByLeaveRequest(companyId, staffId, staffCategoryId, leaveRequest, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the acceptance-summary string from the channel, throwing if the service call
        /// failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchLeaveRequestAcceptanceSummaryByLeaveRequest(System.IAsyncResult result) {
            return base.Channel.EndFetchLeaveRequestAcceptanceSummaryByLeaveRequest(result);
        }
        
        /// <summary>
        /// Unpacks six positional values. This is the widest array in the file, so an index slip
        /// here is easy to make.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLeaveRequestAcceptanceSummaryByLeaveRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long staffId = ((long)(inValues[1]));
            long staffCategoryId = ((long)(inValues[2]));
            // A null leaveRequest unboxes as null without error, because the cast is a reference
            // conversion.
            Pelratia.AdvancedServices.HumanResources.LeaveRequest leaveRequest = ((Pelratia.AdvancedServices.HumanResources.LeaveRequest)(inValues[3]));
            System.DateTime fromDate = ((System.DateTime)(inValues[4]));
            System.DateTime toDate = ((System.DateTime)(inValues[5]));
            return ((IDataService)(this)).BeginFetchLeaveRequestAcceptanceSummaryByLeaveRequest(companyId, staffId, staffCategoryId, leaveRequest, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is placed at index 0 of the results array.
        /// </summary>
        private object[] OnEndFetchLeaveRequestAcceptanceSummaryByLeaveRequest(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLeaveRequestAcceptanceSummaryByLeaveRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler; e.Error is set instead of Results when the service or transport
        /// failed.
        /// </summary>
        private void OnFetchLeaveRequestAcceptanceSummaryByLeaveRequestCompleted(object state) {
            if ((this.FetchLeaveRequestAcceptanceSummaryByLeaveRequestCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLeaveRequestAcceptanceSummaryByLeaveRequestCompleted(this, new FetchLeaveRequestAcceptanceSummaryByLeaveRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that forwards with userState null.
        /// </summary>
        public void FetchLeaveRequestAcceptanceSummaryByLeaveRequestAsync(int companyId, long staffId, long staffCategoryId, Pelratia.AdvancedServices.HumanResources.LeaveRequest leaveRequest, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLeaveRequestAcceptanceSummaryByLeaveRequestAsync(companyId, staffId, staffCategoryId, leaveRequest, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Starts the acceptance-summary request; the outcome comes back only through the matching
        /// Completed event.
        /// </summary>
        public void FetchLeaveRequestAcceptanceSummaryByLeaveRequestAsync(int companyId, long staffId, long staffCategoryId, Pelratia.AdvancedServices.HumanResources.LeaveRequest leaveRequest, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchLeaveRequestAcceptanceSummaryByLeaveRequestDelegate == null)) {
                this.onBeginFetchLeaveRequestAcceptanceSummaryByLeaveRequestDelegate = new BeginOperationDelegate(this.OnBeginFetchLeaveRequestAcceptanceSummaryByLeaveRequest);
            }
            if ((this.onEndFetchLeaveRequestAcceptanceSummaryByLeaveRequestDelegate == null)) {
                this.onEndFetchLeaveRequestAcceptanceSummaryByLeaveRequestDelegate = new EndOperationDelegate(this.OnEndFetchLeaveRequestAcceptanceSummaryByLeaveRequest);
            }
            if ((this.onFetchLeaveRequestAcceptanceSummaryByLeaveRequestCompletedDelegate == null)) {
                this.onFetchLeaveRequestAcceptanceSummaryByLeaveRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLeaveRequestAcceptanceSummaryByLeaveRequestCompleted);
            }
            // The order companyId, staffId, staffCategoryId, leaveRequest, fromDate, toDate must
            // match indexes 0 to 5 in the OnBegin method.
            base.InvokeAsync(this.onBeginFetchLeaveRequestAcceptanceSummaryByLeaveRequestDelegate, new object[] {
                        companyId,
                        staffId,
                        staffCategoryId,
                        leaveRequest,
                        fromDate,
                        toDate}, this.onEndFetchLeaveRequestAcceptanceSummaryByLeaveRequestDelegate, this.onFetchLeaveRequestAcceptanceSummaryByLeaveRequestCompletedDelegate, userState);
        }
    #endregion
        #region IDataService_FetchHolidayCollection
        /// <summary>
        /// Sends companyId and leaveRequestId to the channel to begin the holiday fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchHolidayCollection(int companyId, long leaveRequestId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHolidayCollection(companyId, leaveRequestId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the holiday collection string from the finished operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchHolidayCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchHolidayCollection(result);
        }
        
        /// <summary>
        /// Rebuilds the two typed arguments from the array FetchHolidayCollectionAsync created.
        /// </summary>
        private System.IAsyncResult OnBeginFetchHolidayCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Index 1 is a boxed long because the public parameter is long, so this unboxing
            // matches.
            long leaveRequestId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchHolidayCollection(companyId, leaveRequestId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string so ClientBase can pass it on as e.Results.
        /// </summary>
        private object[] OnEndFetchHolidayCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchHolidayCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to FetchHolidayCollectionCompleted subscribers, if any.
        /// </summary>
        private void OnFetchHolidayCollectionCompleted(object state) {
            if ((this.FetchHolidayCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHolidayCollectionCompleted(this, new FetchHolidayCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void FetchHolidayCollectionAsync(int companyId, long leaveRequestId) {
            this.FetchHolidayCollectionAsync(companyId, leaveRequestId, null);
        }
        
        /// <summary>
        /// Non-blocking entry point for the holiday fetch.
        /// </summary>
        public void FetchHolidayCollectionAsync(int companyId, long leaveRequestId, object userState) {
            if ((this.onBeginFetchHolidayCollectionDelegate == null)) {
                this.onBeginFetchHolidayCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchHolidayCollection);
            }
            if ((this.onEndFetchHolidayCollectionDelegate == null)) {
                this.onEndFetchHolidayCollectionDelegate = new EndOperationDelegate(this.OnEndFetchHolidayCollection);
            }
            if ((this.onFetchHolidayCollectionCompletedDelegate == null)) {
                this.onFetchHolidayCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHolidayCollectionCompleted);
            }
            // companyId at index 0 and leaveRequestId at index 1, read back by
            // OnBeginFetchHolidayCollection.
            base.InvokeAsync(this.onBeginFetchHolidayCollectionDelegate, new object[] {
                        companyId,
                        leaveRequestId}, this.onEndFetchHolidayCollectionDelegate, this.onFetchHolidayCollectionCompletedDelegate, userState);
        }
    #endregion
    #region IDataService_FetchHolidayDaysForLeaveRequest
        /// <summary>
        /// Begins the holiday-days lookup on the channel with a time range given as two DateTimes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchHolidayDaysForLeaveRequest(int companyId, long staffId, long leaveDescriptionId, System.DateTime fromTime, System.DateTime toTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHolidayDaysForLeaveRequest(companyId, staffId, leaveDescriptionId, fromTime, toTime, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the holiday-days lookup and returns its string, or throws the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchHolidayDaysForLeaveRequest(System.IAsyncResult result) {
            return base.Channel.EndFetchHolidayDaysForLeaveRequest(result);
        }
        
        /// <summary>
        /// Unboxes five values in a fixed order: int, long, long, DateTime, DateTime.
        /// </summary>
        private System.IAsyncResult OnBeginFetchHolidayDaysForLeaveRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long staffId = ((long)(inValues[1]));
            long leaveDescriptionId = ((long)(inValues[2]));
            // fromTime and toTime are read as DateTime and passed on unchanged.
            System.DateTime fromTime = ((System.DateTime)(inValues[3]));
            System.DateTime toTime = ((System.DateTime)(inValues[4]));
            return ((IDataService)(this)).BeginFetchHolidayDaysForLeaveRequest(companyId, staffId, leaveDescriptionId, fromTime, toTime, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the returned string into a one-element results array.
        /// </summary>
        private object[] OnEndFetchHolidayDaysForLeaveRequest(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchHolidayDaysForLeaveRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchHolidayDaysForLeaveRequestCompleted with the result, error, cancel flag and
        /// user state.
        /// </summary>
        private void OnFetchHolidayDaysForLeaveRequestCompleted(object state) {
            if ((this.FetchHolidayDaysForLeaveRequestCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHolidayDaysForLeaveRequestCompleted(this, new FetchHolidayDaysForLeaveRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same call with userState left null.
        /// </summary>
        public void FetchHolidayDaysForLeaveRequestAsync(int companyId, long staffId, long leaveDescriptionId, System.DateTime fromTime, System.DateTime toTime) {
            this.FetchHolidayDaysForLeaveRequestAsync(companyId, staffId, leaveDescriptionId, fromTime, toTime, null);
        }
        
        /// <summary>
        /// Starts the holiday-days lookup by time range.
        /// </summary>
        public void FetchHolidayDaysForLeaveRequestAsync(int companyId, long staffId, long leaveDescriptionId, System.DateTime fromTime, System.DateTime toTime, object userState) {
            if ((this.onBeginFetchHolidayDaysForLeaveRequestDelegate == null)) {
                this.onBeginFetchHolidayDaysForLeaveRequestDelegate = new BeginOperationDelegate(this.OnBeginFetchHolidayDaysForLeaveRequest);
            }
            if ((this.onEndFetchHolidayDaysForLeaveRequestDelegate == null)) {
                this.onEndFetchHolidayDaysForLeaveRequestDelegate = new EndOperationDelegate(this.OnEndFetchHolidayDaysForLeaveRequest);
            }
            if ((this.onFetchHolidayDaysForLeaveRequestCompletedDelegate == null)) {
                this.onFetchHolidayDaysForLeaveRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHolidayDaysForLeaveRequestCompleted);
            }
            // The array order must stay in step with the indexes used in
            // OnBeginFetchHolidayDaysForLeaveRequest.
            base.InvokeAsync(this.onBeginFetchHolidayDaysForLeaveRequestDelegate, new object[] {
                        companyId,
                        staffId,
                        leaveDescriptionId,
                        fromTime,
                        toTime}, this.onEndFetchHolidayDaysForLeaveRequestDelegate, this.onFetchHolidayDaysForLeaveRequestCompletedDelegate, userState);
        }
    #endregion
    #region IDataService_FetchHolidayDaysForLeaveRequestByDays
        /// <summary>
        /// Like FetchHolidayDaysForLeaveRequest, but the range is a start time plus an int count of
        /// requested days instead of an end time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchHolidayDaysForLeaveRequestByDays(int companyId, long staffId, long leaveDescriptionId, System.DateTime fromTime, int requestedDays, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHolidayDaysForLeaveRequestByDays(companyId, staffId, leaveDescriptionId, fromTime, requestedDays, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service produced for the start-plus-days lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchHolidayDaysForLeaveRequestByDays(System.IAsyncResult result) {
            return base.Channel.EndFetchHolidayDaysForLeaveRequestByDays(result);
        }
        
        /// <summary>
        /// Reads the five packed values; index 4 is an int here, not a DateTime as in the
        /// time-range variant.
        /// </summary>
        private System.IAsyncResult OnBeginFetchHolidayDaysForLeaveRequestByDays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long staffId = ((long)(inValues[1]));
            long leaveDescriptionId = ((long)(inValues[2]));
            System.DateTime fromTime = ((System.DateTime)(inValues[3]));
            // requestedDays is boxed as int, so the unboxing must be (int); a (long) cast here
            // would throw.
            int requestedDays = ((int)(inValues[4]));
            return ((IDataService)(this)).BeginFetchHolidayDaysForLeaveRequestByDays(companyId, staffId, leaveDescriptionId, fromTime, requestedDays, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result for the completed-event arguments.
        /// </summary>
        private object[] OnEndFetchHolidayDaysForLeaveRequestByDays(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchHolidayDaysForLeaveRequestByDays(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the outcome of the start-plus-days lookup to any
        /// FetchHolidayDaysForLeaveRequestByDaysCompleted handlers.
        /// </summary>
        private void OnFetchHolidayDaysForLeaveRequestByDaysCompleted(object state) {
            if ((this.FetchHolidayDaysForLeaveRequestByDaysCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchHolidayDaysForLeaveRequestByDaysCompleted(this, new FetchHolidayDaysForLeaveRequestByDaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchHolidayDaysForLeaveRequestByDaysAsync(int companyId, long staffId, long leaveDescriptionId, System.DateTime fromTime, int requestedDays) {
            this.FetchHolidayDaysForLeaveRequestByDaysAsync(companyId, staffId, leaveDescriptionId, fromTime, requestedDays, null);
        }
        
        /// <summary>
        /// Starts the start-plus-days holiday lookup without waiting for the reply.
        /// </summary>
        public void FetchHolidayDaysForLeaveRequestByDaysAsync(int companyId, long staffId, long leaveDescriptionId, System.DateTime fromTime, int requestedDays, object userState) {
            if ((this.onBeginFetchHolidayDaysForLeaveRequestByDaysDelegate == null)) {
                this.onBeginFetchHolidayDaysForLeaveRequestByDaysDelegate = new BeginOperationDelegate(this.OnBeginFetchHolidayDaysForLeaveRequestByDays);
            }
            if ((this.onEndFetchHolidayDaysForLeaveRequestByDaysDelegate == null)) {
                this.onEndFetchHolidayDaysForLeaveRequestByDaysDelegate = new EndOperationDelegate(this.OnEndFetchHolidayDaysForLeaveRequestByDays);
            }
            if ((this.onFetchHolidayDaysForLeaveRequestByDaysCompletedDelegate == null)) {
                this.onFetchHolidayDaysForLeaveRequestByDaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHolidayDaysForLeaveRequestByDaysCompleted);
            }
            // requestedDays sits last at index 4, matching what
            // OnBeginFetchHolidayDaysForLeaveRequestByDays unboxes.
            base.InvokeAsync(this.onBeginFetchHolidayDaysForLeaveRequestByDaysDelegate, new object[] {
                        companyId,
                        staffId,
                        leaveDescriptionId,
                        fromTime,
                        requestedDays}, this.onEndFetchHolidayDaysForLeaveRequestByDaysDelegate, this.onFetchHolidayDaysForLeaveRequestByDaysCompletedDelegate, userState);
        }
    #endregion

    #region IDataService_FetchExpenseClaimCollectionForDateRange
        /// <summary>
        /// Begins the expense-claim fetch for a company over a date range; no staff filter is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchExpenseClaimCollectionForDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchExpenseClaimCollectionForDateRange(companyId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the expense-claim string for the range, or throws the service's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchExpenseClaimCollectionForDateRange(System.IAsyncResult result) {
            return base.Channel.EndFetchExpenseClaimCollectionForDateRange(result);
        }
        
        /// <summary>
        /// Unboxes companyId at index 0 and the two dates at indexes 1 and 2.
        /// </summary>
        private System.IAsyncResult OnBeginFetchExpenseClaimCollectionForDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchExpenseClaimCollectionForDateRange(companyId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the expense-claim string as the single element of the results array.
        /// </summary>
        private object[] OnEndFetchExpenseClaimCollectionForDateRange(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchExpenseClaimCollectionForDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchExpenseClaimCollectionForDateRangeCompleted only if a handler is attached.
        /// </summary>
        private void OnFetchExpenseClaimCollectionForDateRangeCompleted(object state) {
            if ((this.FetchExpenseClaimCollectionForDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchExpenseClaimCollectionForDateRangeCompleted(this, new FetchExpenseClaimCollectionForDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that also takes userState, passing null, so the handler sees a
        /// null UserState.
        /// </summary>
        public void FetchExpenseClaimCollectionForDateRangeAsync(int companyId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchExpenseClaimCollectionForDateRangeAsync(companyId, fromDate, toDate, null);
        }
    #endregion

    }
}
