/*
 * Exposes staff-category and leave-request service operations in two forms: the Begin/End pair of
 * the service contract, implemented explicitly by forwarding to the channel, and an event-based
 * XAsync method that reports through a matching Completed event. Each XAsync method packs its
 * arguments into an object array and hands it to ClientBase.InvokeAsync along with three
 * per-operation delegates. Those delegates unpack the array, call the Begin/End pair through the
 * interface, wrap the return value, and then raise the typed Completed event. The delegates are
 * created on the first call and kept in fields, so later calls reuse them. The order of arguments
 * in each packed array must match the indices that the matching OnBegin method reads.
 */
namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    using System.Xml.Serialization;
    using System;
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// The Advanced editor-browsable state hides this member from default IntelliSense
        /// listings. As an explicit interface implementation it can be reached only through an
        /// IDataService reference, which is why the OnEnd helpers below cast this to IDataService
        /// before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStaffCategory(System.IAsyncResult result) {
            // Completes the fetch that was started on the channel. Faults from the service surface
            // here as exceptions thrown by the End call.
            return base.Channel.EndFetchStaffCategory(result);
        }
        
        /// <summary>
        /// This is the BeginOperationDelegate target that InvokeAsync calls. It reads the arguments
        /// back by position from the array built in FetchStaffCategoryAsync, so index 0 must hold a
        /// boxed int and index 1 a boxed long. A boxed value of any other type throws
        /// InvalidCastException when it is unboxed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStaffCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            // Passes callback and asyncState through unchanged, so InvokeAsync can track the
            // operation and later hand the returned IAsyncResult to the end delegate.
            return ((IDataService)(this)).BeginFetchStaffCategory(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndOperationDelegate target, which InvokeAsync calls once the begin call has
        /// completed. The array it returns becomes e.Results in the completion callback.
        /// </summary>
        private object[] OnEndFetchStaffCategory(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStaffCategory(result);
            // Wraps the single return value as element 0; for example, a returned string "x"
            // becomes Results = { "x" }.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This is the SendOrPostCallback target that InvokeAsync posts after the operation
        /// finishes. Its state is the InvokeAsyncCompletedEventArgs that carries the results, the
        /// error, the cancellation flag and the user state.
        /// </summary>
        private void OnFetchStaffCategoryCompleted(object state) {
            // When nothing is subscribed at the moment completion runs, the outcome is discarded
            // without notice, and that includes any error.
            if ((this.FetchStaffCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the generic args in the operation-specific args type so handlers get a
                // typed view. Results, Error, Cancelled and UserState pass through unchanged.
                this.FetchStaffCategoryCompleted(this, new FetchStaffCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState, so a handler cannot tell concurrent fetches
        /// apart by UserState.
        /// </summary>
        public void FetchStaffCategoryAsync(int companyId, long id) {
            this.FetchStaffCategoryAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Starts the fetch and returns without waiting. The result arrives later through
        /// FetchStaffCategoryCompleted.
        /// </summary>
        public void FetchStaffCategoryAsync(int companyId, long id, object userState) {
            // Each delegate field is filled only while it is still null; later calls find it set
            // and skip construction, so all calls share the same delegates.
            if ((this.onBeginFetchStaffCategoryDelegate == null)) {
                this.onBeginFetchStaffCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStaffCategory);
            }
            if ((this.onEndFetchStaffCategoryDelegate == null)) {
                this.onEndFetchStaffCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStaffCategory);
            }
            if ((this.onFetchStaffCategoryCompletedDelegate == null)) {
                this.onFetchStaffCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffCategoryCompleted);
            }
            // Packs companyId at index 0 and id at index 1, the order OnBeginFetchStaffCategory
            // reads. userState travels with the operation and comes back to handlers as
            // e.UserState.
            base.InvokeAsync(this.onBeginFetchStaffCategoryDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchStaffCategoryDelegate, this.onFetchStaffCategoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the uniqueness check on the channel. companyId and code are sent exactly as
        /// given, with no local check of code for null or empty.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateStaffCategoryCodeUnique(int companyId, string code, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateStaffCategoryCodeUnique(companyId, code, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateStaffCategoryCodeUnique(System.IAsyncResult result) {
            // Returns the bool answer from the service; a fault surfaces here as an exception
            // instead of a value.
            return base.Channel.EndValidateStaffCategoryCodeUnique(result);
        }
        
        /// <summary>
        /// Expects a boxed int at index 0 and a string at index 1. A null code passes the string
        /// cast without error and so is sent to the service as null.
        /// </summary>
        private System.IAsyncResult OnBeginValidateStaffCategoryCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string code = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginValidateStaffCategoryCodeUnique(companyId, code, callback, asyncState);
        }
        
        private object[] OnEndValidateStaffCategoryCodeUnique(System.IAsyncResult result) {
            // The bool is boxed as the only element of the result array that the completed args
            // receive.
            bool retVal = ((IDataService)(this)).EndValidateStaffCategoryCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Follows the same completion path as the other operations and raises
        /// ValidateStaffCategoryCodeUniqueCompleted with its typed args.
        /// </summary>
        private void OnValidateStaffCategoryCodeUniqueCompleted(object state) {
            if ((this.ValidateStaffCategoryCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateStaffCategoryCodeUniqueCompleted(this, new ValidateStaffCategoryCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as the user state.
        /// </summary>
        public void ValidateStaffCategoryCodeUniqueAsync(int companyId, string code) {
            this.ValidateStaffCategoryCodeUniqueAsync(companyId, code, null);
        }
        
        /// <summary>
        /// For example, ValidateStaffCategoryCodeUniqueAsync(4, "ADM", token) packs {4, "ADM"}. The
        /// handler later receives token as e.UserState alongside the boolean result.
        /// </summary>
        public void ValidateStaffCategoryCodeUniqueAsync(int companyId, string code, object userState) {
            // The delegates are built lazily, exactly as for the fetch above.
            if ((this.onBeginValidateStaffCategoryCodeUniqueDelegate == null)) {
                this.onBeginValidateStaffCategoryCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateStaffCategoryCodeUnique);
            }
            if ((this.onEndValidateStaffCategoryCodeUniqueDelegate == null)) {
                this.onEndValidateStaffCategoryCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateStaffCategoryCodeUnique);
            }
            if ((this.onValidateStaffCategoryCodeUniqueCompletedDelegate == null)) {
                this.onValidateStaffCategoryCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateStaffCategoryCodeUniqueCompleted);
            }
            // The order must stay companyId then code, because
            // OnBeginValidateStaffCategoryCodeUnique reads the two values by position.
            base.InvokeAsync(this.onBeginValidateStaffCategoryCodeUniqueDelegate, new object[] {
                        companyId,
                        code}, this.onEndValidateStaffCategoryCodeUniqueDelegate, this.onValidateStaffCategoryCodeUniqueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hands the StaffCategory instance to the channel, which serializes it into the request
        /// message along with companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveStaffCategory(int companyId, Pelratia.AdvancedServices.HumanResources.StaffCategory instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStaffCategory(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveStaffCategory(System.IAsyncResult result) {
            // The save returns a string from the service, and this layer passes it through without
            // interpreting it.
            return base.Channel.EndSaveStaffCategory(result);
        }
        
        /// <summary>
        /// Unpacks by position. The value at index 1 is cast to StaffCategory, so an object of
        /// another type throws InvalidCastException, while null passes the cast and is sent as is.
        /// </summary>
        private System.IAsyncResult OnBeginSaveStaffCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.StaffCategory instance = ((Pelratia.AdvancedServices.HumanResources.StaffCategory)(inValues[1]));
            return ((IDataService)(this)).BeginSaveStaffCategory(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the only element of the results array.
        /// </summary>
        private object[] OnEndSaveStaffCategory(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveStaffCategory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveStaffCategoryCompleted only when a handler is attached at the moment
        /// completion runs.
        /// </summary>
        private void OnSaveStaffCategoryCompleted(object state) {
            if ((this.SaveStaffCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveStaffCategoryCompleted(this, new SaveStaffCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as the user state.
        /// </summary>
        public void SaveStaffCategoryAsync(int companyId, Pelratia.AdvancedServices.HumanResources.StaffCategory instance) {
            this.SaveStaffCategoryAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save and returns at once; the service's reply is available only once
        /// SaveStaffCategoryCompleted fires.
        /// </summary>
        public void SaveStaffCategoryAsync(int companyId, Pelratia.AdvancedServices.HumanResources.StaffCategory instance, object userState) {
            if ((this.onBeginSaveStaffCategoryDelegate == null)) {
                this.onBeginSaveStaffCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveStaffCategory);
            }
            if ((this.onEndSaveStaffCategoryDelegate == null)) {
                this.onEndSaveStaffCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveStaffCategory);
            }
            if ((this.onSaveStaffCategoryCompletedDelegate == null)) {
                this.onSaveStaffCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStaffCategoryCompleted);
            }
            // companyId goes at index 0 and the instance at index 1, matching
            // OnBeginSaveStaffCategory.
            base.InvokeAsync(this.onBeginSaveStaffCategoryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveStaffCategoryDelegate, this.onSaveStaffCategoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The delete takes the whole StaffCategory instance rather than an id and sends it through
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteStaffCategory(int companyId, Pelratia.AdvancedServices.HumanResources.StaffCategory instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStaffCategory(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteStaffCategory(System.IAsyncResult result) {
            // There is no return value, but the End call is still needed to complete the operation
            // and to rethrow any fault from the service.
            base.Channel.EndDeleteStaffCategory(result);
        }
        
        /// <summary>
        /// Uses the same positional unpacking as the save: an int at 0 and a StaffCategory at 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteStaffCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.StaffCategory instance = ((Pelratia.AdvancedServices.HumanResources.StaffCategory)(inValues[1]));
            return ((IDataService)(this)).BeginDeleteStaffCategory(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// There is nothing to wrap here; calling End still matters, because a failed delete is
        /// then reported as e.Error instead of being lost.
        /// </summary>
        private object[] OnEndDeleteStaffCategory(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteStaffCategory(result);
            // Returning null is harmless because the completion handler below never reads Results.
            return null;
        }
        
        private void OnDeleteStaffCategoryCompleted(object state) {
            if ((this.DeleteStaffCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs because there is no result. Handlers can
                // tell success only from Error being null and Cancelled being false.
                this.DeleteStaffCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes null as the user state.
        /// </summary>
        public void DeleteStaffCategoryAsync(int companyId, Pelratia.AdvancedServices.HumanResources.StaffCategory instance) {
            this.DeleteStaffCategoryAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the delete; completion is reported through DeleteStaffCategoryCompleted.
        /// </summary>
        public void DeleteStaffCategoryAsync(int companyId, Pelratia.AdvancedServices.HumanResources.StaffCategory instance, object userState) {
            if ((this.onBeginDeleteStaffCategoryDelegate == null)) {
                this.onBeginDeleteStaffCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteStaffCategory);
            }
            if ((this.onEndDeleteStaffCategoryDelegate == null)) {
                this.onEndDeleteStaffCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteStaffCategory);
            }
            if ((this.onDeleteStaffCategoryCompletedDelegate == null)) {
                this.onDeleteStaffCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteStaffCategoryCompleted);
            }
            // companyId goes at 0 and the instance at 1, the order OnBeginDeleteStaffCategory
            // casts them in.
            base.InvokeAsync(this.onBeginDeleteStaffCategoryDelegate, new object[] {
                         companyId,
                         instance}, this.onEndDeleteStaffCategoryDelegate, this.onDeleteStaffCategoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes both DateTime bounds to the channel unchanged. This layer does not check that
        /// fromDate precedes toDate and does not adjust their Kind.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLeaveRequestCollectionForDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLeaveRequestCollectionForDateRange(companyId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLeaveRequestCollectionForDateRange(System.IAsyncResult result) {
            // Returns the string the service produced for the range; a fault surfaces here as an
            // exception.
            return base.Channel.EndFetchLeaveRequestCollectionForDateRange(result);
        }
        
        /// <summary>
        /// Reads three values: an int at 0, then DateTime values at 1 and 2. DateTime is a value
        /// type, so each was boxed when the array was built and is unboxed here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLeaveRequestCollectionForDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchLeaveRequestCollectionForDateRange(companyId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as element 0 of the results.
        /// </summary>
        private object[] OnEndFetchLeaveRequestCollectionForDateRange(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLeaveRequestCollectionForDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLeaveRequestCollectionForDateRangeCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchLeaveRequestCollectionForDateRangeCompleted(object state) {
            if ((this.FetchLeaveRequestCollectionForDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLeaveRequestCollectionForDateRangeCompleted(this, new FetchLeaveRequestCollectionForDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as the user state.
        /// </summary>
        public void FetchLeaveRequestCollectionForDateRangeAsync(int companyId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLeaveRequestCollectionForDateRangeAsync(companyId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Creates the delegates on first use and then starts the fetch without blocking.
        /// </summary>
        public void FetchLeaveRequestCollectionForDateRangeAsync(int companyId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchLeaveRequestCollectionForDateRangeDelegate == null)) {
                this.onBeginFetchLeaveRequestCollectionForDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLeaveRequestCollectionForDateRange);
            }
            if ((this.onEndFetchLeaveRequestCollectionForDateRangeDelegate == null)) {
                this.onEndFetchLeaveRequestCollectionForDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLeaveRequestCollectionForDateRange);
            }
            if ((this.onFetchLeaveRequestCollectionForDateRangeCompletedDelegate == null)) {
                this.onFetchLeaveRequestCollectionForDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLeaveRequestCollectionForDateRangeCompleted);
            }
            // Builds a three-element array such as {7, fromDate, toDate}. Swapping the two dates
            // here would pass both casts, since each is a DateTime, and would send reversed bounds
            // without any error.
            base.InvokeAsync(this.onBeginFetchLeaveRequestCollectionForDateRangeDelegate, new object[] {
                        companyId,
                        fromDate,
                        toDate}, this.onEndFetchLeaveRequestCollectionForDateRangeDelegate, this.onFetchLeaveRequestCollectionForDateRangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Works like the date-range fetch, with staffId added ahead of the two bounds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLeaveRequestCollectionForStaffOnDateRange(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLeaveRequestCollectionForStaffOnDateRange(companyId, staffId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLeaveRequestCollectionForStaffOnDateRange(System.IAsyncResult result) {
            // Returns the service's string result, or throws if the service faulted.
            return base.Channel.EndFetchLeaveRequestCollectionForStaffOnDateRange(result);
        }
        
        /// <summary>
        /// Unpacks four positional values: the int companyId at 0, the long staffId at 1, and the
        /// DateTime bounds at 2 and 3.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLeaveRequestCollectionForStaffOnDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs a boxed long. Because the array is built from the long parameter, a
            // caller who passes an int literal still has it widened before boxing.
            long staffId = ((long)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchLeaveRequestCollectionForStaffOnDateRange(companyId, staffId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result for the completion callback.
        /// </summary>
        private object[] OnEndFetchLeaveRequestCollectionForStaffOnDateRange(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLeaveRequestCollectionForStaffOnDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands handlers the typed args for this operation, or does nothing when none are
        /// attached.
        /// </summary>
        private void OnFetchLeaveRequestCollectionForStaffOnDateRangeCompleted(object state) {
            if ((this.FetchLeaveRequestCollectionForStaffOnDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLeaveRequestCollectionForStaffOnDateRangeCompleted(this, new FetchLeaveRequestCollectionForStaffOnDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as the user state.
        /// </summary>
        public void FetchLeaveRequestCollectionForStaffOnDateRangeAsync(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLeaveRequestCollectionForStaffOnDateRangeAsync(companyId, staffId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Starts the per-staff fetch; the result arrives through
        /// FetchLeaveRequestCollectionForStaffOnDateRangeCompleted.
        /// </summary>
        public void FetchLeaveRequestCollectionForStaffOnDateRangeAsync(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchLeaveRequestCollectionForStaffOnDateRangeDelegate == null)) {
                this.onBeginFetchLeaveRequestCollectionForStaffOnDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLeaveRequestCollectionForStaffOnDateRange);
            }
            if ((this.onEndFetchLeaveRequestCollectionForStaffOnDateRangeDelegate == null)) {
                this.onEndFetchLeaveRequestCollectionForStaffOnDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLeaveRequestCollectionForStaffOnDateRange);
            }
            if ((this.onFetchLeaveRequestCollectionForStaffOnDateRangeCompletedDelegate == null)) {
                this.onFetchLeaveRequestCollectionForStaffOnDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLeaveRequestCollectionForStaffOnDateRangeCompleted);
            }
            // The four values must stay in the order
            // OnBeginFetchLeaveRequestCollectionForStaffOnDateRange reads them.
            base.InvokeAsync(this.onBeginFetchLeaveRequestCollectionForStaffOnDateRangeDelegate, new object[] {
                        companyId,
                        staffId,
                        fromDate,
                        toDate}, this.onEndFetchLeaveRequestCollectionForStaffOnDateRangeDelegate, this.onFetchLeaveRequestCollectionForStaffOnDateRangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single leave request by company and id through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLeaveRequest(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLeaveRequest(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLeaveRequest(System.IAsyncResult result) {
            // A fault from the service surfaces here as an exception.
            return base.Channel.EndFetchLeaveRequest(result);
        }
        
        /// <summary>
        /// Reads an int at index 0 and a long at index 1, the same layout the staff-category fetch
        /// uses.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLeaveRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLeaveRequest(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as element 0.
        /// </summary>
        private object[] OnEndFetchLeaveRequest(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLeaveRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLeaveRequestCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchLeaveRequestCompleted(object state) {
            if ((this.FetchLeaveRequestCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLeaveRequestCompleted(this, new FetchLeaveRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as the user state.
        /// </summary>
        public void FetchLeaveRequestAsync(int companyId, long id) {
            this.FetchLeaveRequestAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Creates the delegates on the first call, then starts the fetch.
        /// </summary>
        public void FetchLeaveRequestAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchLeaveRequestDelegate == null)) {
                this.onBeginFetchLeaveRequestDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLeaveRequest);
            }
            if ((this.onEndFetchLeaveRequestDelegate == null)) {
                this.onEndFetchLeaveRequestDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLeaveRequest);
            }
            if ((this.onFetchLeaveRequestCompletedDelegate == null)) {
                this.onFetchLeaveRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLeaveRequestCompleted);
            }
            // companyId goes at 0 and id at 1, matching OnBeginFetchLeaveRequest.
            base.InvokeAsync(this.onBeginFetchLeaveRequestDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchLeaveRequestDelegate, this.onFetchLeaveRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This has the longest argument list here: three ids for staff, staff category and leave
        /// request, plus a date range, all passed straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLeaveRequestAcceptanceSummary(int companyId, long staffId, long staffCategoryId, long leaveRequestId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLeaveRequestAcceptanceSummary(companyId, staffId, staffCategoryId, leaveRequestId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLeaveRequestAcceptanceSummary(System.IAsyncResult result) {
            // Returns the summary string from the service, or throws on a fault.
            return base.Channel.EndFetchLeaveRequestAcceptanceSummary(result);
        }
        
        /// <summary>
        /// Unpacks six positional values. Indices 1, 2 and 3 are all longs, so swapping any of them
        /// in the packed array passes every cast and silently sends the wrong ids.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLeaveRequestAcceptanceSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long staffId = ((long)(inValues[1]));
            long staffCategoryId = ((long)(inValues[2]));
            long leaveRequestId = ((long)(inValues[3]));
            System.DateTime fromDate = ((System.DateTime)(inValues[4]));
            System.DateTime toDate = ((System.DateTime)(inValues[5]));
            return ((IDataService)(this)).BeginFetchLeaveRequestAcceptanceSummary(companyId, staffId, staffCategoryId, leaveRequestId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result for the completion callback.
        /// </summary>
        private object[] OnEndFetchLeaveRequestAcceptanceSummary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLeaveRequestAcceptanceSummary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLeaveRequestAcceptanceSummaryCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchLeaveRequestAcceptanceSummaryCompleted(object state) {
            if ((this.FetchLeaveRequestAcceptanceSummaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLeaveRequestAcceptanceSummaryCompleted(this, new FetchLeaveRequestAcceptanceSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as the user state.
        /// </summary>
        public void FetchLeaveRequestAcceptanceSummaryAsync(int companyId, long staffId, long staffCategoryId, long leaveRequestId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLeaveRequestAcceptanceSummaryAsync(companyId, staffId, staffCategoryId, leaveRequestId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Starts the summary fetch without blocking.
        /// </summary>
        public void FetchLeaveRequestAcceptanceSummaryAsync(int companyId, long staffId, long staffCategoryId, long leaveRequestId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchLeaveRequestAcceptanceSummaryDelegate == null)) {
                this.onBeginFetchLeaveRequestAcceptanceSummaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLeaveRequestAcceptanceSummary);
            }
            if ((this.onEndFetchLeaveRequestAcceptanceSummaryDelegate == null)) {
                this.onEndFetchLeaveRequestAcceptanceSummaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLeaveRequestAcceptanceSummary);
            }
            if ((this.onFetchLeaveRequestAcceptanceSummaryCompletedDelegate == null)) {
                this.onFetchLeaveRequestAcceptanceSummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLeaveRequestAcceptanceSummaryCompleted);
            }
            // For example, a call with (3, 10, 2, 55, from, to) packs {3, 10L, 2L, 55L, from, to}.
            // OnBeginFetchLeaveRequestAcceptanceSummary then reads 3 as companyId, 10 as staffId,
            // 2 as staffCategoryId and 55 as leaveRequestId.
            base.InvokeAsync(this.onBeginFetchLeaveRequestAcceptanceSummaryDelegate, new object[] {
                                   companyId,
                                   staffId,
                        staffCategoryId,
                        leaveRequestId,
                        fromDate,
                        toDate}, this.onEndFetchLeaveRequestAcceptanceSummaryDelegate, this.onFetchLeaveRequestAcceptanceSummaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the LeaveRequest instance to the service through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLeaveRequest(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLeaveRequest(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLeaveRequest(System.IAsyncResult result) {
            // The save returns a string that this layer does not interpret; a fault surfaces here
            // as an exception.
            return base.Channel.EndSaveLeaveRequest(result);
        }
        
        /// <summary>
        /// Casts index 1 to LeaveRequest, so an object of any other type throws
        /// InvalidCastException, while null passes the cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLeaveRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.LeaveRequest instance = ((Pelratia.AdvancedServices.HumanResources.LeaveRequest)(inValues[1]));
            return ((IDataService)(this)).BeginSaveLeaveRequest(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the only result.
        /// </summary>
        private object[] OnEndSaveLeaveRequest(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveLeaveRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveLeaveRequestCompleted only when a handler is attached.
        /// </summary>
        private void OnSaveLeaveRequestCompleted(object state) {
            if ((this.SaveLeaveRequestCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLeaveRequestCompleted(this, new SaveLeaveRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes null as the user state.
        /// </summary>
        public void SaveLeaveRequestAsync(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance) {
            this.SaveLeaveRequestAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save; the reply arrives through SaveLeaveRequestCompleted.
        /// </summary>
        public void SaveLeaveRequestAsync(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, object userState) {
            if ((this.onBeginSaveLeaveRequestDelegate == null)) {
                this.onBeginSaveLeaveRequestDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveLeaveRequest);
            }
            if ((this.onEndSaveLeaveRequestDelegate == null)) {
                this.onEndSaveLeaveRequestDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveLeaveRequest);
            }
            if ((this.onSaveLeaveRequestCompletedDelegate == null)) {
                this.onSaveLeaveRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLeaveRequestCompleted);
            }
            // companyId goes at 0 and the instance at 1, the order OnBeginSaveLeaveRequest reads.
            base.InvokeAsync(this.onBeginSaveLeaveRequestDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveLeaveRequestDelegate, this.onSaveLeaveRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole LeaveRequest, just as SaveLeaveRequest does, but this operation's End
        /// call returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLeaveRequestStatus(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLeaveRequestStatus(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveLeaveRequestStatus(System.IAsyncResult result) {
            // Must still be called to complete the operation and to rethrow any fault, even though
            // there is no result.
            base.Channel.EndSaveLeaveRequestStatus(result);
        }
        
        /// <summary>
        /// Begin half of the event-based path for the status save; it reads an int at 0 and a
        /// LeaveRequest at 1.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLeaveRequestStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.LeaveRequest instance = ((Pelratia.AdvancedServices.HumanResources.LeaveRequest)(inValues[1]));
            // Calls through the interface so that the explicit Begin implementation above is the
            // one used.
            return ((IDataService)(this)).BeginSaveLeaveRequestStatus(companyId, instance, callback, asyncState);
        }
    }
}
