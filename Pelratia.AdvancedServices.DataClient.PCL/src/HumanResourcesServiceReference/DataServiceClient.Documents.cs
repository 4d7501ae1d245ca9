/*
 * Exposes the service's document, document-group and published-recipient operations, plus the
 * completion of a staff timesheet fetch, to callers through the event-based asynchronous pattern
 * on top of a WCF ClientBase channel. Each operation uses the same chain. A public Async method
 * packs its arguments into an object array and hands three cached delegates to base.InvokeAsync.
 * InvokeAsync calls the OnBegin method, which unpacks the array by position and calls the explicit
 * IDataService Begin method that forwards to base.Channel; when the call finishes, the OnEnd
 * method calls the matching End method and wraps the result, and InvokeAsync then posts the
 * OnCompleted method, which raises the public Completed event. The only state the operations share
 * is their per-operation delegate fields, created on first use and reused afterwards.
 */
namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService {
        /// <summary>
        /// Serves as the EndOperationDelegate that InvokeAsync calls once the timesheet request
        /// finishes. It returns the string reply as a one-element array, so the reply sits at index
        /// 0 of the Results that reach the completed handler. An exception thrown by the End call
        /// is not caught here; ClientBase records it and delivers it as the Error of the completed
        /// event.
        /// </summary>
        private object[] OnEndFetchStaffTimesheetForDay(System.IAsyncResult result) {
            // The cast to IDataService is required because the Begin and End methods are explicit
            // interface implementations and cannot be called through this directly.
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchStaffTimesheetForDay(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts through the asynchronous operation
        /// it created at call time. Subscribers therefore run on the synchronization context that
        /// was current when FetchStaffTimesheetForDayAsync was called, for example a UI thread.
        /// </summary>
        private void OnFetchStaffTimesheetForDayCompleted(object state) {
            // With no subscriber attached, the outcome of the call, including any Error, is
            // discarded here without being observed.
            if ((this.FetchStaffTimesheetForDayCompleted != null)) {
                // ClientBase passes its completion data as a plain object, and this direct cast
                // depends on that object being an InvokeAsyncCompletedEventArgs.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific args.
                // When Error is set, the End call threw, so OnEnd produced no array and Results
                // carries no reply.
                this.FetchStaffTimesheetForDayCompleted(this, new FetchStaffTimesheetForDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot use UserState to tell overlapping calls made
        /// through this overload apart.
        /// </summary>
        public void FetchStaffTimesheetForDayAsync(int companyId, long staffId, System.DateTime forDate) {
            this.FetchStaffTimesheetForDayAsync(companyId, staffId, forDate, null);
        }
        
        /// <summary>
        /// Returns as soon as the request has been started. The reply arrives only through the
        /// FetchStaffTimesheetForDayCompleted event, and userState is handed back unchanged in that
        /// event's args.
        /// </summary>
        public void FetchStaffTimesheetForDayAsync(int companyId, long staffId, System.DateTime forDate, object userState) {
            // Each of the three delegates is created on the first call and stored in a field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchStaffTimesheetForDayDelegate == null)) {
                this.onBeginFetchStaffTimesheetForDayDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchStaffTimesheetForDay);
            }
            if ((this.onEndFetchStaffTimesheetForDayDelegate == null)) {
                this.onEndFetchStaffTimesheetForDayDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchStaffTimesheetForDay);
            }
            if ((this.onFetchStaffTimesheetForDayCompletedDelegate == null)) {
                this.onFetchStaffTimesheetForDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffTimesheetForDayCompleted);
            }
            // The array order companyId, staffId, forDate is exactly what the begin delegate
            // receives as inValues, so the order here and the indices read there must stay in
            // step.
            base.InvokeAsync(this.onBeginFetchStaffTimesheetForDayDelegate, new object[] {
                        companyId,
                        staffId,
                        forDate}, this.onEndFetchStaffTimesheetForDayDelegate, this.onFetchStaffTimesheetForDayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Advanced browsability hides this member from default IntelliSense lists. As an explicit
        /// implementation it is reachable only through an IDataService reference, which is how
        /// OnBeginFetchDocumentsForCompany calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchDocumentsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel with no argument checks; callback and asyncState are the
            // ones InvokeAsync supplied, so the channel reports completion back into ClientBase.
            return base.Channel.BeginFetchDocumentsForCompany(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchDocumentsForCompany(System.IAsyncResult result) {
            // Blocks until the reply is available if the call is still running. Any fault raised
            // by the channel propagates to OnEndFetchDocumentsForCompany and from there into the
            // completed event's Error.
            return base.Channel.EndFetchDocumentsForCompany(result);
        }
        
        /// <summary>
        /// Unpacks inValues by position. The single element was boxed by
        /// FetchDocumentsForCompanyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDocumentsForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the exact boxed type. companyId was boxed as int, so this cast
            // succeeds, whereas casting the same element to long would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchDocumentsForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply at index 0 of a new array, the shape the completed event args are
        /// built from.
        /// </summary>
        private object[] OnEndFetchDocumentsForCompany(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchDocumentsForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDocumentsForCompanyCompleted on the context captured when
        /// FetchDocumentsForCompanyAsync was called.
        /// </summary>
        private void OnFetchDocumentsForCompanyCompleted(object state) {
            if ((this.FetchDocumentsForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results is passed on even when Cancelled or Error is set, so handlers should
                // check those flags before reading the reply.
                this.FetchDocumentsForCompanyCompleted(this, new FetchDocumentsForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the overload below, with a null userState.
        /// </summary>
        public void FetchDocumentsForCompanyAsync(int companyId) {
            this.FetchDocumentsForCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Each call starts an independent request. Callers issuing several at once can tell them
        /// apart by passing distinct userState objects, which come back as UserState in the
        /// completed event.
        /// </summary>
        public void FetchDocumentsForCompanyAsync(int companyId, object userState) {
            // The delegate field is null only until the first call, after which this branch is
            // skipped.
            if ((this.onBeginFetchDocumentsForCompanyDelegate == null)) {
                this.onBeginFetchDocumentsForCompanyDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchDocumentsForCompany);
            }
            if ((this.onEndFetchDocumentsForCompanyDelegate == null)) {
                this.onEndFetchDocumentsForCompanyDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchDocumentsForCompany);
            }
            if ((this.onFetchDocumentsForCompanyCompletedDelegate == null)) {
                this.onFetchDocumentsForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDocumentsForCompanyCompleted);
            }
            // companyId is boxed as int into a one-element array, the layout that
            // OnBeginFetchDocumentsForCompany expects.
            base.InvokeAsync(this.onBeginFetchDocumentsForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchDocumentsForCompanyDelegate, this.onFetchDocumentsForCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the company id and both dates to the channel in this order; nothing on this
        /// side checks that fromDate lies on or before toDate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchDocumentsForCompanyDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDocumentsForCompanyDateRange(companyId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchDocumentsForCompanyDateRange(System.IAsyncResult result) {
            // Returns the channel's reply unchanged; faults from the channel propagate to the
            // caller.
            return base.Channel.EndFetchDocumentsForCompanyDateRange(result);
        }
        
        /// <summary>
        /// Reads the three values in the same order FetchDocumentsForCompanyDateRangeAsync wrote
        /// them: index 0 is companyId, 1 is fromDate, 2 is toDate.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDocumentsForCompanyDateRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // DateTime is a value type, so this unboxes a copy of the value stored in the array.
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            // Swapping indices 1 and 2 would still unbox without error, since both hold DateTime
            // values, but it would silently send the range reversed.
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchDocumentsForCompanyDateRange(companyId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Runs on completion of the date-range request and places the string reply at index 0 of
        /// the returned array.
        /// </summary>
        private object[] OnEndFetchDocumentsForCompanyDateRange(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchDocumentsForCompanyDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// A missing subscriber means the reply is dropped here.
        /// </summary>
        private void OnFetchDocumentsForCompanyDateRangeCompleted(object state) {
            if ((this.FetchDocumentsForCompanyDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Builds FetchDocumentsForCompanyDateRangeCompletedEventArgs from the four values
                // ClientBase collected.
                this.FetchDocumentsForCompanyDateRangeCompleted(this, new FetchDocumentsForCompanyDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the four-argument overload with a null userState.
        /// </summary>
        public void FetchDocumentsForCompanyDateRangeAsync(int companyId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDocumentsForCompanyDateRangeAsync(companyId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Starts the date-range request and returns at once; the reply is raised through
        /// FetchDocumentsForCompanyDateRangeCompleted.
        /// </summary>
        public void FetchDocumentsForCompanyDateRangeAsync(int companyId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDocumentsForCompanyDateRangeDelegate == null)) {
                this.onBeginFetchDocumentsForCompanyDateRangeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchDocumentsForCompanyDateRange);
            }
            if ((this.onEndFetchDocumentsForCompanyDateRangeDelegate == null)) {
                this.onEndFetchDocumentsForCompanyDateRangeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchDocumentsForCompanyDateRange);
            }
            if ((this.onFetchDocumentsForCompanyDateRangeCompletedDelegate == null)) {
                this.onFetchDocumentsForCompanyDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDocumentsForCompanyDateRangeCompleted);
            }
            // The values go in as companyId, fromDate, toDate, matching indices 0, 1 and 2 in
            // OnBeginFetchDocumentsForCompanyDateRange.
            base.InvokeAsync(this.onBeginFetchDocumentsForCompanyDateRangeDelegate, new object[] {
                        companyId,
                        fromDate,
                        toDate}, this.onEndFetchDocumentsForCompanyDateRangeDelegate, this.onFetchDocumentsForCompanyDateRangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the company id and document id to the channel for the single-document fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchDocument(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDocument(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchDocument(System.IAsyncResult result) {
            // Completes the single-document fetch and returns the string reply as the channel
            // produced it.
            return base.Channel.EndFetchDocument(result);
        }
        
        /// <summary>
        /// Unpacks the two values boxed by FetchDocumentAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The unbox to long succeeds because FetchDocumentAsync declares id as long. A call
            // such as FetchDocumentAsync(5, 42) widens 42 to long before it is boxed, so index 1
            // holds a long.
            long id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchDocument(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Places the reply at index 0 for FetchDocumentCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchDocument(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchDocument(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Invoked through the posted callback; does nothing when FetchDocumentCompleted has no
        /// handlers.
        /// </summary>
        private void OnFetchDocumentCompleted(object state) {
            if ((this.FetchDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDocumentCompleted(this, new FetchDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void FetchDocumentAsync(int companyId, long id) {
            this.FetchDocumentAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Starts the fetch for one document; the result arrives through FetchDocumentCompleted.
        /// </summary>
        public void FetchDocumentAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchDocumentDelegate == null)) {
                this.onBeginFetchDocumentDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchDocument);
            }
            if ((this.onEndFetchDocumentDelegate == null)) {
                this.onEndFetchDocumentDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchDocument);
            }
            if ((this.onFetchDocumentCompletedDelegate == null)) {
                this.onFetchDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDocumentCompleted);
            }
            // Boxes companyId as int and id as long; the types here must match the casts in
            // OnBeginFetchDocument.
            base.InvokeAsync(this.onBeginFetchDocumentDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchDocumentDelegate, this.onFetchDocumentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the Document reference to the channel, which handles sending it to the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginSaveDocument(int companyId, Document instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDocument(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndSaveDocument(System.IAsyncResult result) {
            // Returns the string reply of the save.
            return base.Channel.EndSaveDocument(result);
        }
        
        /// <summary>
        /// Unpacks companyId and the Document passed to SaveDocumentAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A reference-type cast does not throw on null, so a null Document passes through this
            // method and is handed to the channel as null.
            Document instance = ((Document)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginSaveDocument(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save reply at index 0 for SaveDocumentCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveDocument(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndSaveDocument(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDocumentCompleted when there is at least one handler.
        /// </summary>
        private void OnSaveDocumentCompleted(object state) {
            if ((this.SaveDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error here holds any fault thrown by EndSaveDocument during OnEndSaveDocument.
                this.SaveDocumentCompleted(this, new SaveDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState, so the completed event reports UserState as null.
        /// </summary>
        public void SaveDocumentAsync(int companyId, Document instance) {
            this.SaveDocumentAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save and returns; the caller learns the outcome only from
        /// SaveDocumentCompleted.
        /// </summary>
        public void SaveDocumentAsync(int companyId, Document instance, object userState) {
            if ((this.onBeginSaveDocumentDelegate == null)) {
                this.onBeginSaveDocumentDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveDocument);
            }
            if ((this.onEndSaveDocumentDelegate == null)) {
                this.onEndSaveDocumentDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveDocument);
            }
            if ((this.onSaveDocumentCompletedDelegate == null)) {
                this.onSaveDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDocumentCompleted);
            }
            // The array keeps the same Document reference the caller passed; it is only cast back
            // in OnBeginSaveDocument.
            base.InvokeAsync(this.onBeginSaveDocumentDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDocumentDelegate, this.onSaveDocumentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the delete on the channel; unlike the fetch and save operations, the matching End
        /// method returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginDeleteDocument(int companyId, Document instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDocument(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndDeleteDocument(System.IAsyncResult result) {
            // Waits for the delete to finish; a fault from the service surfaces as an exception
            // from this call.
            base.Channel.EndDeleteDocument(result);
        }
        
        /// <summary>
        /// Unpacks companyId and the Document in the order DeleteDocumentAsync stored them.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Document instance = ((Document)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginDeleteDocument(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete through the explicit interface End method.
        /// </summary>
        private object[] OnEndDeleteDocument(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndDeleteDocument(result);
            // Returns null because the delete has no reply value. The completed handler ignores
            // Results for this operation, so null is all it needs.
            return null;
        }
        
        /// <summary>
        /// Posted by ClientBase on the captured context once the delete has ended.
        /// </summary>
        private void OnDeleteDocumentCompleted(object state) {
            if ((this.DeleteDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses plain AsyncCompletedEventArgs, which carries only Error, Cancelled and
                // UserState. Handlers detect success by Error being null and Cancelled being
                // false.
                this.DeleteDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void DeleteDocumentAsync(int companyId, Document instance) {
            this.DeleteDocumentAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the delete; completion is reported only through DeleteDocumentCompleted, with no
        /// result value.
        /// </summary>
        public void DeleteDocumentAsync(int companyId, Document instance, object userState) {
            if ((this.onBeginDeleteDocumentDelegate == null)) {
                this.onBeginDeleteDocumentDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginDeleteDocument);
            }
            if ((this.onEndDeleteDocumentDelegate == null)) {
                this.onEndDeleteDocumentDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndDeleteDocument);
            }
            if ((this.onDeleteDocumentCompletedDelegate == null)) {
                this.onDeleteDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentCompleted);
            }
            // Boxes companyId and stores the Document reference for OnBeginDeleteDocument to
            // unpack.
            base.InvokeAsync(this.onBeginDeleteDocumentDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteDocumentDelegate, this.onDeleteDocumentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the PublishRequest to the channel together with the company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginPublishDocumentCollection(int companyId, PublishRequest instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPublishDocumentCollection(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndPublishDocumentCollection(System.IAsyncResult result) {
            // Returns the string reply of the publish call.
            return base.Channel.EndPublishDocumentCollection(result);
        }
        
        /// <summary>
        /// Unpacks companyId from index 0 and the PublishRequest from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginPublishDocumentCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null PublishRequest passes this cast unchanged and is forwarded as null.
            PublishRequest instance = ((PublishRequest)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginPublishDocumentCollection(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the publish reply at index 0 for PublishDocumentCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndPublishDocumentCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndPublishDocumentCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises PublishDocumentCollectionCompleted only when it has subscribers.
        /// </summary>
        private void OnPublishDocumentCollectionCompleted(object state) {
            if ((this.PublishDocumentCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Cancelled and Error are passed through, so handlers should test them before
                // reading the result.
                this.PublishDocumentCollectionCompleted(this, new PublishDocumentCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void PublishDocumentCollectionAsync(int companyId, PublishRequest instance) {
            this.PublishDocumentCollectionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the publish request and returns immediately.
        /// </summary>
        public void PublishDocumentCollectionAsync(int companyId, PublishRequest instance, object userState) {
            if ((this.onBeginPublishDocumentCollectionDelegate == null)) {
                this.onBeginPublishDocumentCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginPublishDocumentCollection);
            }
            if ((this.onEndPublishDocumentCollectionDelegate == null)) {
                this.onEndPublishDocumentCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndPublishDocumentCollection);
            }
            if ((this.onPublishDocumentCollectionCompletedDelegate == null)) {
                this.onPublishDocumentCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPublishDocumentCollectionCompleted);
            }
            // The order companyId, instance matches indices 0 and 1 in
            // OnBeginPublishDocumentCollection.
            base.InvokeAsync(this.onBeginPublishDocumentCollectionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndPublishDocumentCollectionDelegate, this.onPublishDocumentCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the target group id and the collection of document ids to the channel; the
        /// matching End method returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginSaveDocumentGroupAllocation(int companyId, long newGroupId, System.Collections.ObjectModel.ObservableCollection<long> documentIdCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDocumentGroupAllocation(companyId, newGroupId, documentIdCollection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndSaveDocumentGroupAllocation(System.IAsyncResult result) {
            // Waits for the group allocation to finish and lets any fault propagate as an
            // exception.
            base.Channel.EndSaveDocumentGroupAllocation(result);
        }
        
        /// <summary>
        /// Unpacks three values: index 0 companyId as int, index 1 newGroupId as long, index 2 the
        /// id collection.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDocumentGroupAllocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // newGroupId was boxed as long by SaveDocumentGroupAllocationAsync, so this unbox
            // matches its type exactly.
            long newGroupId = ((long)(inValues[1]));
            // The collection is stored in the array by reference and cast back here; a null
            // collection passes this cast without error.
            System.Collections.ObjectModel.ObservableCollection<long> documentIdCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginSaveDocumentGroupAllocation(companyId, newGroupId, documentIdCollection, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the group allocation; there is no reply to wrap.
        /// </summary>
        private object[] OnEndSaveDocumentGroupAllocation(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndSaveDocumentGroupAllocation(result);
            // Returns null because the operation has no result;
            // OnSaveDocumentGroupAllocationCompleted does not read Results.
            return null;
        }
        
        /// <summary>
        /// Posted by ClientBase once the allocation call has ended.
        /// </summary>
        private void OnSaveDocumentGroupAllocationCompleted(object state) {
            if ((this.SaveDocumentGroupAllocationCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Reports only Error, Cancelled and UserState, so a null Error with Cancelled
                // false means the allocation completed.
                this.SaveDocumentGroupAllocationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void SaveDocumentGroupAllocationAsync(int companyId, long newGroupId, System.Collections.ObjectModel.ObservableCollection<long> documentIdCollection) {
            this.SaveDocumentGroupAllocationAsync(companyId, newGroupId, documentIdCollection, null);
        }
        
        /// <summary>
        /// Starts the group allocation; the outcome is reported through
        /// SaveDocumentGroupAllocationCompleted.
        /// </summary>
        public void SaveDocumentGroupAllocationAsync(int companyId, long newGroupId, System.Collections.ObjectModel.ObservableCollection<long> documentIdCollection, object userState) {
            if ((this.onBeginSaveDocumentGroupAllocationDelegate == null)) {
                this.onBeginSaveDocumentGroupAllocationDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveDocumentGroupAllocation);
            }
            if ((this.onEndSaveDocumentGroupAllocationDelegate == null)) {
                this.onEndSaveDocumentGroupAllocationDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveDocumentGroupAllocation);
            }
            if ((this.onSaveDocumentGroupAllocationCompletedDelegate == null)) {
                this.onSaveDocumentGroupAllocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDocumentGroupAllocationCompleted);
            }
            // The three values go in as companyId, newGroupId, documentIdCollection, the order
            // OnBeginSaveDocumentGroupAllocation reads them back.
            base.InvokeAsync(this.onBeginSaveDocumentGroupAllocationDelegate, new object[] {
                        companyId,
                        newGroupId,
                        documentIdCollection}, this.onEndSaveDocumentGroupAllocationDelegate, this.onSaveDocumentGroupAllocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the company id and the document's guid string to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchPublishedDocumentRecipientCollectionForDocument(int companyId, string documentGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPublishedDocumentRecipientCollectionForDocument(companyId, documentGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchPublishedDocumentRecipientCollectionForDocument(System.IAsyncResult result) {
            // Returns the recipient list reply as a string from the channel.
            return base.Channel.EndFetchPublishedDocumentRecipientCollectionForDocument(result);
        }
        
        /// <summary>
        /// Unpacks companyId and documentGuid by position.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPublishedDocumentRecipientCollectionForDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The guid stays a string throughout; no parsing or format check happens on this side,
            // and a null value passes this cast unchanged.
            string documentGuid = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchPublishedDocumentRecipientCollectionForDocument(companyId, documentGuid, callback, asyncState);
        }
        
        /// <summary>
        /// Places the recipient reply at index 0 for the completed event args.
        /// </summary>
        private object[] OnEndFetchPublishedDocumentRecipientCollectionForDocument(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchPublishedDocumentRecipientCollectionForDocument(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPublishedDocumentRecipientCollectionForDocumentCompleted when it has
        /// handlers.
        /// </summary>
        private void OnFetchPublishedDocumentRecipientCollectionForDocumentCompleted(object state) {
            if ((this.FetchPublishedDocumentRecipientCollectionForDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards the four completion values into the operation-specific args.
                this.FetchPublishedDocumentRecipientCollectionForDocumentCompleted(this, new FetchPublishedDocumentRecipientCollectionForDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void FetchPublishedDocumentRecipientCollectionForDocumentAsync(int companyId, string documentGuid) {
            this.FetchPublishedDocumentRecipientCollectionForDocumentAsync(companyId, documentGuid, null);
        }
        
        /// <summary>
        /// Starts the recipient lookup by document and returns immediately.
        /// </summary>
        public void FetchPublishedDocumentRecipientCollectionForDocumentAsync(int companyId, string documentGuid, object userState) {
            if ((this.onBeginFetchPublishedDocumentRecipientCollectionForDocumentDelegate == null)) {
                this.onBeginFetchPublishedDocumentRecipientCollectionForDocumentDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchPublishedDocumentRecipientCollectionForDocument);
            }
            if ((this.onEndFetchPublishedDocumentRecipientCollectionForDocumentDelegate == null)) {
                this.onEndFetchPublishedDocumentRecipientCollectionForDocumentDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchPublishedDocumentRecipientCollectionForDocument);
            }
            if ((this.onFetchPublishedDocumentRecipientCollectionForDocumentCompletedDelegate == null)) {
                this.onFetchPublishedDocumentRecipientCollectionForDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPublishedDocumentRecipientCollectionForDocumentCompleted);
            }
            // Stores companyId and documentGuid in the order
            // OnBeginFetchPublishedDocumentRecipientCollectionForDocument reads them back.
            base.InvokeAsync(this.onBeginFetchPublishedDocumentRecipientCollectionForDocumentDelegate, new object[] {
                        companyId,
                        documentGuid}, this.onEndFetchPublishedDocumentRecipientCollectionForDocumentDelegate, this.onFetchPublishedDocumentRecipientCollectionForDocumentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards staff id and both dates to the channel; nothing here checks the order of
        /// fromDate and toDate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchPublishedDocumentRecipientCollectionForStaff(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPublishedDocumentRecipientCollectionForStaff(companyId, staffId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchPublishedDocumentRecipientCollectionForStaff(System.IAsyncResult result) {
            // Returns the staff recipient reply as the channel produced it.
            return base.Channel.EndFetchPublishedDocumentRecipientCollectionForStaff(result);
        }
        
        /// <summary>
        /// Unpacks four values: index 0 companyId as int, 1 staffId as long, 2 fromDate, 3 toDate.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPublishedDocumentRecipientCollectionForStaff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // staffId was boxed as long because the public method declares it long, so this unbox
            // matches.
            long staffId = ((long)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            // fromDate and toDate share a type, so swapping their indices would not fail the cast
            // but would reverse the range sent to the service.
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchPublishedDocumentRecipientCollectionForStaff(companyId, staffId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Places the reply at index 0 of the array handed to the completed handler.
        /// </summary>
        private object[] OnEndFetchPublishedDocumentRecipientCollectionForStaff(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchPublishedDocumentRecipientCollectionForStaff(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPublishedDocumentRecipientCollectionForStaffCompleted on the captured
        /// context when it has subscribers.
        /// </summary>
        private void OnFetchPublishedDocumentRecipientCollectionForStaffCompleted(object state) {
            if ((this.FetchPublishedDocumentRecipientCollectionForStaffCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPublishedDocumentRecipientCollectionForStaffCompleted(this, new FetchPublishedDocumentRecipientCollectionForStaffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void FetchPublishedDocumentRecipientCollectionForStaffAsync(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchPublishedDocumentRecipientCollectionForStaffAsync(companyId, staffId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Starts the recipient lookup for one staff member over a date range; the result arrives
        /// through the matching completed event.
        /// </summary>
        public void FetchPublishedDocumentRecipientCollectionForStaffAsync(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchPublishedDocumentRecipientCollectionForStaffDelegate == null)) {
                this.onBeginFetchPublishedDocumentRecipientCollectionForStaffDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchPublishedDocumentRecipientCollectionForStaff);
            }
            if ((this.onEndFetchPublishedDocumentRecipientCollectionForStaffDelegate == null)) {
                this.onEndFetchPublishedDocumentRecipientCollectionForStaffDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchPublishedDocumentRecipientCollectionForStaff);
            }
            if ((this.onFetchPublishedDocumentRecipientCollectionForStaffCompletedDelegate == null)) {
                this.onFetchPublishedDocumentRecipientCollectionForStaffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPublishedDocumentRecipientCollectionForStaffCompleted);
            }
            // The four values are packed as companyId, staffId, fromDate, toDate, the index layout
            // OnBeginFetchPublishedDocumentRecipientCollectionForStaff reads.
            base.InvokeAsync(this.onBeginFetchPublishedDocumentRecipientCollectionForStaffDelegate, new object[] {
                        companyId,
                        staffId,
                        fromDate,
                        toDate}, this.onEndFetchPublishedDocumentRecipientCollectionForStaffDelegate, this.onFetchPublishedDocumentRecipientCollectionForStaffCompletedDelegate, userState);
        }
    }
}
