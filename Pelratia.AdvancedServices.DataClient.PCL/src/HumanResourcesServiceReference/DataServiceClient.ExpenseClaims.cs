/*
 * Turns a WCF channel's Begin/End operations on expense claims and two timesheet lookups into
 * calls that report back through Completed events. Every operation follows one path. The public
 * XAsync method caches three delegates in fields, packs its arguments into an object array and
 * passes them to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin delegate, which unpacks the
 * array by position and calls the explicit IDataService Begin member that forwards to the channel;
 * when the call finishes, the OnEnd delegate calls the matching End member and wraps its result in
 * an array. Last, the OnCompleted callback turns InvokeAsync's completed arguments into the
 * operation's own event, so the array order written in each XAsync method must match the indices
 * read in its OnBegin method.
 */
namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Starts the collection-by-date-range fetch and returns at once. The outcome arrives later
        /// through the completion callback, with userState handed back as e.UserState so a caller
        /// running several fetches can tell them apart.
        /// </summary>
        public void FetchExpenseClaimCollectionForDateRangeAsync(int companyId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            // Each of the three delegates is built on the first call and kept in its field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchExpenseClaimCollectionForDateRangeDelegate == null)) {
                this.onBeginFetchExpenseClaimCollectionForDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchExpenseClaimCollectionForDateRange);
            }
            if ((this.onEndFetchExpenseClaimCollectionForDateRangeDelegate == null)) {
                this.onEndFetchExpenseClaimCollectionForDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchExpenseClaimCollectionForDateRange);
            }
            // The completion delegate is a SendOrPostCallback because InvokeAsync posts it back to
            // the synchronization context that was current when the call began. Handlers therefore
            // run there, for example on a UI thread, rather than on the thread that finished the
            // channel call.
            if ((this.onFetchExpenseClaimCollectionForDateRangeCompletedDelegate == null)) {
                this.onFetchExpenseClaimCollectionForDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchExpenseClaimCollectionForDateRangeCompleted);
            }
            // The begin delegate receives this array as its inValues argument, so the element
            // order here is the contract it reads by. The two dates share one type, so swapping
            // them would not fail any cast but would send the range reversed.
            base.InvokeAsync(this.onBeginFetchExpenseClaimCollectionForDateRangeDelegate, new object[] {
                        companyId,
                        fromDate,
                        toDate}, this.onEndFetchExpenseClaimCollectionForDateRangeDelegate, this.onFetchExpenseClaimCollectionForDateRangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through an IDataService reference, which is
        /// why the OnBegin helpers cast this to IDataService. It passes every argument straight to
        /// the channel and returns the IAsyncResult that the End call later needs back. The
        /// EditorBrowsable Advanced attribute keeps it out of default IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchExpenseClaimCollectionForStaffOnDateRange(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchExpenseClaimCollectionForStaffOnDateRange(companyId, staffId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call; the channel's End
        /// call yields the string result, or throws if the service call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchExpenseClaimCollectionForStaffOnDateRange(System.IAsyncResult result) {
            return base.Channel.EndFetchExpenseClaimCollectionForStaffOnDateRange(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array built in
        /// FetchExpenseClaimCollectionForStaffOnDateRangeAsync. Each cast unboxes one element, so
        /// each index must hold exactly the boxed type named: unboxing a boxed int as long, for
        /// example, throws InvalidCastException rather than widening.
        /// </summary>
        private System.IAsyncResult OnBeginFetchExpenseClaimCollectionForStaffOnDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // With the array {7, 42L, from, to}, companyId becomes 7 and staffId 42, and the two
            // dates come from indices 2 and 3 in that order.
            int companyId = ((int)(inValues[0]));
            long staffId = ((long)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            // Goes through the explicit interface member rather than the channel directly, so any
            // change made in that member also applies to this event-based path.
            return ((IDataService)(this)).BeginFetchExpenseClaimCollectionForStaffOnDateRange(companyId, staffId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync takes results as an object array. The single string goes at index 0, so
        /// e.Results in the completion callback holds the return value as its only element.
        /// </summary>
        private object[] OnEndFetchExpenseClaimCollectionForStaffOnDateRange(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchExpenseClaimCollectionForStaffOnDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the posted SendOrPostCallback, with state being the completed arguments
        /// InvokeAsync built. If nobody has subscribed to the event, the result and any error are
        /// dropped without notice.
        /// </summary>
        private void OnFetchExpenseClaimCollectionForStaffOnDateRangeCompleted(object state) {
            if ((this.FetchExpenseClaimCollectionForStaffOnDateRangeCompleted != null)) {
                // The cast relies on InvokeAsync passing its InvokeAsyncCompletedEventArgs as the
                // state. An exception thrown by the End call arrives here in e.Error instead of
                // being thrown.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed on to the operation's own
                // event arguments, with this client as sender.
                this.FetchExpenseClaimCollectionForStaffOnDateRangeCompleted(this, new FetchExpenseClaimCollectionForStaffOnDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState. Handlers then receive a null
        /// UserState and cannot use it to tell overlapping calls of this operation apart.
        /// </summary>
        public void FetchExpenseClaimCollectionForStaffOnDateRangeAsync(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchExpenseClaimCollectionForStaffOnDateRangeAsync(companyId, staffId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Same delegate setup as the other XAsync methods. The three fields belong to this
        /// operation only, so each operation's delegates are created separately on its own first
        /// call.
        /// </summary>
        public void FetchExpenseClaimCollectionForStaffOnDateRangeAsync(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchExpenseClaimCollectionForStaffOnDateRangeDelegate == null)) {
                this.onBeginFetchExpenseClaimCollectionForStaffOnDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchExpenseClaimCollectionForStaffOnDateRange);
            }
            if ((this.onEndFetchExpenseClaimCollectionForStaffOnDateRangeDelegate == null)) {
                this.onEndFetchExpenseClaimCollectionForStaffOnDateRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchExpenseClaimCollectionForStaffOnDateRange);
            }
            if ((this.onFetchExpenseClaimCollectionForStaffOnDateRangeCompletedDelegate == null)) {
                this.onFetchExpenseClaimCollectionForStaffOnDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchExpenseClaimCollectionForStaffOnDateRangeCompleted);
            }
            // Four elements in the order OnBeginFetchExpenseClaimCollectionForStaffOnDateRange
            // reads them. staffId is boxed as long because the parameter is long, which matches
            // the long cast at index 1.
            base.InvokeAsync(this.onBeginFetchExpenseClaimCollectionForStaffOnDateRangeDelegate, new object[] {
                        companyId,
                        staffId,
                        fromDate,
                        toDate}, this.onEndFetchExpenseClaimCollectionForStaffOnDateRangeDelegate, this.onFetchExpenseClaimCollectionForStaffOnDateRangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards companyId and the claim id to the channel. The id is a long, while companyId is
        /// an int throughout this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchExpenseClaim(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchExpenseClaim(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchExpenseClaim(System.IAsyncResult result) {
            return base.Channel.EndFetchExpenseClaim(result);
        }
        
        /// <summary>
        /// Unpacks the two-element array from FetchExpenseClaimAsync: index 0 as the int companyId
        /// and index 1 as the long id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchExpenseClaim(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchExpenseClaim(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by the channel is the only element of the result array. An exception
        /// from EndFetchExpenseClaim propagates out of here, and InvokeAsync reports it through
        /// e.Error.
        /// </summary>
        private object[] OnEndFetchExpenseClaim(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchExpenseClaim(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchExpenseClaimCompleted only when a handler is attached; the handler runs on
        /// the context captured when the call was started.
        /// </summary>
        private void OnFetchExpenseClaimCompleted(object state) {
            if ((this.FetchExpenseClaimCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchExpenseClaimCompleted(this, new FetchExpenseClaimCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState variant of FetchExpenseClaimAsync.
        /// </summary>
        public void FetchExpenseClaimAsync(int companyId, long id) {
            this.FetchExpenseClaimAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Returns before the service replies. The claim string arrives only through
        /// FetchExpenseClaimCompleted, so a caller should subscribe before calling to be sure of
        /// seeing it.
        /// </summary>
        public void FetchExpenseClaimAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchExpenseClaimDelegate == null)) {
                this.onBeginFetchExpenseClaimDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchExpenseClaim);
            }
            if ((this.onEndFetchExpenseClaimDelegate == null)) {
                this.onEndFetchExpenseClaimDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchExpenseClaim);
            }
            if ((this.onFetchExpenseClaimCompletedDelegate == null)) {
                this.onFetchExpenseClaimCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchExpenseClaimCompleted);
            }
            // companyId goes at index 0 and id at 1, matching OnBeginFetchExpenseClaim. An int
            // argument for id still works, because the parameter's long type boxes it as long.
            base.InvokeAsync(this.onBeginFetchExpenseClaimDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchExpenseClaimDelegate, this.onFetchExpenseClaimCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the ExpenseClaim instance to the channel as given, along with companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveExpenseClaim(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveExpenseClaim(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveExpenseClaim(System.IAsyncResult result) {
            return base.Channel.EndSaveExpenseClaim(result);
        }
        
        /// <summary>
        /// Index 1 is cast to ExpenseClaim, a reference cast: a null element passes through as
        /// null, while an element of another type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveExpenseClaim(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance = ((Pelratia.AdvancedServices.HumanResources.ExpenseClaim)(inValues[1]));
            return ((IDataService)(this)).BeginSaveExpenseClaim(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save returns a string, which is boxed as the sole result element. This differs from
        /// the status save, whose End member returns nothing.
        /// </summary>
        private object[] OnEndSaveExpenseClaim(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveExpenseClaim(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes e.Results into SaveExpenseClaimCompletedEventArgs, so handlers get the returned
        /// string together with any error.
        /// </summary>
        private void OnSaveExpenseClaimCompleted(object state) {
            if ((this.SaveExpenseClaimCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveExpenseClaimCompleted(this, new SaveExpenseClaimCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void SaveExpenseClaimAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance) {
            this.SaveExpenseClaimAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Creates the save delegates on first use and starts the call. The array holds a reference
        /// to instance, which OnBeginSaveExpenseClaim later hands to the channel.
        /// </summary>
        public void SaveExpenseClaimAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, object userState) {
            if ((this.onBeginSaveExpenseClaimDelegate == null)) {
                this.onBeginSaveExpenseClaimDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveExpenseClaim);
            }
            if ((this.onEndSaveExpenseClaimDelegate == null)) {
                this.onEndSaveExpenseClaimDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveExpenseClaim);
            }
            if ((this.onSaveExpenseClaimCompletedDelegate == null)) {
                this.onSaveExpenseClaimCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveExpenseClaimCompleted);
            }
            base.InvokeAsync(this.onBeginSaveExpenseClaimDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveExpenseClaimDelegate, this.onSaveExpenseClaimCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginSaveExpenseClaim but targets a different channel
        /// operation, one whose End member returns void.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveExpenseClaimStatus(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveExpenseClaimStatus(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Has no return value. Calling it still matters, because it completes the call and throws
        /// if the service call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveExpenseClaimStatus(System.IAsyncResult result) {
            base.Channel.EndSaveExpenseClaimStatus(result);
        }
        
        /// <summary>
        /// Same two-element layout as the save and delete operations: the int companyId at 0 and
        /// the ExpenseClaim at 1.
        /// </summary>
        private System.IAsyncResult OnBeginSaveExpenseClaimStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance = ((Pelratia.AdvancedServices.HumanResources.ExpenseClaim)(inValues[1]));
            return ((IDataService)(this)).BeginSaveExpenseClaimStatus(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Calls End only to complete the call and bring out any exception. Returning null tells
        /// InvokeAsync there are no results, so e.Results is null in the completion callback.
        /// </summary>
        private object[] OnEndSaveExpenseClaimStatus(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveExpenseClaimStatus(result);
            return null;
        }
        
        /// <summary>
        /// Because the operation is void, handlers get plain AsyncCompletedEventArgs with error,
        /// cancellation and user state only, and no Results to read.
        /// </summary>
        private void OnSaveExpenseClaimStatusCompleted(object state) {
            if ((this.SaveExpenseClaimStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveExpenseClaimStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void SaveExpenseClaimStatusAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance) {
            this.SaveExpenseClaimStatusAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the status save. Completion is reported through SaveExpenseClaimStatusCompleted,
        /// with no payload beyond success or error.
        /// </summary>
        public void SaveExpenseClaimStatusAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, object userState) {
            if ((this.onBeginSaveExpenseClaimStatusDelegate == null)) {
                this.onBeginSaveExpenseClaimStatusDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveExpenseClaimStatus);
            }
            if ((this.onEndSaveExpenseClaimStatusDelegate == null)) {
                this.onEndSaveExpenseClaimStatusDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveExpenseClaimStatus);
            }
            if ((this.onSaveExpenseClaimStatusCompletedDelegate == null)) {
                this.onSaveExpenseClaimStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveExpenseClaimStatusCompleted);
            }
            // The element order is companyId then instance, as OnBeginSaveExpenseClaimStatus reads
            // them.
            base.InvokeAsync(this.onBeginSaveExpenseClaimStatusDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveExpenseClaimStatusDelegate, this.onSaveExpenseClaimStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletion sends the whole ExpenseClaim instance rather than an id, unlike
        /// FetchExpenseClaim, which takes a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteExpenseClaim(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteExpenseClaim(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The void End member returns nothing but throws if the service call failed, and that
        /// exception is how a failed delete reaches e.Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteExpenseClaim(System.IAsyncResult result) {
            base.Channel.EndDeleteExpenseClaim(result);
        }
        
        /// <summary>
        /// Unpacks companyId and the claim to delete from the array built in
        /// DeleteExpenseClaimAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteExpenseClaim(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance = ((Pelratia.AdvancedServices.HumanResources.ExpenseClaim)(inValues[1]));
            return ((IDataService)(this)).BeginDeleteExpenseClaim(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a null result array, as for the status save, so only e.Error shows whether the
        /// delete went through.
        /// </summary>
        private object[] OnEndDeleteExpenseClaim(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteExpenseClaim(result);
            return null;
        }
        
        /// <summary>
        /// Raised with AsyncCompletedEventArgs, so a handler that ignores Error cannot tell a
        /// completed delete from a failed one.
        /// </summary>
        private void OnDeleteExpenseClaimCompleted(object state) {
            if ((this.DeleteExpenseClaimCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteExpenseClaimCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void DeleteExpenseClaimAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance) {
            this.DeleteExpenseClaimAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the delete; the caller learns the outcome only through
        /// DeleteExpenseClaimCompleted.
        /// </summary>
        public void DeleteExpenseClaimAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, object userState) {
            if ((this.onBeginDeleteExpenseClaimDelegate == null)) {
                this.onBeginDeleteExpenseClaimDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteExpenseClaim);
            }
            if ((this.onEndDeleteExpenseClaimDelegate == null)) {
                this.onEndDeleteExpenseClaimDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteExpenseClaim);
            }
            if ((this.onDeleteExpenseClaimCompletedDelegate == null)) {
                this.onDeleteExpenseClaimCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteExpenseClaimCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteExpenseClaimDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteExpenseClaimDelegate, this.onDeleteExpenseClaimCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single forDate rather than a range, and is the only operation here whose End
        /// member returns a number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchExpenseTotalForDayForStaff(int companyId, long staffId, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchExpenseTotalForDayForStaff(companyId, staffId, forDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a double from the channel; if the call failed it throws rather than returning a
        /// value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double IDataService.EndFetchExpenseTotalForDayForStaff(System.IAsyncResult result) {
            return base.Channel.EndFetchExpenseTotalForDayForStaff(result);
        }
        
        /// <summary>
        /// Three elements: the int at 0, the long staffId at 1 and the DateTime forDate at 2.
        /// </summary>
        private System.IAsyncResult OnBeginFetchExpenseTotalForDayForStaff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long staffId = ((long)(inValues[1]));
            System.DateTime forDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchExpenseTotalForDayForStaff(companyId, staffId, forDate, callback, asyncState);
        }
        
        /// <summary>
        /// The double is boxed into the one-element result array, so handlers receive it as an
        /// object at e.Results[0]. For a total of 125.5, the array is {125.5}.
        /// </summary>
        private object[] OnEndFetchExpenseTotalForDayForStaff(System.IAsyncResult result) {
            double retVal = ((IDataService)(this)).EndFetchExpenseTotalForDayForStaff(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards Results to FetchExpenseTotalForDayForStaffCompletedEventArgs, which is where
        /// the boxed double reaches handlers.
        /// </summary>
        private void OnFetchExpenseTotalForDayForStaffCompleted(object state) {
            if ((this.FetchExpenseTotalForDayForStaffCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchExpenseTotalForDayForStaffCompleted(this, new FetchExpenseTotalForDayForStaffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void FetchExpenseTotalForDayForStaffAsync(int companyId, long staffId, System.DateTime forDate) {
            this.FetchExpenseTotalForDayForStaffAsync(companyId, staffId, forDate, null);
        }
        
        /// <summary>
        /// Starts the daily total lookup for one staff member, with the same delegate caching as
        /// the other operations.
        /// </summary>
        public void FetchExpenseTotalForDayForStaffAsync(int companyId, long staffId, System.DateTime forDate, object userState) {
            if ((this.onBeginFetchExpenseTotalForDayForStaffDelegate == null)) {
                this.onBeginFetchExpenseTotalForDayForStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchExpenseTotalForDayForStaff);
            }
            if ((this.onEndFetchExpenseTotalForDayForStaffDelegate == null)) {
                this.onEndFetchExpenseTotalForDayForStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchExpenseTotalForDayForStaff);
            }
            if ((this.onFetchExpenseTotalForDayForStaffCompletedDelegate == null)) {
                this.onFetchExpenseTotalForDayForStaffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchExpenseTotalForDayForStaffCompleted);
            }
            // The order companyId, staffId, forDate must stay as
            // OnBeginFetchExpenseTotalForDayForStaff indexes them, since casting a boxed DateTime
            // to long or the reverse throws.
            base.InvokeAsync(this.onBeginFetchExpenseTotalForDayForStaffDelegate, new object[] {
                        companyId,
                        staffId,
                        forDate}, this.onEndFetchExpenseTotalForDayForStaffDelegate, this.onFetchExpenseTotalForDayForStaffCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the claim instance itself, not an id, and gets a string back from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchExpenseClaimAcceptanceSummary(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchExpenseClaimAcceptanceSummary(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchExpenseClaimAcceptanceSummary(System.IAsyncResult result) {
            return base.Channel.EndFetchExpenseClaimAcceptanceSummary(result);
        }
        
        /// <summary>
        /// Same int and ExpenseClaim unpacking as the save and delete operations.
        /// </summary>
        private System.IAsyncResult OnBeginFetchExpenseClaimAcceptanceSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance = ((Pelratia.AdvancedServices.HumanResources.ExpenseClaim)(inValues[1]));
            return ((IDataService)(this)).BeginFetchExpenseClaimAcceptanceSummary(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the single result element.
        /// </summary>
        private object[] OnEndFetchExpenseClaimAcceptanceSummary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchExpenseClaimAcceptanceSummary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchExpenseClaimAcceptanceSummaryCompleted when a handler is attached, passing
        /// Results through unchanged.
        /// </summary>
        private void OnFetchExpenseClaimAcceptanceSummaryCompleted(object state) {
            if ((this.FetchExpenseClaimAcceptanceSummaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchExpenseClaimAcceptanceSummaryCompleted(this, new FetchExpenseClaimAcceptanceSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void FetchExpenseClaimAcceptanceSummaryAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance) {
            this.FetchExpenseClaimAcceptanceSummaryAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the summary request; the delegates are cached in their own fields on first use.
        /// </summary>
        public void FetchExpenseClaimAcceptanceSummaryAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, object userState) {
            if ((this.onBeginFetchExpenseClaimAcceptanceSummaryDelegate == null)) {
                this.onBeginFetchExpenseClaimAcceptanceSummaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchExpenseClaimAcceptanceSummary);
            }
            if ((this.onEndFetchExpenseClaimAcceptanceSummaryDelegate == null)) {
                this.onEndFetchExpenseClaimAcceptanceSummaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchExpenseClaimAcceptanceSummary);
            }
            if ((this.onFetchExpenseClaimAcceptanceSummaryCompletedDelegate == null)) {
                this.onFetchExpenseClaimAcceptanceSummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchExpenseClaimAcceptanceSummaryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchExpenseClaimAcceptanceSummaryDelegate, new object[] {
                        companyId,
                        instance}, this.onEndFetchExpenseClaimAcceptanceSummaryDelegate, this.onFetchExpenseClaimAcceptanceSummaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Timesheet lookup for a single shift date. The channel returns its result as one string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStaffTimeSheetsForShift(int companyId, System.DateTime shiftDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStaffTimeSheetsForShift(companyId, shiftDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStaffTimeSheetsForShift(System.IAsyncResult result) {
            return base.Channel.EndFetchStaffTimeSheetsForShift(result);
        }
        
        /// <summary>
        /// Two elements: the int companyId at 0 and the DateTime shiftDate at 1. Because DateTime
        /// is a value type, index 1 must hold a boxed DateTime, and a string there would throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStaffTimeSheetsForShift(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.DateTime shiftDate = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchStaffTimeSheetsForShift(companyId, shiftDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string inside a one-element array.
        /// </summary>
        private object[] OnEndFetchStaffTimeSheetsForShift(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStaffTimeSheetsForShift(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchStaffTimeSheetsForShiftCompleted, if anyone has subscribed, carrying the
        /// string result.
        /// </summary>
        private void OnFetchStaffTimeSheetsForShiftCompleted(object state) {
            if ((this.FetchStaffTimeSheetsForShiftCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStaffTimeSheetsForShiftCompleted(this, new FetchStaffTimeSheetsForShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void FetchStaffTimeSheetsForShiftAsync(int companyId, System.DateTime shiftDate) {
            this.FetchStaffTimeSheetsForShiftAsync(companyId, shiftDate, null);
        }
        
        /// <summary>
        /// Starts the shift timesheet fetch.
        /// </summary>
        public void FetchStaffTimeSheetsForShiftAsync(int companyId, System.DateTime shiftDate, object userState) {
            if ((this.onBeginFetchStaffTimeSheetsForShiftDelegate == null)) {
                this.onBeginFetchStaffTimeSheetsForShiftDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStaffTimeSheetsForShift);
            }
            if ((this.onEndFetchStaffTimeSheetsForShiftDelegate == null)) {
                this.onEndFetchStaffTimeSheetsForShiftDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStaffTimeSheetsForShift);
            }
            if ((this.onFetchStaffTimeSheetsForShiftCompletedDelegate == null)) {
                this.onFetchStaffTimeSheetsForShiftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffTimeSheetsForShiftCompleted);
            }
            base.InvokeAsync(this.onBeginFetchStaffTimeSheetsForShiftDelegate, new object[] {
                        companyId,
                        shiftDate}, this.onEndFetchStaffTimeSheetsForShiftDelegate, this.onFetchStaffTimeSheetsForShiftCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes companyId, fromDate and toDate to the channel unchanged, with no check that
        /// fromDate comes before toDate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStaffTimeSheetsForDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStaffTimeSheetsForDateRange(companyId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStaffTimeSheetsForDateRange(System.IAsyncResult result) {
            return base.Channel.EndFetchStaffTimeSheetsForDateRange(result);
        }
        
        /// <summary>
        /// Three elements: the int at 0, fromDate at 1 and toDate at 2. Swapping the two dates
        /// would pass both casts, since both are DateTime, but would hand the service a reversed
        /// range.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStaffTimeSheetsForDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchStaffTimeSheetsForDateRange(companyId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element result array holding the string.
        /// </summary>
        private object[] OnEndFetchStaffTimeSheetsForDateRange(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStaffTimeSheetsForDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchStaffTimeSheetsForDateRangeCompleted with Results, Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnFetchStaffTimeSheetsForDateRangeCompleted(object state) {
            if ((this.FetchStaffTimeSheetsForDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStaffTimeSheetsForDateRangeCompleted(this, new FetchStaffTimeSheetsForDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that forwards to the four-argument
        /// FetchStaffTimeSheetsForDateRangeAsync with a null userState.
        /// </summary>
        public void FetchStaffTimeSheetsForDateRangeAsync(int companyId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchStaffTimeSheetsForDateRangeAsync(companyId, fromDate, toDate, null);
        }
    }
}
