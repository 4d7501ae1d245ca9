/*
 * Provides event-based asynchronous wrappers for the report-criteria deletion and user operations
 * of the IDataService contract, built on the Begin/End channel of WCF's ClientBase. Each operation
 * follows the same chain: a public XxxAsync method caches three delegates on first use and passes
 * them to InvokeAsync, with the arguments boxed into an object array. InvokeAsync calls
 * OnBeginXxx, which unpacks the array by position and calls the explicit Begin implementation;
 * that implementation forwards to the channel. When the call finishes, OnEndXxx calls the End
 * implementation and wraps a returned string in a one-element array, or returns null for void
 * operations. OnXxxCompleted then raises the matching Completed event from the
 * InvokeAsyncCompletedEventArgs. The positions each XxxAsync method writes must match the indices
 * and types its OnBeginXxx reads back.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteReportCriteriaDefinition(System.IAsyncResult result) {
            // Forwards straight to the channel proxy. Any fault or communication error from the
            // service is thrown here, and in the event-based path InvokeAsync catches it and
            // reports it as the Error of the completed event.
            base.Channel.EndDeleteReportCriteriaDefinition(result);
        }
        
        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate signature, so InvokeAsync can start the
        /// operation generically from an object array instead of typed parameters.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteReportCriteriaDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads slot 0 because DeleteReportCriteriaDefinitionAsync packs the definition as the
            // only element of the array.
            Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition = ((Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition)(inValues[0]));
            // The cast to IDataService is needed because the Begin and End methods are explicit
            // interface implementations, which C# only exposes through the interface type, not
            // through this.
            return ((IDataService)(this)).BeginDeleteReportCriteriaDefinition(reportCriteriaDefinition, callback, asyncState);
        }
        
        /// <summary>
        /// Runs when the channel operation completes; it must call the End method so the async call
        /// is finished and any service exception is surfaced.
        /// </summary>
        private object[] OnEndDeleteReportCriteriaDefinition(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteReportCriteriaDefinition(result);
            // The operation returns nothing, so there are no results to hand on; the completed
            // handler builds a plain AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        
        /// <summary>
        /// InvokeAsync posts this callback to the synchronization context captured when the call
        /// started, so subscribers, such as UI code, run on that context rather than on the I/O
        /// thread.
        /// </summary>
        private void OnDeleteReportCriteriaDefinitionCompleted(object state) {
            // With no subscriber, the outcome, including any error, is dropped without being
            // reported.
            if ((this.DeleteReportCriteriaDefinitionCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs built by
                // InvokeAsync, so this cast holds for every callback routed through it.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error is set when the End call threw; Cancelled and UserState are copied so the
                // caller can match this completion to the userState it passed in.
                this.DeleteReportCriteriaDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteReportCriteriaDefinitionAsync(Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition) {
            // Passes a null user state. Callers that start several deletions at once and need to
            // tell the completions apart should use the overload that takes userState.
            this.DeleteReportCriteriaDefinitionAsync(reportCriteriaDefinition, null);
        }
        
        /// <remarks/>
        public void DeleteReportCriteriaDefinitionAsync(Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition, object userState) {
            // The three delegates are created once, on the first call, and the same instances are
            // reused on later calls instead of allocating new ones each time.
            if ((this.onBeginDeleteReportCriteriaDefinitionDelegate == null)) {
                this.onBeginDeleteReportCriteriaDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteReportCriteriaDefinition);
            }
            if ((this.onEndDeleteReportCriteriaDefinitionDelegate == null)) {
                this.onEndDeleteReportCriteriaDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteReportCriteriaDefinition);
            }
            if ((this.onDeleteReportCriteriaDefinitionCompletedDelegate == null)) {
                this.onDeleteReportCriteriaDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReportCriteriaDefinitionCompleted);
            }
            // The array order here is the contract with OnBeginDeleteReportCriteriaDefinition. If
            // a parameter is added or reordered, both places must change together, or the
            // positional cast there reads the wrong slot.
            base.InvokeAsync(this.onBeginDeleteReportCriteriaDefinitionDelegate, new object[] {
                        reportCriteriaDefinition}, this.onEndDeleteReportCriteriaDefinitionDelegate, this.
                    onDeleteReportCriteriaDefinitionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUser(long id, System.AsyncCallback callback, object asyncState) {
            // Passes the id, callback and state unchanged to the channel; this only starts the
            // request, and the result comes from EndFetchUser.
            return base.Channel.BeginFetchUser(id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUser(System.IAsyncResult result) {
            // The user comes back as a string from the channel, and this layer does not parse it.
            // It is passed on as received.
            return base.Channel.EndFetchUser(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array built in FetchUserAsync; the id occupies the only
        /// slot.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id was boxed as a long, so the unbox must be exactly long. Unboxing it as int or
            // any other type would throw InvalidCastException.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUser(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string in a one-element array. InvokeAsync stores that array as
        /// Results, and the completed handler hands it to FetchUserCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchUser(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context; e.Results holds the array from
        /// OnEndFetchUser, or no usable result when Error is set.
        /// </summary>
        private void OnFetchUserCompleted(object state) {
            if ((this.FetchUserCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The whole Results array is passed to FetchUserCompletedEventArgs together with
                // the error, cancellation and user state, so the typed result is built from that
                // array.
                this.FetchUserCompleted(this, new FetchUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUserAsync(long id) {
            // A null userState is fine for a single outstanding fetch. When several run at once,
            // every completion carries the same null and cannot be told apart.
            this.FetchUserAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchUserAsync(long id, object userState) {
            // Same one-time delegate caching as the other operations; each operation has its own
            // set of three fields, so operations never share delegates.
            if ((this.onBeginFetchUserDelegate == null)) {
                this.onBeginFetchUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUser);
            }
            if ((this.onEndFetchUserDelegate == null)) {
                this.onEndFetchUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUser);
            }
            if ((this.onFetchUserCompletedDelegate == null)) {
                this.onFetchUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserCompleted);
            }
            // The id is boxed into slot 0; OnBeginFetchUser unboxes it as long, which matches the
            // long parameter here.
            base.InvokeAsync(this.onBeginFetchUserDelegate, new object[] {
                        id}, this.onEndFetchUserDelegate, this.onFetchUserCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUserByUserName(string username, int companyid, System.AsyncCallback callback, object asyncState) {
            // The user name and company id are forwarded in the same order the contract declares
            // them.
            return base.Channel.BeginFetchUserByUserName(username, companyid, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUserByUserName(System.IAsyncResult result) {
            // Returns the string result received from the channel; no parsing is done here.
            return base.Channel.EndFetchUserByUserName(result);
        }
        
        /// <summary>
        /// Reads two positional slots, in the same order FetchUserByUserNameAsync writes them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserByUserName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null username unpacks as null without error; the cast does not reject it, and what
            // happens next depends on the service.
            string username = ((string)(inValues[0]));
            // The company id was boxed from an int, so it must be unboxed as int; a long in this
            // slot would throw InvalidCastException.
            int companyid = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchUserByUserName(username, companyid, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array; InvokeAsync exposes it as Results to the completed handler.
        /// </summary>
        private object[] OnEndFetchUserByUserName(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUserByUserName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work when nothing is subscribed, so no FetchUserByUserNameCompletedEventArgs
        /// is built in that case.
        /// </summary>
        private void OnFetchUserByUserNameCompleted(object state) {
            if ((this.FetchUserByUserNameCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserByUserNameCompleted(this, new FetchUserByUserNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUserByUserNameAsync(string username, int companyid) {
            // Convenience overload that passes a null user state to the full overload.
            this.FetchUserByUserNameAsync(username, companyid, null);
        }
        
        /// <remarks/>
        public void FetchUserByUserNameAsync(string username, int companyid, object userState) {
            // The first call creates and caches the delegates, and every later call reuses them;
            // the check only looks at whether each field is still null.
            if ((this.onBeginFetchUserByUserNameDelegate == null)) {
                this.onBeginFetchUserByUserNameDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUserByUserName);
            }
            if ((this.onEndFetchUserByUserNameDelegate == null)) {
                this.onEndFetchUserByUserNameDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUserByUserName);
            }
            if ((this.onFetchUserByUserNameCompletedDelegate == null)) {
                this.onFetchUserByUserNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserByUserNameCompleted);
            }
            // Slot 0 is username and slot 1 is companyid; OnBeginFetchUserByUserName depends on
            // this exact order and these types.
            base.InvokeAsync(this.onBeginFetchUserByUserNameDelegate, new object[] {
                        username,
                        companyid}, this.onEndFetchUserByUserNameDelegate, this.onFetchUserByUserNameCompletedDelegate, 
                    userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUsers(System.AsyncCallback callback, object asyncState) {
            // This operation takes no arguments, so only the callback and state go to the channel.
            return base.Channel.BeginFetchUsers(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUsers(System.IAsyncResult result) {
            return base.Channel.EndFetchUsers(result);
        }
        
        /// <summary>
        /// inValues is ignored here, which is why FetchUsersAsync can pass null instead of an empty
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast through IDataService reaches the explicit Begin implementation, which then
            // calls the channel.
            return ((IDataService)(this)).BeginFetchUsers(callback, asyncState);
        }
        
        private object[] OnEndFetchUsers(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUsers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the results array in FetchUsersCompletedEventArgs together with error,
        /// cancellation and user state, then raises the event.
        /// </summary>
        private void OnFetchUsersCompleted(object state) {
            if ((this.FetchUsersCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersCompleted(this, new FetchUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUsersAsync() {
            // Passes a null userState, so every completion from this overload carries null as its
            // UserState.
            this.FetchUsersAsync(null);
        }
        
        /// <remarks/>
        public void FetchUsersAsync(object userState) {
            // Lazily caches the begin, end and completion delegates for this operation in their
            // own fields.
            if ((this.onBeginFetchUsersDelegate == null)) {
                this.onBeginFetchUsersDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUsers);
            }
            if ((this.onEndFetchUsersDelegate == null)) {
                this.onEndFetchUsersDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUsers);
            }
            if ((this.onFetchUsersCompletedDelegate == null)) {
                this.onFetchUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersCompleted);
            }
            // null is passed as the argument array because there are no parameters;
            // OnBeginFetchUsers never touches it.
            base.InvokeAsync(this.onBeginFetchUsersDelegate, null, this.onEndFetchUsersDelegate, this.onFetchUsersCompletedDelegate, 
                    userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUsersForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards the company id to the channel's BeginFetchUsersForCompany and returns its
            // IAsyncResult, which InvokeAsync later passes to the End delegate.
            return base.Channel.BeginFetchUsersForCompany(companyId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUsersForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersForCompany(result);
        }
        
        /// <summary>
        /// Unpacks the company id from slot 0; the boxed value must be an int for the unbox to
        /// succeed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUsersForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUsersForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Calls the explicit End implementation; if the service failed, the exception is raised
        /// here, and InvokeAsync reports it through Error.
        /// </summary>
        private object[] OnEndFetchUsersForCompany(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUsersForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and passes e.Results, the one-element array
        /// from OnEndFetchUsersForCompany, to the typed event args.
        /// </summary>
        private void OnFetchUsersForCompanyCompleted(object state) {
            if ((this.FetchUsersForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersForCompanyCompleted(this, new FetchUsersForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUsersForCompanyAsync(int companyId) {
            // Passes a null user state to the full overload.
            this.FetchUsersForCompanyAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchUsersForCompanyAsync(int companyId, object userState) {
            // Creates each of the three delegates only when its field is still null, so they are
            // allocated on the first call only.
            if ((this.onBeginFetchUsersForCompanyDelegate == null)) {
                this.onBeginFetchUsersForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUsersForCompany);
            }
            if ((this.onEndFetchUsersForCompanyDelegate == null)) {
                this.onEndFetchUsersForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUsersForCompany);
            }
            if ((this.onFetchUsersForCompanyCompletedDelegate == null)) {
                this.onFetchUsersForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersForCompanyCompleted);
            }
            // companyId is boxed as an int into slot 0, matching the int unbox in
            // OnBeginFetchUsersForCompany.
            base.InvokeAsync(this.onBeginFetchUsersForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchUsersForCompanyDelegate, this.onFetchUsersForCompanyCompletedDelegate, 
                    userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUsersByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
            // Passes the companyId argument through to the channel operation
            // BeginFetchUsersByOwner as given.
            return base.Channel.BeginFetchUsersByOwner(companyId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUsersByOwner(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersByOwner(result);
        }
        
        /// <summary>
        /// Reads the single int from slot 0; its name here matches the companyId parameter of
        /// FetchUsersByOwnerAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUsersByOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUsersByOwner(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string from EndFetchUsersByOwner in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchUsersByOwner(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUsersByOwner(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUsersByOwnerCompleted only when there is a subscriber; the results, error,
        /// cancellation flag and user state all come from the state object InvokeAsync posted.
        /// </summary>
        private void OnFetchUsersByOwnerCompleted(object state) {
            if ((this.FetchUsersByOwnerCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersByOwnerCompleted(this, new FetchUsersByOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUsersByOwnerAsync(int companyId) {
            // Passes a null user state to the full overload.
            this.FetchUsersByOwnerAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchUsersByOwnerAsync(int companyId, object userState) {
            // Delegate caching follows the same pattern as every other operation in this class.
            if ((this.onBeginFetchUsersByOwnerDelegate == null)) {
                this.onBeginFetchUsersByOwnerDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUsersByOwner);
            }
            if ((this.onEndFetchUsersByOwnerDelegate == null)) {
                this.onEndFetchUsersByOwnerDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUsersByOwner);
            }
            if ((this.onFetchUsersByOwnerCompletedDelegate == null)) {
                this.onFetchUsersByOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersByOwnerCompleted);
            }
            // One boxed int goes into the array, and the three cached delegates complete the chain
            // for InvokeAsync.
            base.InvokeAsync(this.onBeginFetchUsersByOwnerDelegate, new object[] {
                        companyId}, this.onEndFetchUsersByOwnerDelegate, this.onFetchUsersByOwnerCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveUser(Pelratia.AdvancedServices.Settings.User user, System.AsyncCallback callback, object asyncState) {
            // Passes the User object to the channel, which serializes it for the service call.
            return base.Channel.BeginSaveUser(user, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveUser(System.IAsyncResult result) {
            base.Channel.EndSaveUser(result);
        }
        
        /// <summary>
        /// Casts slot 0 back to the User type; a null user passes through this cast without error.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.User user = ((Pelratia.AdvancedServices.Settings.User)(inValues[0]));
            return ((IDataService)(this)).BeginSaveUser(user, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save by calling the End method; a service-side failure surfaces as an
        /// exception here.
        /// </summary>
        private object[] OnEndSaveUser(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveUser(result);
            // Saving returns no value, so null is returned and the completion event carries no
            // results.
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because there is no result. Subscribers learn of
        /// success only when Error is null and Cancelled is false.
        /// </summary>
        private void OnSaveUserCompleted(object state) {
            if ((this.SaveUserCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveUserAsync(Pelratia.AdvancedServices.Settings.User user) {
            // Passes a null user state to the full overload.
            this.SaveUserAsync(user, null);
        }
        
        /// <remarks/>
        public void SaveUserAsync(Pelratia.AdvancedServices.Settings.User user, object userState) {
            // Creates the save delegates on the first call and reuses them after that.
            if ((this.onBeginSaveUserDelegate == null)) {
                this.onBeginSaveUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveUser);
            }
            if ((this.onEndSaveUserDelegate == null)) {
                this.onEndSaveUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveUser);
            }
            if ((this.onSaveUserCompletedDelegate == null)) {
                this.onSaveUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserCompleted);
            }
            // The user is the only element of the argument array, in slot 0 as OnBeginSaveUser
            // expects.
            base.InvokeAsync(this.onBeginSaveUserDelegate, new object[] {
                        user}, this.onEndSaveUserDelegate, this.onSaveUserCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveUserWithAccessRestrictions(Pelratia.AdvancedServices.Settings.User user, System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds, string podFilterSQL, System.AsyncCallback callback, object asyncState) {
            // Forwards the user, the access group ids and the filter string to the channel
            // together, as one service call.
            return base.Channel.BeginSaveUserWithAccessRestrictions(user, accessGroupIds, podFilterSQL, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveUserWithAccessRestrictions(System.IAsyncResult result) {
            base.Channel.EndSaveUserWithAccessRestrictions(result);
        }
        
        /// <summary>
        /// Reads three positional slots in the order SaveUserWithAccessRestrictionsAsync packs
        /// them: user, group ids, then the filter string.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUserWithAccessRestrictions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.User user = ((Pelratia.AdvancedServices.Settings.User)(inValues[0]));
            // The reference cast succeeds for null or an ObservableCollection<long>; a collection
            // of any other element type would throw InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            // The filter string is passed through unchanged; no check or transformation happens on
            // the client side.
            string podFilterSQL = ((string)(inValues[2]));
            return ((IDataService)(this)).BeginSaveUserWithAccessRestrictions(user, accessGroupIds, podFilterSQL, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call through the End method and returns null, because this operation
        /// produces no value.
        /// </summary>
        private object[] OnEndSaveUserWithAccessRestrictions(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveUserWithAccessRestrictions(result);
            return null;
        }
        
        /// <summary>
        /// Reports completion with error, cancellation and user state only, as for the other void
        /// operations.
        /// </summary>
        private void OnSaveUserWithAccessRestrictionsCompleted(object state) {
            if ((this.SaveUserWithAccessRestrictionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserWithAccessRestrictionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveUserWithAccessRestrictionsAsync(Pelratia.AdvancedServices.Settings.User user, System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds, string podFilterSQL) {
            // Passes a null user state to the four-argument overload.
            this.SaveUserWithAccessRestrictionsAsync(user, accessGroupIds, podFilterSQL, null);
        }
        
        /// <remarks/>
        public void SaveUserWithAccessRestrictionsAsync(Pelratia.AdvancedServices.Settings.User user, System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds, string podFilterSQL, object userState) {
            // Lazily creates this operation's three delegates, each in its own field.
            if ((this.onBeginSaveUserWithAccessRestrictionsDelegate == null)) {
                this.onBeginSaveUserWithAccessRestrictionsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveUserWithAccessRestrictions);
            }
            if ((this.onEndSaveUserWithAccessRestrictionsDelegate == null)) {
                this.onEndSaveUserWithAccessRestrictionsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveUserWithAccessRestrictions);
            }
            if ((this.onSaveUserWithAccessRestrictionsCompletedDelegate == null)) {
                this.onSaveUserWithAccessRestrictionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserWithAccessRestrictionsCompleted);
            }
            // Packs the three arguments in the order OnBeginSaveUserWithAccessRestrictions reads
            // them. Inserting a parameter means updating both the array and the indices there.
            base.InvokeAsync(this.onBeginSaveUserWithAccessRestrictionsDelegate, new object[] {
                        user,
                        accessGroupIds,
                        podFilterSQL}, this.onEndSaveUserWithAccessRestrictionsDelegate, this.onSaveUserWithAccessRestrictionsCompletedDelegate, 
                    userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteUser(Pelratia.AdvancedServices.Settings.User user, System.AsyncCallback callback, object asyncState) {
            // Passes the User to the channel's delete operation as given.
            return base.Channel.BeginDeleteUser(user, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteUser(System.IAsyncResult result) {
            base.Channel.EndDeleteUser(result);
        }
        
        /// <summary>
        /// Unpacks the user from slot 0 with a reference cast, then starts the channel call through
        /// the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.User user = ((Pelratia.AdvancedServices.Settings.User)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteUser(user, callback, asyncState);
        }
        
        /// <summary>
        /// Calls EndDeleteUser to complete the operation, then returns null because nothing comes
        /// back.
        /// </summary>
        private object[] OnEndDeleteUser(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteUser(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteUserCompleted with a plain AsyncCompletedEventArgs, or does nothing when
        /// there is no subscriber.
        /// </summary>
        private void OnDeleteUserCompleted(object state) {
            if ((this.DeleteUserCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteUserAsync(Pelratia.AdvancedServices.Settings.User user) {
            // Passes a null user state to the full overload.
            this.DeleteUserAsync(user, null);
        }
        
        /// <remarks/>
        public void DeleteUserAsync(Pelratia.AdvancedServices.Settings.User user, object userState) {
            // Creates and caches the delete delegates on the first call, and reuses them on later
            // calls.
            if ((this.onBeginDeleteUserDelegate == null)) {
                this.onBeginDeleteUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteUser);
            }
            if ((this.onEndDeleteUserDelegate == null)) {
                this.onEndDeleteUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteUser);
            }
            if ((this.onDeleteUserCompletedDelegate == null)) {
                this.onDeleteUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUserCompleted);
            }
            // The single user argument fills slot 0, matching OnBeginDeleteUser.
            base.InvokeAsync(this.onBeginDeleteUserDelegate, new object[] {
                        user}, this.onEndDeleteUserDelegate, this.onDeleteUserCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUserIndexes(System.AsyncCallback callback, object asyncState) {
            // Takes no arguments, so only the callback and state are forwarded to the channel.
            return base.Channel.BeginFetchUserIndexes(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUserIndexes(System.IAsyncResult result) {
            return base.Channel.EndFetchUserIndexes(result);
        }
        
        /// <summary>
        /// Ignores inValues because FetchUserIndexesAsync passes null for this operation.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserIndexes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchUserIndexes(callback, asyncState);
        }
        
        /// <summary>
        /// Puts the returned string into a one-element array, which becomes e.Results in the
        /// completed handler.
        /// </summary>
        private object[] OnEndFetchUserIndexes(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUserIndexes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the results array to FetchUserIndexesCompletedEventArgs together with the error,
        /// cancellation and user state.
        /// </summary>
        private void OnFetchUserIndexesCompleted(object state) {
            if ((this.FetchUserIndexesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserIndexesCompleted(this, new FetchUserIndexesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUserIndexesAsync() {
            // Passes a null user state to the full overload.
            this.FetchUserIndexesAsync(null);
        }
        
        /// <remarks/>
        public void FetchUserIndexesAsync(object userState) {
            // Builds the three delegates once and keeps them in fields for later calls.
            if ((this.onBeginFetchUserIndexesDelegate == null)) {
                this.onBeginFetchUserIndexesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUserIndexes);
            }
            if ((this.onEndFetchUserIndexesDelegate == null)) {
                this.onEndFetchUserIndexesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUserIndexes);
            }
            if ((this.onFetchUserIndexesCompletedDelegate == null)) {
                this.onFetchUserIndexesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserIndexesCompleted);
            }
            // No argument array is needed, so null is passed; the cached delegates carry the rest
            // of the chain.
            base.InvokeAsync(this.onBeginFetchUserIndexesDelegate, null, this.onEndFetchUserIndexesDelegate, this.onFetchUserIndexesCompletedDelegate, 
                    userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUserIndexesForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards the int company id to the channel's BeginFetchUserIndexesForCompany.
            return base.Channel.BeginFetchUserIndexesForCompany(companyId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUserIndexesForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchUserIndexesForCompany(result);
        }
        
        /// <summary>
        /// Unboxes the company id from slot 0 as int, matching how FetchUserIndexesForCompanyAsync
        /// boxed it.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserIndexesForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUserIndexesForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result for InvokeAsync. An exception thrown by the End call is reported
        /// through Error instead.
        /// </summary>
        private object[] OnEndFetchUserIndexesForCompany(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUserIndexesForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and raises the event only when there is a
        /// subscriber.
        /// </summary>
        private void OnFetchUserIndexesForCompanyCompleted(object state) {
            if ((this.FetchUserIndexesForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserIndexesForCompanyCompleted(this, new FetchUserIndexesForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchUserIndexesForCompanyAsync(int companyId) {
            // Passes a null user state to the full overload.
            this.FetchUserIndexesForCompanyAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchUserIndexesForCompanyAsync(int companyId, object userState) {
            // Caches this operation's delegates on the first call, like every other operation in
            // the class.
            if ((this.onBeginFetchUserIndexesForCompanyDelegate == null)) {
                this.onBeginFetchUserIndexesForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUserIndexesForCompany);
            }
            if ((this.onEndFetchUserIndexesForCompanyDelegate == null)) {
                this.onEndFetchUserIndexesForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUserIndexesForCompany);
            }
            if ((this.onFetchUserIndexesForCompanyCompletedDelegate == null)) {
                this.onFetchUserIndexesForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserIndexesForCompanyCompleted);
            }
            // Boxes companyId into slot 0 and starts the operation; the result arrives later
            // through FetchUserIndexesForCompanyCompleted.
            base.InvokeAsync(this.onBeginFetchUserIndexesForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchUserIndexesForCompanyDelegate, this.onFetchUserIndexesForCompanyCompletedDelegate, 
                    userState);
        }
    }
}
