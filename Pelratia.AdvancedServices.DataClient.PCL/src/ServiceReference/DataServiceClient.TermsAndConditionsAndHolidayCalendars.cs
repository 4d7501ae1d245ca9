#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    /// <remarks/>
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// EditorBrowsable Advanced hides this explicit member from IntelliSense. It forwards to
        /// the channel, which expects the IAsyncResult returned by the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJobTermsAndConditions(System.IAsyncResult result) {
            // The service result comes back as a string. Interpreting it is left to whoever
            // handles the completion.
            return base.Channel.EndSaveJobTermsAndConditions(result);
        }
        
        /// <summary>
        /// ClientBase.InvokeAsync uses this method to start the call. inValues is the array built
        /// in SaveJobTermsAndConditionsAsync, so index 0 holds the terms object. Adding or
        /// reordering parameters means changing both places in step.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobTermsAndConditions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A direct cast, not "as": an element of any other type throws InvalidCastException
            // here instead of reaching the service. A null element passes through as null.
            Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions = ((Pelratia.AdvancedServices.Settings.JobTermsAndConditions)(inValues[0]));
            // The call goes through the interface, so the explicit implementation and base.Channel
            // do the work. The event-based path and direct Begin/End callers share one route to
            // the channel.
            return ((IDataService)(this)).BeginSaveJobTermsAndConditions(jobTermsAndConditions, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase.InvokeAsync uses this method to finish the call. ClientBase keeps the
        /// returned array as the Results of the completion arguments.
        /// SaveJobTermsAndConditionsCompletedEventArgs receives those Results, so the saved result
        /// must stay at index 0.
        /// </summary>
        private object[] OnEndSaveJobTermsAndConditions(System.IAsyncResult result) {
            // A fault or communication exception thrown by End is caught by ClientBase. It reaches
            // the completed callback as e.Error instead of propagating to the code that started
            // the call.
            string retVal = ((IDataService)(this)).EndSaveJobTermsAndConditions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this callback through the synchronization context it captured when
        /// InvokeAsync was called. When the call started on a UI thread, handlers therefore run on
        /// that thread.
        /// </summary>
        private void OnSaveJobTermsAndConditionsCompleted(object state) {
            // With no subscriber the result is dropped; the operation has still run on the
            // service.
            if ((this.SaveJobTermsAndConditionsCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase built for this
                // operation.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // UserState is passed through unchanged. Handlers tell overlapping calls apart by
                // the userState they supplied.
                this.SaveJobTermsAndConditionsCompleted(this, new SaveJobTermsAndConditionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveJobTermsAndConditionsAsync(Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions) {
            // With a null userState, handlers cannot tell overlapping calls of this operation
            // apart.
            this.SaveJobTermsAndConditionsAsync(jobTermsAndConditions, null);
        }
        
        /// <remarks/>
        public void SaveJobTermsAndConditionsAsync(Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions, object userState) {
            // The three delegates are created on first use and kept in fields. Later calls reuse
            // those instances instead of allocating new ones each time.
            if ((this.onBeginSaveJobTermsAndConditionsDelegate == null)) {
                this.onBeginSaveJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJobTermsAndConditions);
            }
            if ((this.onEndSaveJobTermsAndConditionsDelegate == null)) {
                this.onEndSaveJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJobTermsAndConditions);
            }
            if ((this.onSaveJobTermsAndConditionsCompletedDelegate == null)) {
                this.onSaveJobTermsAndConditionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobTermsAndConditionsCompleted);
            }
            // The one-element array sets the order that OnBeginSaveJobTermsAndConditions reads
            // back. This returns at once, and the outcome arrives only through
            // SaveJobTermsAndConditionsCompleted.
            base.InvokeAsync(this.onBeginSaveJobTermsAndConditionsDelegate, new object[] {
                        jobTermsAndConditions}, this.onEndSaveJobTermsAndConditionsDelegate, this.onSaveJobTermsAndConditionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteJobTermsAndConditions(Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobTermsAndConditions(jobTermsAndConditions, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteJobTermsAndConditions(System.IAsyncResult result) {
            base.Channel.EndDeleteJobTermsAndConditions(result);
        }
        
        /// <summary>
        /// The argument array comes from DeleteJobTermsAndConditionsAsync, with the terms object at
        /// index 0.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobTermsAndConditions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions = ((Pelratia.AdvancedServices.Settings.JobTermsAndConditions)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteJobTermsAndConditions(jobTermsAndConditions, callback, asyncState);
        }
        
        /// <summary>
        /// Delete returns nothing, so there are no Results to pack.
        /// </summary>
        private object[] OnEndDeleteJobTermsAndConditions(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteJobTermsAndConditions(result);
            // Null is returned as the Results. OnDeleteJobTermsAndConditionsCompleted builds a
            // plain AsyncCompletedEventArgs and never reads them.
            return null;
        }
        
        private void OnDeleteJobTermsAndConditionsCompleted(object state) {
            if ((this.DeleteJobTermsAndConditionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are passed, because the operation has no
                // return value.
                this.DeleteJobTermsAndConditionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteJobTermsAndConditionsAsync(Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions) {
            this.DeleteJobTermsAndConditionsAsync(jobTermsAndConditions, null);
        }
        
        /// <remarks/>
        public void DeleteJobTermsAndConditionsAsync(Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions, object userState) {
            // The delegates are created once and reused, as for the save operation.
            if ((this.onBeginDeleteJobTermsAndConditionsDelegate == null)) {
                this.onBeginDeleteJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteJobTermsAndConditions);
            }
            if ((this.onEndDeleteJobTermsAndConditionsDelegate == null)) {
                this.onEndDeleteJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteJobTermsAndConditions);
            }
            if ((this.onDeleteJobTermsAndConditionsCompletedDelegate == null)) {
                this.onDeleteJobTermsAndConditionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobTermsAndConditionsCompleted);
            }
            // The argument order here must match what OnBeginDeleteJobTermsAndConditions reads.
            base.InvokeAsync(this.onBeginDeleteJobTermsAndConditionsDelegate, new object[] {
                        jobTermsAndConditions}, this.onEndDeleteJobTermsAndConditionsDelegate, this.onDeleteJobTermsAndConditionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobTermsAndConditionsAuditCollection(Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobTermsAndConditionsAuditCollection(parameters, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobTermsAndConditionsAuditCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobTermsAndConditionsAuditCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobTermsAndConditionsAuditCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast must match the type that FetchJobTermsAndConditionsAuditCollectionAsync
            // puts at index 0. Any other type throws InvalidCastException.
            Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters = ((Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobTermsAndConditionsAuditCollection(parameters, callback, asyncState);
        }
        
        private object[] OnEndFetchJobTermsAndConditionsAuditCollection(System.IAsyncResult result) {
            // The audit collection is returned as a single string.
            string retVal = ((IDataService)(this)).EndFetchJobTermsAndConditionsAuditCollection(result);
            // Index 0 of this array becomes the Results read by
            // FetchJobTermsAndConditionsAuditCollectionCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobTermsAndConditionsAuditCollectionCompleted(object state) {
            // Without subscribers the audit result is discarded.
            if ((this.FetchJobTermsAndConditionsAuditCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobTermsAndConditionsAuditCollectionCompleted(this, new FetchJobTermsAndConditionsAuditCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobTermsAndConditionsAuditCollectionAsync(Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters) {
            this.FetchJobTermsAndConditionsAuditCollectionAsync(parameters, null);
        }
        
        /// <remarks/>
        public void FetchJobTermsAndConditionsAuditCollectionAsync(Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters, object userState) {
            if ((this.onBeginFetchJobTermsAndConditionsAuditCollectionDelegate == null)) {
                this.onBeginFetchJobTermsAndConditionsAuditCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobTermsAndConditionsAuditCollection);
            }
            if ((this.onEndFetchJobTermsAndConditionsAuditCollectionDelegate == null)) {
                this.onEndFetchJobTermsAndConditionsAuditCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobTermsAndConditionsAuditCollection);
            }
            if ((this.onFetchJobTermsAndConditionsAuditCollectionCompletedDelegate == null)) {
                this.onFetchJobTermsAndConditionsAuditCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobTermsAndConditionsAuditCollectionCompleted);
            }
            // This returns immediately. The audit data arrives only through
            // FetchJobTermsAndConditionsAuditCollectionCompleted.
            base.InvokeAsync(this.onBeginFetchJobTermsAndConditionsAuditCollectionDelegate, new object[] {
                        parameters}, this.onEndFetchJobTermsAndConditionsAuditCollectionDelegate, this.onFetchJobTermsAndConditionsAuditCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginGetTrackerResponseInfoItemsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrackerResponseInfoItemsForCompany(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndGetTrackerResponseInfoItemsForCompany(System.IAsyncResult result) {
            return base.Channel.EndGetTrackerResponseInfoItemsForCompany(result);
        }
        
        private System.IAsyncResult OnBeginGetTrackerResponseInfoItemsForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The int was boxed into the object array and is unboxed here with an exact cast. The
            // cast holds as long as GetTrackerResponseInfoItemsForCompanyAsync keeps putting an
            // int at index 0.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginGetTrackerResponseInfoItemsForCompany(companyId, callback, asyncState);
        }
        
        private object[] OnEndGetTrackerResponseInfoItemsForCompany(System.IAsyncResult result) {
            // Tracker items arrive as one string, and parsing is left to the completed handler.
            string retVal = ((IDataService)(this)).EndGetTrackerResponseInfoItemsForCompany(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrackerResponseInfoItemsForCompanyCompleted(object state) {
            if ((this.GetTrackerResponseInfoItemsForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrackerResponseInfoItemsForCompanyCompleted(this, new GetTrackerResponseInfoItemsForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTrackerResponseInfoItemsForCompanyAsync(int companyId) {
            this.GetTrackerResponseInfoItemsForCompanyAsync(companyId, null);
        }
        
        /// <remarks/>
        public void GetTrackerResponseInfoItemsForCompanyAsync(int companyId, object userState) {
            if ((this.onBeginGetTrackerResponseInfoItemsForCompanyDelegate == null)) {
                this.onBeginGetTrackerResponseInfoItemsForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginGetTrackerResponseInfoItemsForCompany);
            }
            if ((this.onEndGetTrackerResponseInfoItemsForCompanyDelegate == null)) {
                this.onEndGetTrackerResponseInfoItemsForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndGetTrackerResponseInfoItemsForCompany);
            }
            if ((this.onGetTrackerResponseInfoItemsForCompanyCompletedDelegate == null)) {
                this.onGetTrackerResponseInfoItemsForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrackerResponseInfoItemsForCompanyCompleted);
            }
            // Boxing companyId puts an int in the array, which is the type
            // OnBeginGetTrackerResponseInfoItemsForCompany unboxes.
            base.InvokeAsync(this.onBeginGetTrackerResponseInfoItemsForCompanyDelegate, new object[] {
                        companyId}, this.onEndGetTrackerResponseInfoItemsForCompanyDelegate, this.onGetTrackerResponseInfoItemsForCompanyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPublicHolidayCalendars(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPublicHolidayCalendars(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPublicHolidayCalendars(System.IAsyncResult result) {
            return base.Channel.EndFetchPublicHolidayCalendars(result);
        }
        
        private System.IAsyncResult OnBeginFetchPublicHolidayCalendars(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The value is unboxed as int to match the array built in
            // FetchPublicHolidayCalendarsAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPublicHolidayCalendars(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPublicHolidayCalendars(System.IAsyncResult result) {
            // The calendars come back as a string and are packed at index 0 for
            // FetchPublicHolidayCalendarsCompletedEventArgs.
            string retVal = ((IDataService)(this)).EndFetchPublicHolidayCalendars(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPublicHolidayCalendarsCompleted(object state) {
            if ((this.FetchPublicHolidayCalendarsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPublicHolidayCalendarsCompleted(this, new FetchPublicHolidayCalendarsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPublicHolidayCalendarsAsync(int companyId) {
            this.FetchPublicHolidayCalendarsAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchPublicHolidayCalendarsAsync(int companyId, object userState) {
            if ((this.onBeginFetchPublicHolidayCalendarsDelegate == null)) {
                this.onBeginFetchPublicHolidayCalendarsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPublicHolidayCalendars);
            }
            if ((this.onEndFetchPublicHolidayCalendarsDelegate == null)) {
                this.onEndFetchPublicHolidayCalendarsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPublicHolidayCalendars);
            }
            if ((this.onFetchPublicHolidayCalendarsCompletedDelegate == null)) {
                this.onFetchPublicHolidayCalendarsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPublicHolidayCalendarsCompleted);
            }
            // Each call posts a separate request. Overlapping calls are told apart only by
            // userState.
            base.InvokeAsync(this.onBeginFetchPublicHolidayCalendarsDelegate, new object[] {
                        companyId}, this.onEndFetchPublicHolidayCalendarsDelegate, this.onFetchPublicHolidayCalendarsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCompanyPublicHolidayCalendar(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyPublicHolidayCalendar(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCompanyPublicHolidayCalendar(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyPublicHolidayCalendar(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompanyPublicHolidayCalendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The value is unboxed as int to match the array built in
            // FetchCompanyPublicHolidayCalendarAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCompanyPublicHolidayCalendar(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchCompanyPublicHolidayCalendar(System.IAsyncResult result) {
            // The company calendar arrives as a string and is packed at index 0.
            string retVal = ((IDataService)(this)).EndFetchCompanyPublicHolidayCalendar(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanyPublicHolidayCalendarCompleted(object state) {
            if ((this.FetchCompanyPublicHolidayCalendarCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyPublicHolidayCalendarCompleted(this, new FetchCompanyPublicHolidayCalendarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCompanyPublicHolidayCalendarAsync(int companyId) {
            this.FetchCompanyPublicHolidayCalendarAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchCompanyPublicHolidayCalendarAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanyPublicHolidayCalendarDelegate == null)) {
                this.onBeginFetchCompanyPublicHolidayCalendarDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyPublicHolidayCalendar);
            }
            if ((this.onEndFetchCompanyPublicHolidayCalendarDelegate == null)) {
                this.onEndFetchCompanyPublicHolidayCalendarDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCompanyPublicHolidayCalendar);
            }
            if ((this.onFetchCompanyPublicHolidayCalendarCompletedDelegate == null)) {
                this.onFetchCompanyPublicHolidayCalendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyPublicHolidayCalendarCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanyPublicHolidayCalendarDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyPublicHolidayCalendarDelegate, this.onFetchCompanyPublicHolidayCalendarCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCheckIfCompanyPublicHolidayCalendarExists(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfCompanyPublicHolidayCalendarExists(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndCheckIfCompanyPublicHolidayCalendarExists(System.IAsyncResult result) {
            return base.Channel.EndCheckIfCompanyPublicHolidayCalendarExists(result);
        }
        
        private System.IAsyncResult OnBeginCheckIfCompanyPublicHolidayCalendarExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginCheckIfCompanyPublicHolidayCalendarExists(companyId, callback, asyncState);
        }
        
        private object[] OnEndCheckIfCompanyPublicHolidayCalendarExists(System.IAsyncResult result) {
            // The bool is boxed into the array.
            // CheckIfCompanyPublicHolidayCalendarExistsCompletedEventArgs receives it as Results,
            // with the value at index 0.
            bool retVal = ((IDataService)(this)).EndCheckIfCompanyPublicHolidayCalendarExists(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckIfCompanyPublicHolidayCalendarExistsCompleted(object state) {
            if ((this.CheckIfCompanyPublicHolidayCalendarExistsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // When e.Error is set, Results holds no usable bool, so handlers check Error
                // first.
                this.CheckIfCompanyPublicHolidayCalendarExistsCompleted(this, new CheckIfCompanyPublicHolidayCalendarExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CheckIfCompanyPublicHolidayCalendarExistsAsync(int companyId) {
            this.CheckIfCompanyPublicHolidayCalendarExistsAsync(companyId, null);
        }
        
        /// <remarks/>
        public void CheckIfCompanyPublicHolidayCalendarExistsAsync(int companyId, object userState) {
            if ((this.onBeginCheckIfCompanyPublicHolidayCalendarExistsDelegate == null)) {
                this.onBeginCheckIfCompanyPublicHolidayCalendarExistsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginCheckIfCompanyPublicHolidayCalendarExists);
            }
            if ((this.onEndCheckIfCompanyPublicHolidayCalendarExistsDelegate == null)) {
                this.onEndCheckIfCompanyPublicHolidayCalendarExistsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndCheckIfCompanyPublicHolidayCalendarExists);
            }
            if ((this.onCheckIfCompanyPublicHolidayCalendarExistsCompletedDelegate == null)) {
                this.onCheckIfCompanyPublicHolidayCalendarExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfCompanyPublicHolidayCalendarExistsCompleted);
            }
            base.InvokeAsync(this.onBeginCheckIfCompanyPublicHolidayCalendarExistsDelegate, new object[] {
                        companyId}, this.onEndCheckIfCompanyPublicHolidayCalendarExistsDelegate, this.onCheckIfCompanyPublicHolidayCalendarExistsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePublicHolidayCalendar(Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePublicHolidayCalendar(calendar, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSavePublicHolidayCalendar(System.IAsyncResult result) {
            return base.Channel.EndSavePublicHolidayCalendar(result);
        }
        
        private System.IAsyncResult OnBeginSavePublicHolidayCalendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the calendar passed to SavePublicHolidayCalendarAsync. A null calendar
            // passes through to the service unchanged.
            Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar = ((Pelratia.AdvancedServices.Settings.PublicHolidayCalendar)(inValues[0]));
            return ((IDataService)(this)).BeginSavePublicHolidayCalendar(calendar, callback, asyncState);
        }
        
        private object[] OnEndSavePublicHolidayCalendar(System.IAsyncResult result) {
            // The save returns a string result, packed at index 0.
            string retVal = ((IDataService)(this)).EndSavePublicHolidayCalendar(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePublicHolidayCalendarCompleted(object state) {
            if ((this.SavePublicHolidayCalendarCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePublicHolidayCalendarCompleted(this, new SavePublicHolidayCalendarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SavePublicHolidayCalendarAsync(Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar) {
            this.SavePublicHolidayCalendarAsync(calendar, null);
        }
        
        /// <remarks/>
        public void SavePublicHolidayCalendarAsync(Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar, object userState) {
            if ((this.onBeginSavePublicHolidayCalendarDelegate == null)) {
                this.onBeginSavePublicHolidayCalendarDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePublicHolidayCalendar);
            }
            if ((this.onEndSavePublicHolidayCalendarDelegate == null)) {
                this.onEndSavePublicHolidayCalendarDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePublicHolidayCalendar);
            }
            if ((this.onSavePublicHolidayCalendarCompletedDelegate == null)) {
                this.onSavePublicHolidayCalendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePublicHolidayCalendarCompleted);
            }
            // The argument order must match what OnBeginSavePublicHolidayCalendar reads.
            base.InvokeAsync(this.onBeginSavePublicHolidayCalendarDelegate, new object[] {
                        calendar}, this.onEndSavePublicHolidayCalendarDelegate, this.onSavePublicHolidayCalendarCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePublicHolidayCalendar(Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePublicHolidayCalendar(calendar, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeletePublicHolidayCalendar(System.IAsyncResult result) {
            base.Channel.EndDeletePublicHolidayCalendar(result);
        }
        
        private System.IAsyncResult OnBeginDeletePublicHolidayCalendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the calendar passed to DeletePublicHolidayCalendarAsync.
            Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar = ((Pelratia.AdvancedServices.Settings.PublicHolidayCalendar)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePublicHolidayCalendar(calendar, callback, asyncState);
        }
        
        /// <summary>
        /// There is no return value to pack.
        /// </summary>
        private object[] OnEndDeletePublicHolidayCalendar(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeletePublicHolidayCalendar(result);
            // Null is returned as the Results. OnDeletePublicHolidayCalendarCompleted uses the
            // plain AsyncCompletedEventArgs and never reads them.
            return null;
        }
        
        private void OnDeletePublicHolidayCalendarCompleted(object state) {
            if ((this.DeletePublicHolidayCalendarCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are reported, because the delete returns
                // nothing.
                this.DeletePublicHolidayCalendarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeletePublicHolidayCalendarAsync(Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar) {
            this.DeletePublicHolidayCalendarAsync(calendar, null);
        }
        
        /// <remarks/>
        public void DeletePublicHolidayCalendarAsync(Pelratia.AdvancedServices.Settings.PublicHolidayCalendar calendar, object userState) {
            if ((this.onBeginDeletePublicHolidayCalendarDelegate == null)) {
                this.onBeginDeletePublicHolidayCalendarDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePublicHolidayCalendar);
            }
            if ((this.onEndDeletePublicHolidayCalendarDelegate == null)) {
                this.onEndDeletePublicHolidayCalendarDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePublicHolidayCalendar);
            }
            if ((this.onDeletePublicHolidayCalendarCompletedDelegate == null)) {
                this.onDeletePublicHolidayCalendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePublicHolidayCalendarCompleted);
            }
            // This returns at once. Success or failure is known only from
            // DeletePublicHolidayCalendarCompleted and its Error property.
            base.InvokeAsync(this.onBeginDeletePublicHolidayCalendarDelegate, new object[] {
                        calendar}, this.onEndDeletePublicHolidayCalendarDelegate, this.onDeletePublicHolidayCalendarCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchHelpArticleCollection(System.AsyncCallback callback, object asyncState) {
            // This operation takes no arguments beyond the callback and state.
            return base.Channel.BeginFetchHelpArticleCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchHelpArticleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchHelpArticleCollection(result);
        }
        
        /// <summary>
        /// The operation has no parameters, so inValues is never read here and may be empty or
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchHelpArticleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // As with the other operations, the call goes through the explicit interface member to
            // reach base.Channel.
            return ((IDataService)(this)).BeginFetchHelpArticleCollection(callback, asyncState);
        }
    }
}

#pragma warning restore 1591
