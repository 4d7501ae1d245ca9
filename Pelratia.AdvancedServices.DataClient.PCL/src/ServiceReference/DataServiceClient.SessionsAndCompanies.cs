/*
 * Client-side proxy for session and company calls to a remote data service, exposed through the
 * event-based async pattern on top of WCF's Begin/End channel calls. Each operation follows one
 * chain: a public XxxAsync method packs its arguments into an object array and hands three cached
 * delegates to ClientBase.InvokeAsync; the OnBeginXxx delegate unpacks the array by position and
 * calls the explicit IDataService.BeginXxx, which forwards to the channel; OnEndXxx collects the
 * reply into an object array; and OnXxxCompleted raises the matching XxxCompleted event. The
 * delegate fields are created on first use and shared by every later call of the same operation.
 * The argument order in each packing array must match the indexes its OnBegin handler reads.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Starts the database-details fetch with no service arguments, so the begin delegate
        /// receives null for its inValues array; userState is carried through to the completion
        /// event.
        /// </summary>
        public void FetchDatabaseDetailsCollectionAsync(object userState) {
            // Each of the three delegates is built on the first call only and stored in a field,
            // so later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchDatabaseDetailsCollectionDelegate == null)) {
                this.onBeginFetchDatabaseDetailsCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchDatabaseDetailsCollection);
            }
            if ((this.onEndFetchDatabaseDetailsCollectionDelegate == null)) {
                this.onEndFetchDatabaseDetailsCollectionDelegate = new EndOperationDelegate(this.OnEndFetchDatabaseDetailsCollection);
            }
            if ((this.onFetchDatabaseDetailsCollectionCompletedDelegate == null)) {
                this.onFetchDatabaseDetailsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDatabaseDetailsCollectionCompleted);
            }
            // InvokeAsync calls the begin delegate, then the end delegate when the channel
            // completes, and posts the completion callback through the synchronization context
            // captured for this call.
            base.InvokeAsync(this.onBeginFetchDatabaseDetailsCollectionDelegate, null, this.onEndFetchDatabaseDetailsCollectionDelegate, this.onFetchDatabaseDetailsCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface implementation that forwards straight to the channel; it is reachable
        /// only through an IDataService reference, which is why the OnBegin handlers cast this to
        /// IDataService.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchSession(string sessionid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSession(sessionid, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching BeginFetchSession; a service
        /// fault or transport error surfaces as an exception thrown here rather than from the begin
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchSession(System.IAsyncResult result) {
            return base.Channel.EndFetchSession(result);
        }
        
        /// <summary>
        /// Reads the session id from position 0, the only slot FetchSessionAsync fills; a null id
        /// passes through the string cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionid = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchSession(sessionid, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string in a one-element array; ClientBase passes this array to the
        /// completion callback as e.Results.
        /// </summary>
        private object[] OnEndFetchSession(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchSession(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the posted callback once the call ends; when no handler is attached to
        /// FetchSessionCompleted, the outcome is not reported anywhere.
        /// </summary>
        private void OnFetchSessionCompleted(object state) {
            if ((this.FetchSessionCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase builds
                // from the end delegate's result or from the exception it threw.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied unchanged, and the raw result array is
                // handed on so FetchSessionCompletedEventArgs can expose the string.
                this.FetchSessionCompleted(this, new FetchSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the same call with a null userState.
        /// </summary>
        public void FetchSessionAsync(string sessionid) {
            this.FetchSessionAsync(sessionid, null);
        }
        
        /// <summary>
        /// Queues the session fetch; the call returns as soon as it has started, and the string
        /// arrives later through FetchSessionCompleted.
        /// </summary>
        public void FetchSessionAsync(string sessionid, object userState) {
            if ((this.onBeginFetchSessionDelegate == null)) {
                this.onBeginFetchSessionDelegate = new BeginOperationDelegate(this.OnBeginFetchSession);
            }
            if ((this.onEndFetchSessionDelegate == null)) {
                this.onEndFetchSessionDelegate = new EndOperationDelegate(this.OnEndFetchSession);
            }
            if ((this.onFetchSessionCompletedDelegate == null)) {
                this.onFetchSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSessionCompleted);
            }
            // The single-element array puts sessionid at index 0, the index OnBeginFetchSession
            // reads.
            base.InvokeAsync(this.onBeginFetchSessionDelegate, new object[] {
                        sessionid}, this.onEndFetchSessionDelegate, this.onFetchSessionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the session object to the channel as the only operation argument besides the async
        /// callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveSession(Pelratia.AdvancedServices.Core.AspBridge.Session session, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSession(session, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing; completing this call only confirms the save or rethrows the failure
        /// reported by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveSession(System.IAsyncResult result) {
            base.Channel.EndSaveSession(result);
        }
        
        /// <summary>
        /// Casts slot 0 back to the Session type; SaveSessionAsync only ever places a Session
        /// there, so the cast matches.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Core.AspBridge.Session session = ((Pelratia.AdvancedServices.Core.AspBridge.Session)(inValues[0]));
            return ((IDataService)(this)).BeginSaveSession(session, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the save has no return value; the completion event therefore
        /// carries no result array.
        /// </summary>
        private object[] OnEndSaveSession(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveSession(result);
            return null;
        }
        
        /// <summary>
        /// Raises SaveSessionCompleted with plain AsyncCompletedEventArgs, so handlers can inspect
        /// only Error, Cancelled and UserState.
        /// </summary>
        private void OnSaveSessionCompleted(object state) {
            if ((this.SaveSessionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without caller state; it delegates with a null userState.
        /// </summary>
        public void SaveSessionAsync(Pelratia.AdvancedServices.Core.AspBridge.Session session) {
            this.SaveSessionAsync(session, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the fetch operations, but the result of the end delegate is
        /// discarded by the completion handler.
        /// </summary>
        public void SaveSessionAsync(Pelratia.AdvancedServices.Core.AspBridge.Session session, object userState) {
            if ((this.onBeginSaveSessionDelegate == null)) {
                this.onBeginSaveSessionDelegate = new BeginOperationDelegate(this.OnBeginSaveSession);
            }
            if ((this.onEndSaveSessionDelegate == null)) {
                this.onEndSaveSessionDelegate = new EndOperationDelegate(this.OnEndSaveSession);
            }
            if ((this.onSaveSessionCompletedDelegate == null)) {
                this.onSaveSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSessionCompleted);
            }
            // The session object is the only input value and sits at index 0.
            base.InvokeAsync(this.onBeginSaveSessionDelegate, new object[] {
                        session}, this.onEndSaveSessionDelegate, this.onSaveSessionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the integer company id to the channel's begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCompany(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompany(id, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the company reply as a string from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchCompany(result);
        }
        
        /// <summary>
        /// Unboxes slot 0 as int; this requires a boxed int exactly, which FetchCompanyAsync
        /// guarantees because its id parameter is an int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCompany(id, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string reply as the single result element that FetchCompanyCompletedEventArgs
        /// receives.
        /// </summary>
        private object[] OnEndFetchCompany(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the company fetch to FetchCompanyCompleted subscribers, if any are attached when
        /// the callback runs.
        /// </summary>
        private void OnFetchCompanyCompleted(object state) {
            if ((this.FetchCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The result array is passed through as is; on failure ClientBase supplies the
                // exception in e.Error instead of a result.
                this.FetchCompanyCompleted(this, new FetchCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the company fetch with a null userState.
        /// </summary>
        public void FetchCompanyAsync(int id) {
            this.FetchCompanyAsync(id, null);
        }
        
        /// <summary>
        /// Sets up the three company-fetch delegates on first use and then hands the boxed id to
        /// InvokeAsync.
        /// </summary>
        public void FetchCompanyAsync(int id, object userState) {
            if ((this.onBeginFetchCompanyDelegate == null)) {
                this.onBeginFetchCompanyDelegate = new BeginOperationDelegate(this.OnBeginFetchCompany);
            }
            if ((this.onEndFetchCompanyDelegate == null)) {
                this.onEndFetchCompanyDelegate = new EndOperationDelegate(this.OnEndFetchCompany);
            }
            if ((this.onFetchCompanyCompletedDelegate == null)) {
                this.onFetchCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyCompleted);
            }
            // Boxes the id into index 0 of the input array.
            base.InvokeAsync(this.onBeginFetchCompanyDelegate, new object[] {
                        id}, this.onEndFetchCompanyDelegate, this.onFetchCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes both the company code and the creator id to the channel in the same order as the
        /// interface signature.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCompanyByCode(string companyCode, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyByCode(companyCode, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the by-code lookup and returns its string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCompanyByCode(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyByCode(result);
        }
        
        /// <summary>
        /// Reads two positional values: the code at index 0 and the creator id at index 1. Swapping
        /// them in FetchCompanyByCodeAsync would make the string cast or the int unboxing throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyByCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string companyCode = ((string)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchCompanyByCode(companyCode, creatorId, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result array holding the lookup reply.
        /// </summary>
        private object[] OnEndFetchCompanyByCode(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCompanyByCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCompanyByCodeCompleted with the reply, error, cancellation flag and caller
        /// state.
        /// </summary>
        private void OnFetchCompanyByCodeCompleted(object state) {
            if ((this.FetchCompanyByCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyByCodeCompleted(this, new FetchCompanyByCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument overload; the caller state defaults to null.
        /// </summary>
        public void FetchCompanyByCodeAsync(string companyCode, int creatorId) {
            this.FetchCompanyByCodeAsync(companyCode, creatorId, null);
        }
        
        /// <summary>
        /// Builds the by-code delegates once, then starts the call with both arguments packed in
        /// order.
        /// </summary>
        public void FetchCompanyByCodeAsync(string companyCode, int creatorId, object userState) {
            if ((this.onBeginFetchCompanyByCodeDelegate == null)) {
                this.onBeginFetchCompanyByCodeDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanyByCode);
            }
            if ((this.onEndFetchCompanyByCodeDelegate == null)) {
                this.onEndFetchCompanyByCodeDelegate = new EndOperationDelegate(this.OnEndFetchCompanyByCode);
            }
            if ((this.onFetchCompanyByCodeCompletedDelegate == null)) {
                this.onFetchCompanyByCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyByCodeCompleted);
            }
            // Order here is binding: companyCode first, creatorId second, exactly as
            // OnBeginFetchCompanyByCode reads them.
            base.InvokeAsync(this.onBeginFetchCompanyByCodeDelegate, new object[] {
                        companyCode,
                        creatorId}, this.onEndFetchCompanyByCodeDelegate, this.onFetchCompanyByCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the company and the user-defined-fields flag unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCompany(Pelratia.AdvancedServices.Settings.Company company, bool saveUserDefinedFields, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCompany(company, saveUserDefinedFields, callback, asyncState);
        }
        
        /// <summary>
        /// No return value; completing the call only confirms the save or rethrows its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveCompany(System.IAsyncResult result) {
            base.Channel.EndSaveCompany(result);
        }
        
        /// <summary>
        /// Casts index 0 to Company and unboxes index 1 as bool, matching the packing order in
        /// SaveCompanyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.Company company = ((Pelratia.AdvancedServices.Settings.Company)(inValues[0]));
            bool saveUserDefinedFields = ((bool)(inValues[1]));
            return ((IDataService)(this)).BeginSaveCompany(company, saveUserDefinedFields, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null, as there is no reply to forward, so e.Results is unused in the completion
        /// handler.
        /// </summary>
        private object[] OnEndSaveCompany(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveCompany(result);
            return null;
        }
        
        /// <summary>
        /// Raises SaveCompanyCompleted using the base AsyncCompletedEventArgs type, which has no
        /// result property.
        /// </summary>
        private void OnSaveCompanyCompleted(object state) {
            if ((this.SaveCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompanyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that saves with a null userState.
        /// </summary>
        public void SaveCompanyAsync(Pelratia.AdvancedServices.Settings.Company company, bool saveUserDefinedFields) {
            this.SaveCompanyAsync(company, saveUserDefinedFields, null);
        }
        
        /// <summary>
        /// Lazily creates the save-company delegates and starts the call; the bool flag is boxed
        /// into the input array alongside the company.
        /// </summary>
        public void SaveCompanyAsync(Pelratia.AdvancedServices.Settings.Company company, bool saveUserDefinedFields, object userState) {
            if ((this.onBeginSaveCompanyDelegate == null)) {
                this.onBeginSaveCompanyDelegate = new BeginOperationDelegate(this.OnBeginSaveCompany);
            }
            if ((this.onEndSaveCompanyDelegate == null)) {
                this.onEndSaveCompanyDelegate = new EndOperationDelegate(this.OnEndSaveCompany);
            }
            if ((this.onSaveCompanyCompletedDelegate == null)) {
                this.onSaveCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompanyCompleted);
            }
            // Company at index 0 and the flag at index 1, the positions OnBeginSaveCompany
            // expects.
            base.InvokeAsync(this.onBeginSaveCompanyDelegate, new object[] {
                        company,
                        saveUserDefinedFields}, this.onEndSaveCompanyDelegate, this.onSaveCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Operation with no service arguments; only the callback and async state reach the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCompanies(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanies(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the list fetch and returns the service's string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCompanies(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanies(result);
        }
        
        /// <summary>
        /// Ignores inValues, which FetchCompaniesAsync passes as null, and starts the call with
        /// only the callback and state.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchCompanies(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the list reply as the lone result element.
        /// </summary>
        private object[] OnEndFetchCompanies(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCompanies(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Notifies FetchCompaniesCompleted subscribers with the list reply or the error.
        /// </summary>
        private void OnFetchCompaniesCompleted(object state) {
            if ((this.FetchCompaniesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompaniesCompleted(this, new FetchCompaniesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless overload that supplies a null userState.
        /// </summary>
        public void FetchCompaniesAsync() {
            this.FetchCompaniesAsync(null);
        }
        
        /// <summary>
        /// Starts the list fetch; because the operation has no inputs, null is passed for the input
        /// array.
        /// </summary>
        public void FetchCompaniesAsync(object userState) {
            if ((this.onBeginFetchCompaniesDelegate == null)) {
                this.onBeginFetchCompaniesDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanies);
            }
            if ((this.onEndFetchCompaniesDelegate == null)) {
                this.onEndFetchCompaniesDelegate = new EndOperationDelegate(this.OnEndFetchCompanies);
            }
            if ((this.onFetchCompaniesCompletedDelegate == null)) {
                this.onFetchCompaniesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompaniesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompaniesDelegate, null, this.onEndFetchCompaniesDelegate, this.onFetchCompaniesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the owner id to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCompaniesByOwner(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompaniesByOwner(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the companies belonging to that owner id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCompaniesByOwner(System.IAsyncResult result) {
            return base.Channel.EndFetchCompaniesByOwner(result);
        }
        
        /// <summary>
        /// Unboxes the owner id from index 0; the value was boxed from an int parameter, so the
        /// types agree.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompaniesByOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCompaniesByOwner(id, callback, asyncState);
        }
        
        /// <summary>
        /// Single result element carrying the reply for FetchCompaniesByOwnerCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchCompaniesByOwner(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCompaniesByOwner(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCompaniesByOwnerCompleted once the call has finished, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnFetchCompaniesByOwnerCompleted(object state) {
            if ((this.FetchCompaniesByOwnerCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompaniesByOwnerCompleted(this, new FetchCompaniesByOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no caller state.
        /// </summary>
        public void FetchCompaniesByOwnerAsync(int id) {
            this.FetchCompaniesByOwnerAsync(id, null);
        }
        
        /// <summary>
        /// Creates the by-owner delegates on first call and queues the request with the id in the
        /// input array.
        /// </summary>
        public void FetchCompaniesByOwnerAsync(int id, object userState) {
            if ((this.onBeginFetchCompaniesByOwnerDelegate == null)) {
                this.onBeginFetchCompaniesByOwnerDelegate = new BeginOperationDelegate(this.OnBeginFetchCompaniesByOwner);
            }
            if ((this.onEndFetchCompaniesByOwnerDelegate == null)) {
                this.onEndFetchCompaniesByOwnerDelegate = new EndOperationDelegate(this.OnEndFetchCompaniesByOwner);
            }
            if ((this.onFetchCompaniesByOwnerCompletedDelegate == null)) {
                this.onFetchCompaniesByOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompaniesByOwnerCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompaniesByOwnerDelegate, new object[] {
                        id}, this.onEndFetchCompaniesByOwnerDelegate, this.onFetchCompaniesByOwnerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the company id to the channel's customer-list call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMyCustomers(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMyCustomers(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the customer-list call and returns its string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMyCustomers(System.IAsyncResult result) {
            return base.Channel.EndFetchMyCustomers(result);
        }
        
        /// <summary>
        /// Pulls the company id from index 0, the only value FetchMyCustomersAsync packs.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMyCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchMyCustomers(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the customer-list reply into a one-element result array.
        /// </summary>
        private object[] OnEndFetchMyCustomers(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMyCustomers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the customer-list reply, error, cancellation flag and user state to
        /// FetchMyCustomersCompleted handlers.
        /// </summary>
        private void OnFetchMyCustomersCompleted(object state) {
            if ((this.FetchMyCustomersCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMyCustomersCompleted(this, new FetchMyCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the customer fetch with a null userState.
        /// </summary>
        public void FetchMyCustomersAsync(int companyId) {
            this.FetchMyCustomersAsync(companyId, null);
        }
        
        /// <summary>
        /// Shares the same shape as the unordered customer fetch but uses its own delegate fields,
        /// so the two operations never reuse each other's handlers.
        /// </summary>
        public void FetchMyCustomersAsync(int companyId, object userState) {
            if ((this.onBeginFetchMyCustomersDelegate == null)) {
                this.onBeginFetchMyCustomersDelegate = new BeginOperationDelegate(this.OnBeginFetchMyCustomers);
            }
            if ((this.onEndFetchMyCustomersDelegate == null)) {
                this.onEndFetchMyCustomersDelegate = new EndOperationDelegate(this.OnEndFetchMyCustomers);
            }
            if ((this.onFetchMyCustomersCompletedDelegate == null)) {
                this.onFetchMyCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMyCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMyCustomersDelegate, new object[] {
                        companyId}, this.onEndFetchMyCustomersDelegate, this.onFetchMyCustomersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Alphabetic variant of the customer call; it takes the same single company id and differs
        /// only in the channel method invoked.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMyCustomersAlphabetic(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMyCustomersAlphabetic(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the alphabetic customer reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMyCustomersAlphabetic(System.IAsyncResult result) {
            return base.Channel.EndFetchMyCustomersAlphabetic(result);
        }
        
        /// <summary>
        /// Reads the company id from index 0 exactly as the unordered variant does.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMyCustomersAlphabetic(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchMyCustomersAlphabetic(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the alphabetic reply for FetchMyCustomersAlphabeticCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchMyCustomersAlphabetic(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMyCustomersAlphabetic(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchMyCustomersAlphabeticCompleted when the call ends; with no subscriber
        /// nothing is reported.
        /// </summary>
        private void OnFetchMyCustomersAlphabeticCompleted(object state) {
            if ((this.FetchMyCustomersAlphabeticCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMyCustomersAlphabeticCompleted(this, new FetchMyCustomersAlphabeticCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void FetchMyCustomersAlphabeticAsync(int companyId) {
            this.FetchMyCustomersAlphabeticAsync(companyId, null);
        }
        
        /// <summary>
        /// Lazily sets up the alphabetic-variant delegates and starts the call with the company id
        /// at index 0.
        /// </summary>
        public void FetchMyCustomersAlphabeticAsync(int companyId, object userState) {
            if ((this.onBeginFetchMyCustomersAlphabeticDelegate == null)) {
                this.onBeginFetchMyCustomersAlphabeticDelegate = new BeginOperationDelegate(this.OnBeginFetchMyCustomersAlphabetic);
            }
            if ((this.onEndFetchMyCustomersAlphabeticDelegate == null)) {
                this.onEndFetchMyCustomersAlphabeticDelegate = new EndOperationDelegate(this.OnEndFetchMyCustomersAlphabetic);
            }
            if ((this.onFetchMyCustomersAlphabeticCompletedDelegate == null)) {
                this.onFetchMyCustomersAlphabeticCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMyCustomersAlphabeticCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMyCustomersAlphabeticDelegate, new object[] {
                        companyId}, this.onEndFetchMyCustomersAlphabeticDelegate, this.onFetchMyCustomersAlphabeticCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks the channel whether the given company id matches; unlike the other fetches this one
        /// yields a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchIsTemperatureCompany(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchIsTemperatureCompany(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool reply from the channel instead of a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndFetchIsTemperatureCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchIsTemperatureCompany(result);
        }
        
        /// <summary>
        /// Unboxes the company id from index 0 before starting the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchIsTemperatureCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchIsTemperatureCompany(id, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed into the result array, so the completion event args must unbox
        /// it to read it.
        /// </summary>
        private object[] OnEndFetchIsTemperatureCompany(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndFetchIsTemperatureCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchIsTemperatureCompanyCompleted carrying the boxed flag in its results.
        /// </summary>
        private void OnFetchIsTemperatureCompanyCompleted(object state) {
            if ((this.FetchIsTemperatureCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchIsTemperatureCompanyCompleted(this, new FetchIsTemperatureCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the flag query with a null userState.
        /// </summary>
        public void FetchIsTemperatureCompanyAsync(int id) {
            this.FetchIsTemperatureCompanyAsync(id, null);
        }
        
        /// <summary>
        /// Creates the flag-query delegates on first use and then starts the call with the id at
        /// index 0.
        /// </summary>
        public void FetchIsTemperatureCompanyAsync(int id, object userState) {
            if ((this.onBeginFetchIsTemperatureCompanyDelegate == null)) {
                this.onBeginFetchIsTemperatureCompanyDelegate = new BeginOperationDelegate(this.OnBeginFetchIsTemperatureCompany);
            }
            if ((this.onEndFetchIsTemperatureCompanyDelegate == null)) {
                this.onEndFetchIsTemperatureCompanyDelegate = new EndOperationDelegate(this.OnEndFetchIsTemperatureCompany);
            }
            if ((this.onFetchIsTemperatureCompanyCompletedDelegate == null)) {
                this.onFetchIsTemperatureCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchIsTemperatureCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchIsTemperatureCompanyDelegate, new object[] {
                        id}, this.onEndFetchIsTemperatureCompanyDelegate, this.onFetchIsTemperatureCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no service arguments; only the callback and async state reach the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchAvailableColumnsCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAvailableColumnsCollection(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the available-columns reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchAvailableColumnsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchAvailableColumnsCollection(result);
        }
        
        /// <summary>
        /// Ignores inValues because the operation has no inputs.
        /// </summary>
        private System.IAsyncResult OnBeginFetchAvailableColumnsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchAvailableColumnsCollection(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the columns reply as the single result element.
        /// </summary>
        private object[] OnEndFetchAvailableColumnsCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchAvailableColumnsCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchAvailableColumnsCollectionCompleted with the reply or the reported error.
        /// </summary>
        private void OnFetchAvailableColumnsCollectionCompleted(object state) {
            if ((this.FetchAvailableColumnsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAvailableColumnsCollectionCompleted(this, new FetchAvailableColumnsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless entry point that forwards a null userState to the overload taking caller
        /// state.
        /// </summary>
        public void FetchAvailableColumnsCollectionAsync() {
            this.FetchAvailableColumnsCollectionAsync(null);
        }
    }
}
