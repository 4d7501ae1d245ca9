/*
 * Exposes a remote company-scoped service's operations for public holiday calendars, help
 * articles, tracker response info and a job terms audit collection in two calling styles. Explicit
 * Begin/End interface members forward straight to the ClientBase channel. Event-style *Async
 * methods lazily build three delegates, cache them in instance fields and hand them to
 * ClientBase.InvokeAsync with an object array of arguments. The begin delegate unpacks that array
 * by position and calls the interface Begin member, and the end delegate wraps the End result in a
 * one-element array. The completed callback then raises the matching event with operation-specific
 * arguments, so argument order in each array must match the indexes its begin delegate reads.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Starts the audit fetch without blocking the caller. companyId goes into the argument
        /// array at index 0 and parameters at index 1, so the begin handler cached in the field
        /// below must read them at those positions. userState travels untouched to the completion
        /// event, where a handler can use it to tell overlapping calls apart.
        /// </summary>
        public void FetchJobTermsAndConditionsAuditCollectionAsync(int companyId, global::Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters, object userState) {
            // Each delegate is created only when its field is still null and is then reused, so
            // repeated calls do not allocate new delegate instances.
            if ((this.onBeginFetchJobTermsAndConditionsAuditCollectionDelegate == null)) {
                this.onBeginFetchJobTermsAndConditionsAuditCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchJobTermsAndConditionsAuditCollection);
            }
            if ((this.onEndFetchJobTermsAndConditionsAuditCollectionDelegate == null)) {
                this.onEndFetchJobTermsAndConditionsAuditCollectionDelegate = new EndOperationDelegate(this.OnEndFetchJobTermsAndConditionsAuditCollection);
            }
            if ((this.onFetchJobTermsAndConditionsAuditCollectionCompletedDelegate == null)) {
                this.onFetchJobTermsAndConditionsAuditCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobTermsAndConditionsAuditCollectionCompleted);
            }
            // InvokeAsync calls the begin delegate with the array and, once the call finishes,
            // passes its IAsyncResult to the end delegate. It then posts the completed callback
            // through the synchronization context captured when the call started, so handlers run
            // on, for example, the UI thread that made the call. An exception from the begin or
            // end step is reported through the Error property of the completion arguments rather
            // than thrown here.
            base.InvokeAsync(this.onBeginFetchJobTermsAndConditionsAuditCollectionDelegate, new object[] {
                        companyId,
                        parameters}, this.onEndFetchJobTermsAndConditionsAuditCollectionDelegate, this.onFetchJobTermsAndConditionsAuditCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through an ISecureDataService reference. It
        /// forwards the call unchanged to Channel, the proxy that ClientBase builds for the
        /// contract, and returns the pending operation's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginGetTrackerResponseInfoItemsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrackerResponseInfoItemsForCompany(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndGetTrackerResponseInfoItemsForCompany(System.IAsyncResult result) {
            return base.Channel.EndGetTrackerResponseInfoItemsForCompany(result);
        }
        
        /// <summary>
        /// Begin handler handed to InvokeAsync. inValues is the array built in
        /// GetTrackerResponseInfoItemsForCompanyAsync, so index 0 holds the boxed companyId.
        /// Unboxing with the int cast needs the boxed value to be exactly an int.
        /// </summary>
        private System.IAsyncResult OnBeginGetTrackerResponseInfoItemsForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast to the interface is needed because the Begin member is an explicit
            // implementation and cannot be called through this directly.
            return ((ISecureDataService)(this)).BeginGetTrackerResponseInfoItemsForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync stores results as object[], so the single string is wrapped at index 0. This
        /// array arrives later as e.Results in the completed callback.
        /// </summary>
        private object[] OnEndGetTrackerResponseInfoItemsForCompany(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndGetTrackerResponseInfoItemsForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the posted callback after the end step. With no subscriber to the event,
        /// the call's outcome, including any Error, is not observed by anyone.
        /// </summary>
        private void OnGetTrackerResponseInfoItemsForCompanyCompleted(object state) {
            if ((this.GetTrackerResponseInfoItemsForCompanyCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync posts. Its Results
                // array, Error, Cancelled flag and UserState are copied into the
                // operation-specific arguments type that subscribers receive.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTrackerResponseInfoItemsForCompanyCompleted(this, new GetTrackerResponseInfoItemsForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers then see null in UserState
        /// and cannot tell concurrent calls apart by it.
        /// </summary>
        public void GetTrackerResponseInfoItemsForCompanyAsync(int companyId) {
            this.GetTrackerResponseInfoItemsForCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// userState is any caller object and is returned unchanged in the completion event's
        /// UserState.
        /// </summary>
        public void GetTrackerResponseInfoItemsForCompanyAsync(int companyId, object userState) {
            if ((this.onBeginGetTrackerResponseInfoItemsForCompanyDelegate == null)) {
                this.onBeginGetTrackerResponseInfoItemsForCompanyDelegate = new BeginOperationDelegate(this.OnBeginGetTrackerResponseInfoItemsForCompany);
            }
            if ((this.onEndGetTrackerResponseInfoItemsForCompanyDelegate == null)) {
                this.onEndGetTrackerResponseInfoItemsForCompanyDelegate = new EndOperationDelegate(this.OnEndGetTrackerResponseInfoItemsForCompany);
            }
            if ((this.onGetTrackerResponseInfoItemsForCompanyCompletedDelegate == null)) {
                this.onGetTrackerResponseInfoItemsForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrackerResponseInfoItemsForCompanyCompleted);
            }
            // A one-element array with companyId boxed as int at index 0, matching the position
            // and type that OnBeginGetTrackerResponseInfoItemsForCompany reads.
            base.InvokeAsync(this.onBeginGetTrackerResponseInfoItemsForCompanyDelegate, new object[] {
                        companyId}, this.onEndGetTrackerResponseInfoItemsForCompanyDelegate, this.onGetTrackerResponseInfoItemsForCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards straight to the channel proxy; the service returns its calendar data as a
        /// string, which the End member below yields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPublicHolidayCalendars(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPublicHolidayCalendars(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPublicHolidayCalendars(System.IAsyncResult result) {
            return base.Channel.EndFetchPublicHolidayCalendars(result);
        }
        
        /// <summary>
        /// inValues[0] is the boxed int that FetchPublicHolidayCalendarsAsync placed there. If the
        /// argument type changes, both this cast and the array construction must change together.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPublicHolidayCalendars(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPublicHolidayCalendars(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string at index 0 so the completion arguments can hand it out from
        /// Results.
        /// </summary>
        private object[] OnEndFetchPublicHolidayCalendars(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPublicHolidayCalendars(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPublicHolidayCalendarsCompleted only when a handler is attached; otherwise
        /// the result is dropped.
        /// </summary>
        private void OnFetchPublicHolidayCalendarsCompleted(object state) {
            if ((this.FetchPublicHolidayCalendarsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchPublicHolidayCalendarsCompleted(this, new FetchPublicHolidayCalendarsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no caller state; it delegates with userState null.
        /// </summary>
        public void FetchPublicHolidayCalendarsAsync(int companyId) {
            this.FetchPublicHolidayCalendarsAsync(companyId, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other *Async methods. The three fields are set once
        /// and reused by every later call on this client instance.
        /// </summary>
        public void FetchPublicHolidayCalendarsAsync(int companyId, object userState) {
            if ((this.onBeginFetchPublicHolidayCalendarsDelegate == null)) {
                this.onBeginFetchPublicHolidayCalendarsDelegate = new BeginOperationDelegate(this.OnBeginFetchPublicHolidayCalendars);
            }
            if ((this.onEndFetchPublicHolidayCalendarsDelegate == null)) {
                this.onEndFetchPublicHolidayCalendarsDelegate = new EndOperationDelegate(this.OnEndFetchPublicHolidayCalendars);
            }
            if ((this.onFetchPublicHolidayCalendarsCompletedDelegate == null)) {
                this.onFetchPublicHolidayCalendarsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPublicHolidayCalendarsCompleted);
            }
            // Packs only companyId, at index 0, to match the single read in
            // OnBeginFetchPublicHolidayCalendars.
            base.InvokeAsync(this.onBeginFetchPublicHolidayCalendarsDelegate, new object[] {
                        companyId}, this.onEndFetchPublicHolidayCalendarsDelegate, this.onFetchPublicHolidayCalendarsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the single-company calendar request to the channel with the caller's callback
        /// and state unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyPublicHolidayCalendar(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyPublicHolidayCalendar(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyPublicHolidayCalendar(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyPublicHolidayCalendar(result);
        }
        
        /// <summary>
        /// Reads the boxed int companyId from index 0 of the array built in
        /// FetchCompanyPublicHolidayCalendarAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyPublicHolidayCalendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCompanyPublicHolidayCalendar(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is boxed into a one-element array, which becomes Results on the
        /// completion arguments.
        /// </summary>
        private object[] OnEndFetchCompanyPublicHolidayCalendar(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyPublicHolidayCalendar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion arguments into
        /// FetchCompanyPublicHolidayCalendarCompletedEventArgs before raising the event on the
        /// captured context.
        /// </summary>
        private void OnFetchCompanyPublicHolidayCalendarCompleted(object state) {
            if ((this.FetchCompanyPublicHolidayCalendarCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyPublicHolidayCalendarCompleted(this, new FetchCompanyPublicHolidayCalendarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the full overload with a null userState.
        /// </summary>
        public void FetchCompanyPublicHolidayCalendarAsync(int companyId) {
            this.FetchCompanyPublicHolidayCalendarAsync(companyId, null);
        }
        
        /// <summary>
        /// Starts the company calendar fetch without blocking; the completion event reports the
        /// outcome.
        /// </summary>
        public void FetchCompanyPublicHolidayCalendarAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanyPublicHolidayCalendarDelegate == null)) {
                this.onBeginFetchCompanyPublicHolidayCalendarDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanyPublicHolidayCalendar);
            }
            if ((this.onEndFetchCompanyPublicHolidayCalendarDelegate == null)) {
                this.onEndFetchCompanyPublicHolidayCalendarDelegate = new EndOperationDelegate(this.OnEndFetchCompanyPublicHolidayCalendar);
            }
            if ((this.onFetchCompanyPublicHolidayCalendarCompletedDelegate == null)) {
                this.onFetchCompanyPublicHolidayCalendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyPublicHolidayCalendarCompleted);
            }
            // companyId is the only argument and sits at index 0.
            base.InvokeAsync(this.onBeginFetchCompanyPublicHolidayCalendarDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyPublicHolidayCalendarDelegate, this.onFetchCompanyPublicHolidayCalendarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the existence check to the channel proxy; unlike most operations here, the
        /// reply is a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginCheckIfCompanyPublicHolidayCalendarExists(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfCompanyPublicHolidayCalendarExists(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndCheckIfCompanyPublicHolidayCalendarExists(System.IAsyncResult result) {
            return base.Channel.EndCheckIfCompanyPublicHolidayCalendarExists(result);
        }
        
        private System.IAsyncResult OnBeginCheckIfCompanyPublicHolidayCalendarExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginCheckIfCompanyPublicHolidayCalendarExists(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool into the result array, so a reply of true becomes new object[] { true }
        /// and is later read back from Results[0].
        /// </summary>
        private object[] OnEndCheckIfCompanyPublicHolidayCalendarExists(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndCheckIfCompanyPublicHolidayCalendarExists(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The bool reaches subscribers inside the Results array that
        /// CheckIfCompanyPublicHolidayCalendarExistsCompletedEventArgs receives.
        /// </summary>
        private void OnCheckIfCompanyPublicHolidayCalendarExistsCompleted(object state) {
            if ((this.CheckIfCompanyPublicHolidayCalendarExistsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckIfCompanyPublicHolidayCalendarExistsCompleted(this, new CheckIfCompanyPublicHolidayCalendarExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void CheckIfCompanyPublicHolidayCalendarExistsAsync(int companyId) {
            this.CheckIfCompanyPublicHolidayCalendarExistsAsync(companyId, null);
        }
        
        /// <summary>
        /// Builds and caches the three delegates for the existence check on first use, then starts
        /// the call.
        /// </summary>
        public void CheckIfCompanyPublicHolidayCalendarExistsAsync(int companyId, object userState) {
            if ((this.onBeginCheckIfCompanyPublicHolidayCalendarExistsDelegate == null)) {
                this.onBeginCheckIfCompanyPublicHolidayCalendarExistsDelegate = new BeginOperationDelegate(this.OnBeginCheckIfCompanyPublicHolidayCalendarExists);
            }
            if ((this.onEndCheckIfCompanyPublicHolidayCalendarExistsDelegate == null)) {
                this.onEndCheckIfCompanyPublicHolidayCalendarExistsDelegate = new EndOperationDelegate(this.OnEndCheckIfCompanyPublicHolidayCalendarExists);
            }
            if ((this.onCheckIfCompanyPublicHolidayCalendarExistsCompletedDelegate == null)) {
                this.onCheckIfCompanyPublicHolidayCalendarExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfCompanyPublicHolidayCalendarExistsCompleted);
            }
            // The array holds only the boxed companyId, at the index
            // OnBeginCheckIfCompanyPublicHolidayCalendarExists reads.
            base.InvokeAsync(this.onBeginCheckIfCompanyPublicHolidayCalendarExistsDelegate, new object[] {
                        companyId}, this.onEndCheckIfCompanyPublicHolidayCalendarExistsDelegate, this.onCheckIfCompanyPublicHolidayCalendarExistsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the calendar instance along with companyId; both go to the channel exactly as
        /// given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePublicHolidayCalendar(int companyId, global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePublicHolidayCalendar(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePublicHolidayCalendar(System.IAsyncResult result) {
            return base.Channel.EndSavePublicHolidayCalendar(result);
        }
        
        /// <summary>
        /// Unpacks two values by position: index 0 is the int companyId and index 1 is the calendar
        /// instance.
        /// </summary>
        private System.IAsyncResult OnBeginSavePublicHolidayCalendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Casting a null reference to a class type succeeds, so a null instance passed to
            // SavePublicHolidayCalendarAsync reaches the channel call as null rather than failing
            // here.
            global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance = ((global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePublicHolidayCalendar(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save reply string at index 0 for the completion arguments.
        /// </summary>
        private object[] OnEndSavePublicHolidayCalendar(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSavePublicHolidayCalendar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePublicHolidayCalendarCompleted with the reply wrapped in its specific
        /// arguments type, if anyone subscribed.
        /// </summary>
        private void OnSavePublicHolidayCalendarCompleted(object state) {
            if ((this.SavePublicHolidayCalendarCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePublicHolidayCalendarCompleted(this, new SavePublicHolidayCalendarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without caller state; userState becomes null.
        /// </summary>
        public void SavePublicHolidayCalendarAsync(int companyId, global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance) {
            this.SavePublicHolidayCalendarAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save without blocking the caller; the result arrives through
        /// SavePublicHolidayCalendarCompleted.
        /// </summary>
        public void SavePublicHolidayCalendarAsync(int companyId, global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance, object userState) {
            if ((this.onBeginSavePublicHolidayCalendarDelegate == null)) {
                this.onBeginSavePublicHolidayCalendarDelegate = new BeginOperationDelegate(this.OnBeginSavePublicHolidayCalendar);
            }
            if ((this.onEndSavePublicHolidayCalendarDelegate == null)) {
                this.onEndSavePublicHolidayCalendarDelegate = new EndOperationDelegate(this.OnEndSavePublicHolidayCalendar);
            }
            if ((this.onSavePublicHolidayCalendarCompletedDelegate == null)) {
                this.onSavePublicHolidayCalendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePublicHolidayCalendarCompleted);
            }
            // Order matters: companyId at index 0 and instance at index 1, exactly as
            // OnBeginSavePublicHolidayCalendar reads them.
            base.InvokeAsync(this.onBeginSavePublicHolidayCalendarDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePublicHolidayCalendarDelegate, this.onSavePublicHolidayCalendarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the delete request, with the calendar instance, to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletePublicHolidayCalendar(int companyId, global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePublicHolidayCalendar(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePublicHolidayCalendar(System.IAsyncResult result) {
            base.Channel.EndDeletePublicHolidayCalendar(result);
        }
        
        /// <summary>
        /// Same two-position layout as the save handler: int companyId at index 0 and the calendar
        /// at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePublicHolidayCalendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance = ((global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePublicHolidayCalendar(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// With no return value there is nothing to wrap, so null is returned and the completion
        /// arguments carry a null Results.
        /// </summary>
        private object[] OnEndDeletePublicHolidayCalendar(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeletePublicHolidayCalendar(result);
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because there is no result to expose, so the null
        /// Results from OnEndDeletePublicHolidayCalendar is never read.
        /// </summary>
        private void OnDeletePublicHolidayCalendarCompleted(object state) {
            if ((this.DeletePublicHolidayCalendarCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePublicHolidayCalendarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void DeletePublicHolidayCalendarAsync(int companyId, global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance) {
            this.DeletePublicHolidayCalendarAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the calendar delete without blocking; completion is signalled by
        /// DeletePublicHolidayCalendarCompleted.
        /// </summary>
        public void DeletePublicHolidayCalendarAsync(int companyId, global::Pelratia.AdvancedServices.Settings.PublicHolidayCalendar instance, object userState) {
            if ((this.onBeginDeletePublicHolidayCalendarDelegate == null)) {
                this.onBeginDeletePublicHolidayCalendarDelegate = new BeginOperationDelegate(this.OnBeginDeletePublicHolidayCalendar);
            }
            if ((this.onEndDeletePublicHolidayCalendarDelegate == null)) {
                this.onEndDeletePublicHolidayCalendarDelegate = new EndOperationDelegate(this.OnEndDeletePublicHolidayCalendar);
            }
            if ((this.onDeletePublicHolidayCalendarCompletedDelegate == null)) {
                this.onDeletePublicHolidayCalendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePublicHolidayCalendarCompleted);
            }
            // companyId goes at index 0 and instance at index 1, matching
            // OnBeginDeletePublicHolidayCalendar.
            base.InvokeAsync(this.onBeginDeletePublicHolidayCalendarDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePublicHolidayCalendarDelegate, this.onDeletePublicHolidayCalendarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the help article list request for the company to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchHelpArticleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHelpArticleCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchHelpArticleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpArticleCollection(result);
        }
        
        /// <summary>
        /// Index 0 holds the boxed int companyId from FetchHelpArticleCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchHelpArticleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchHelpArticleCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string so Results[0] holds it.
        /// </summary>
        private object[] OnEndFetchHelpArticleCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchHelpArticleCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchHelpArticleCollectionCompleted only if a handler is attached.
        /// </summary>
        private void OnFetchHelpArticleCollectionCompleted(object state) {
            if ((this.FetchHelpArticleCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchHelpArticleCollectionCompleted(this, new FetchHelpArticleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchHelpArticleCollectionAsync(int companyId) {
            this.FetchHelpArticleCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates and caches the delegates on first use, then starts the collection fetch.
        /// </summary>
        public void FetchHelpArticleCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchHelpArticleCollectionDelegate == null)) {
                this.onBeginFetchHelpArticleCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchHelpArticleCollection);
            }
            if ((this.onEndFetchHelpArticleCollectionDelegate == null)) {
                this.onEndFetchHelpArticleCollectionDelegate = new EndOperationDelegate(this.OnEndFetchHelpArticleCollection);
            }
            if ((this.onFetchHelpArticleCollectionCompletedDelegate == null)) {
                this.onFetchHelpArticleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpArticleCollectionCompleted);
            }
            // Only companyId is sent, at index 0.
            base.InvokeAsync(this.onBeginFetchHelpArticleCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchHelpArticleCollectionDelegate, this.onFetchHelpArticleCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a long article id alongside companyId and forwards both unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchHelpArticle(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchHelpArticle(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchHelpArticle(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpArticle(result);
        }
        
        /// <summary>
        /// Two positional arguments: int companyId at index 0 and long id at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchHelpArticle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing requires the exact boxed type. FetchHelpArticleAsync takes id as a long, so
            // for an id of 42 the array holds a boxed long and this cast succeeds; a boxed int at
            // this index would throw instead.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchHelpArticle(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the article string at index 0 for the completion arguments.
        /// </summary>
        private object[] OnEndFetchHelpArticle(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchHelpArticle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion data into FetchHelpArticleCompletedEventArgs before
        /// raising the event.
        /// </summary>
        private void OnFetchHelpArticleCompleted(object state) {
            if ((this.FetchHelpArticleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchHelpArticleCompleted(this, new FetchHelpArticleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void FetchHelpArticleAsync(int companyId, long id) {
            this.FetchHelpArticleAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Starts the single-article fetch; id stays a long all the way into the array so the
        /// unboxing cast in OnBeginFetchHelpArticle matches.
        /// </summary>
        public void FetchHelpArticleAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchHelpArticleDelegate == null)) {
                this.onBeginFetchHelpArticleDelegate = new BeginOperationDelegate(this.OnBeginFetchHelpArticle);
            }
            if ((this.onEndFetchHelpArticleDelegate == null)) {
                this.onEndFetchHelpArticleDelegate = new EndOperationDelegate(this.OnEndFetchHelpArticle);
            }
            if ((this.onFetchHelpArticleCompletedDelegate == null)) {
                this.onFetchHelpArticleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchHelpArticleCompleted);
            }
            // companyId at index 0 and id at index 1, in the order OnBeginFetchHelpArticle reads
            // them.
            base.InvokeAsync(this.onBeginFetchHelpArticleDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchHelpArticleDelegate, this.onFetchHelpArticleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the help article instance with companyId to the channel; the reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveHelpArticle(int companyId, global::Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveHelpArticle(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveHelpArticle(System.IAsyncResult result) {
            return base.Channel.EndSaveHelpArticle(result);
        }
        
        /// <summary>
        /// Reads the int companyId at index 0 and the article at index 1; a null article passes
        /// through the cast as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveHelpArticle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance = ((global::Pelratia.AdvancedServices.OnlineHelp.HelpArticle)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveHelpArticle(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save reply at index 0 for Results.
        /// </summary>
        private object[] OnEndSaveHelpArticle(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveHelpArticle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveHelpArticleCompleted with the typed arguments, if anyone subscribed.
        /// </summary>
        private void OnSaveHelpArticleCompleted(object state) {
            if ((this.SaveHelpArticleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveHelpArticleCompleted(this, new SaveHelpArticleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SaveHelpArticleAsync(int companyId, global::Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance) {
            this.SaveHelpArticleAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the article save without blocking; completion arrives through
        /// SaveHelpArticleCompleted on the captured context.
        /// </summary>
        public void SaveHelpArticleAsync(int companyId, global::Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance, object userState) {
            if ((this.onBeginSaveHelpArticleDelegate == null)) {
                this.onBeginSaveHelpArticleDelegate = new BeginOperationDelegate(this.OnBeginSaveHelpArticle);
            }
            if ((this.onEndSaveHelpArticleDelegate == null)) {
                this.onEndSaveHelpArticleDelegate = new EndOperationDelegate(this.OnEndSaveHelpArticle);
            }
            if ((this.onSaveHelpArticleCompletedDelegate == null)) {
                this.onSaveHelpArticleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveHelpArticleCompleted);
            }
            // companyId at index 0 and instance at index 1, matching OnBeginSaveHelpArticle.
            base.InvokeAsync(this.onBeginSaveHelpArticleDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveHelpArticleDelegate, this.onSaveHelpArticleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the article delete request, with companyId and the article instance, to the
        /// channel proxy and returns its IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteHelpArticle(int companyId, global::Pelratia.AdvancedServices.OnlineHelp.HelpArticle instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteHelpArticle(companyId, instance, callback, asyncState);
        }
    }
}
