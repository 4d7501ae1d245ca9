/*
 * Wraps a set of remote service operations as event-based asynchronous calls on top of WCF's
 * ClientBase channel. These include fetching users, saving and deleting users, and deleting report
 * criteria. Every operation follows the same chain. A public XAsync method packs its arguments
 * into an object array and passes ClientBase.InvokeAsync three cached delegates. OnBeginX unpacks
 * that array by position and calls the explicit BeginX interface member, which forwards to the
 * channel. When the reply arrives, OnEndX calls EndX and wraps any return value in an array.
 * OnXCompleted then raises the XCompleted event with that array, the error, the cancel flag and
 * the caller's userState. The fetch operations here return a single string, while the save and
 * delete operations return nothing.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// Begin step for the report-criteria delete. InvokeAsync calls it with the array built in
        /// DeleteReportCriteriaDefinitionAsync, so the positions read here must match that array's
        /// element order exactly.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteReportCriteriaDefinition(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // An unbox must name the exact boxed type. This works because the array holds the
            // boxed int parameter; storing any other numeric type at index 0 would throw
            // InvalidCastException here.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance = ((Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition)(inValues[1]));
            // Calls through the interface cast because the Begin/End members of this class are
            // implemented explicitly, so they cannot be reached as plain instance methods.
            return ((ISecureDataService)(this)).BeginDeleteReportCriteriaDefinition(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no return value, so the end step returns null. The completion handler
        /// therefore gets a null Results and never reads it. If EndDeleteReportCriteriaDefinition
        /// throws, ClientBase reports that exception as the completion's Error.
        /// </summary>
        private object[] OnEndDeleteReportCriteriaDefinition(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteReportCriteriaDefinition(result);
            return null;
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts once the call ends. If no handler is attached
        /// to the event, the outcome is discarded, including any error from the service.
        /// </summary>
        private void OnDeleteReportCriteriaDefinitionCompleted(object state) {
            if ((this.DeleteReportCriteriaDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e
                    = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Passes on only Error, Cancelled and UserState. The plain AsyncCompletedEventArgs
                // carries no result, which matches the null returned by the end step.
                this.DeleteReportCriteriaDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers that need to tell
        /// overlapping calls apart should use the three-argument form.
        /// </summary>
        public void DeleteReportCriteriaDefinitionAsync(int companyId, Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance) {
            this.DeleteReportCriteriaDefinitionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Each of the three delegates is created on the first call and stored in a field, so later
        /// calls reuse the same instances instead of allocating new ones.
        /// </summary>
        public void DeleteReportCriteriaDefinitionAsync(int companyId, Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance, object userState) {
            if ((this.onBeginDeleteReportCriteriaDefinitionDelegate == null)) {
                this.onBeginDeleteReportCriteriaDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteReportCriteriaDefinition);
            }
            if ((this.onEndDeleteReportCriteriaDefinitionDelegate == null)) {
                this.onEndDeleteReportCriteriaDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteReportCriteriaDefinition);
            }
            if ((this.onDeleteReportCriteriaDefinitionCompletedDelegate == null)) {
                this.onDeleteReportCriteriaDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReportCriteriaDefinitionCompleted);
            }
            // The order of this array (companyId, then instance) is the order that
            // OnBeginDeleteReportCriteriaDefinition reads it back by index. The two must change
            // together.
            base.InvokeAsync(this.onBeginDeleteReportCriteriaDefinitionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteReportCriteriaDefinitionDelegate, this.onDeleteReportCriteriaDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation marked Advanced for editor browsing, so it is normally hidden
        /// from member lists. It hands the call and its callback straight to the channel proxy from
        /// ClientBase.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUser(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUser(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUser(System.IAsyncResult result) {
            // The returned string is whatever the channel's EndFetchUser yields. This layer
            // neither parses nor checks it.
            return base.Channel.EndFetchUser(result);
        }
        
        /// <summary>
        /// Reads index 0 as the company id and index 1 as the user id, in the order FetchUserAsync
        /// stores them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxes as long because FetchUserAsync takes id as a long. Boxing an int into this
            // slot would make this cast fail.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUser(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result in a one-element array. ClientBase passes this array
        /// unchanged to OnFetchUserCompleted as e.Results.
        /// </summary>
        private object[] OnEndFetchUser(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUser(result);
            return new object[] { retVal };
        }
        
        /// <summary>
        /// Builds the typed FetchUserCompletedEventArgs from the raw results. If EndFetchUser
        /// threw, e.Error is set and Results holds no string.
        /// </summary>
        private void OnFetchUserCompleted(object state) {
            if ((this.FetchUserCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserCompleted(this, new FetchUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the three-argument form, with a null userState.
        /// </summary>
        public void FetchUserAsync(int companyId, long id) 
        {
            this.FetchUserAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Lazily caches the begin, end and completion delegates in fields, then starts the call.
        /// The method returns before the service replies; the result only appears through
        /// FetchUserCompleted.
        /// </summary>
        public void FetchUserAsync(int companyId, long id, object userState) 
        {
            if ((this.onBeginFetchUserDelegate == null)) {
                this.onBeginFetchUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUser);
            }
            if ((this.onEndFetchUserDelegate == null)) {
                this.onEndFetchUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUser);
            }
            if ((this.onFetchUserCompletedDelegate == null)) {
                this.onFetchUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserCompleted);
            }
            // Array order is companyId then id, which is what OnBeginFetchUser expects at indexes
            // 0 and 1.
            base.InvokeAsync(this.onBeginFetchUserDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchUserDelegate, this.onFetchUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel with username first and companyId second, the reverse of the
        /// ordering used by most other operations in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUserByUserName(string username, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserByUserName(username, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUserByUserName(System.IAsyncResult result) {
            return base.Channel.EndFetchUserByUserName(result);
        }
        
        /// <summary>
        /// The username is at index 0 and the company id at index 1. Swapping them in
        /// FetchUserByUserNameAsync would fail the casts below, because a string cannot be unboxed
        /// as an int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserByUserName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUserByUserName(username, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element result array for the completion handler.
        /// </summary>
        private object[] OnEndFetchUserByUserName(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUserByUserName(result);
            return new object[] { retVal };
        }
        
        /// <summary>
        /// Raises FetchUserByUserNameCompleted only when a handler is attached. Otherwise the reply
        /// and any error are dropped.
        /// </summary>
        private void OnFetchUserByUserNameCompleted(object state) {
            if ((this.FetchUserByUserNameCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserByUserNameCompleted(this, new FetchUserByUserNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUserByUserNameAsync(string username, int companyId) 
        {
            this.FetchUserByUserNameAsync(username, companyId, null);
        }
        
        /// <summary>
        /// Packs username before companyId to match the positional reads in
        /// OnBeginFetchUserByUserName, then starts the call with the cached delegates.
        /// </summary>
        public void FetchUserByUserNameAsync(string username, int companyId, object userState) 
        {
            if ((this.onBeginFetchUserByUserNameDelegate == null)) {
                this.onBeginFetchUserByUserNameDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUserByUserName);
            }
            if ((this.onEndFetchUserByUserNameDelegate == null)) {
                this.onEndFetchUserByUserNameDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUserByUserName);
            }
            if ((this.onFetchUserByUserNameCompletedDelegate == null)) {
                this.onFetchUserByUserNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserByUserNameCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUserByUserNameDelegate, new object[] {
                        username,
                        companyId}, this.onEndFetchUserByUserNameDelegate, this.onFetchUserByUserNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel with three inputs: a company id, a username and a customer id.
        /// This parameter order differs from the plain username lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUserByUserNameForHaulier(int companyId, string username, int customerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserByUserNameForHaulier(companyId, username, customerId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUserByUserNameForHaulier(System.IAsyncResult result) {
            return base.Channel.EndFetchUserByUserNameForHaulier(result);
        }
        
        /// <summary>
        /// Reads three positions in the order FetchUserByUserNameForHaulierAsync packs them. Here
        /// companyId comes first and username second, unlike OnBeginFetchUserByUserName.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserByUserNameForHaulier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            int customerId = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchUserByUserNameForHaulier(companyId, username, customerId, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array holding the string reply. It becomes e.Results in the completion
        /// handler.
        /// </summary>
        private object[] OnEndFetchUserByUserNameForHaulier(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUserByUserNameForHaulier(result);
            return new object[] { retVal };
        }
        
        /// <summary>
        /// Builds FetchUserByUserNameForHaulierCompletedEventArgs from the results, error, cancel
        /// flag and userState, and raises the event if anyone listens.
        /// </summary>
        private void OnFetchUserByUserNameForHaulierCompleted(object state) {
            if ((this.FetchUserByUserNameForHaulierCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserByUserNameForHaulierCompleted(this, new FetchUserByUserNameForHaulierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUserByUserNameForHaulierAsync(int companyId, string username, int customerId) 
        {
            this.FetchUserByUserNameForHaulierAsync(companyId, username, customerId, null);
        }
        
        /// <summary>
        /// Creates the delegate trio on the first call and reuses it afterward. It packs companyId,
        /// username and customerId in that order and lets ClientBase drive the rest of the call.
        /// </summary>
        public void FetchUserByUserNameForHaulierAsync(int companyId, string username, int customerId, object userState) 
        {
            if ((this.onBeginFetchUserByUserNameForHaulierDelegate == null)) {
                this.onBeginFetchUserByUserNameForHaulierDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUserByUserNameForHaulier);
            }
            if ((this.onEndFetchUserByUserNameForHaulierDelegate == null)) {
                this.onEndFetchUserByUserNameForHaulierDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUserByUserNameForHaulier);
            }
            if ((this.onFetchUserByUserNameForHaulierCompletedDelegate == null)) {
                this.onFetchUserByUserNameForHaulierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserByUserNameForHaulierCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUserByUserNameForHaulierDelegate, new object[] {
                        companyId,
                        username,
                        customerId}, this.onEndFetchUserByUserNameForHaulierDelegate, this.onFetchUserByUserNameForHaulierCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single-argument fetch keyed only by company id. It forwards the call and callback to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUsers(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsers(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUsers(System.IAsyncResult result) {
            return base.Channel.EndFetchUsers(result);
        }
        
        /// <summary>
        /// Only one input, so only index 0 is read. It must be the boxed int placed there by
        /// FetchUsersAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchUsers(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Same result shape as the other fetches: one string in a one-element array.
        /// </summary>
        private object[] OnEndFetchUsers(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUsers(result);
            return new object[] { retVal };
        }
        
        /// <summary>
        /// Raises FetchUsersCompleted with the typed args when a handler exists. The result and
        /// error are lost otherwise.
        /// </summary>
        private void OnFetchUsersCompleted(object state) {
            if ((this.FetchUsersCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersCompleted(this, new FetchUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUsersAsync(int companyId) 
        {
            this.FetchUsersAsync(companyId, null);
        }
        
        /// <summary>
        /// The array holds just companyId. The begin, end and completion delegates are cached in
        /// fields on first use.
        /// </summary>
        public void FetchUsersAsync(int companyId, object userState) 
        {
            if ((this.onBeginFetchUsersDelegate == null)) {
                this.onBeginFetchUsersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUsers);
            }
            if ((this.onEndFetchUsersDelegate == null)) {
                this.onEndFetchUsersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUsers);
            }
            if ((this.onFetchUsersCompletedDelegate == null)) {
                this.onFetchUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUsersDelegate, new object[] {
                        companyId}, this.onEndFetchUsersDelegate, this.onFetchUsersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Another company-id-only fetch. It takes the same input as BeginFetchUsers but calls a
        /// separate channel operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUsersForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersForCompany(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUsersForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersForCompany(result);
        }
        
        /// <summary>
        /// Reads the company id from index 0, as packed by FetchUsersForCompanyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUsersForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchUsersForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply for delivery to OnFetchUsersForCompanyCompleted.
        /// </summary>
        private object[] OnEndFetchUsersForCompany(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUsersForCompany(result);
            return new object[] { retVal };
        }
        
        /// <summary>
        /// Builds FetchUsersForCompanyCompletedEventArgs from the completion state and raises the
        /// event if it has subscribers.
        /// </summary>
        private void OnFetchUsersForCompanyCompleted(object state) {
            if ((this.FetchUsersForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersForCompanyCompleted(this, new FetchUsersForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUsersForCompanyAsync(int companyId) 
        {
            this.FetchUsersForCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Starts the call with a one-element array. The reply arrives later, through
        /// FetchUsersForCompanyCompleted, not as a return value.
        /// </summary>
        public void FetchUsersForCompanyAsync(int companyId, object userState) 
        {
            if ((this.onBeginFetchUsersForCompanyDelegate == null)) {
                this.onBeginFetchUsersForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUsersForCompany);
            }
            if ((this.onEndFetchUsersForCompanyDelegate == null)) {
                this.onEndFetchUsersForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUsersForCompany);
            }
            if ((this.onFetchUsersForCompanyCompletedDelegate == null)) {
                this.onFetchUsersForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersForCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUsersForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchUsersForCompanyDelegate, this.onFetchUsersForCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Company-id-only fetch forwarded to the channel's BeginFetchUsersByOwner.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUsersByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersByOwner(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUsersByOwner(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersByOwner(result);
        }
        
        /// <summary>
        /// Index 0 holds the company id placed there by FetchUsersByOwnerAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUsersByOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchUsersByOwner(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// One-element string result for the completion handler.
        /// </summary>
        private object[] OnEndFetchUsersByOwner(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUsersByOwner(result);
            return new object[] { retVal };
        }
        
        /// <summary>
        /// Raises FetchUsersByOwnerCompleted with the typed args. Nothing happens if no handler is
        /// attached.
        /// </summary>
        private void OnFetchUsersByOwnerCompleted(object state) {
            if ((this.FetchUsersByOwnerCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersByOwnerCompleted(this, new FetchUsersByOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUsersByOwnerAsync(int companyId) 
        {
            this.FetchUsersByOwnerAsync(companyId, null);
        }
        
        /// <summary>
        /// Lazily creates and stores the three delegates, then hands ClientBase the one-element
        /// argument array.
        /// </summary>
        public void FetchUsersByOwnerAsync(int companyId, object userState) 
        {
            if ((this.onBeginFetchUsersByOwnerDelegate == null)) {
                this.onBeginFetchUsersByOwnerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUsersByOwner);
            }
            if ((this.onEndFetchUsersByOwnerDelegate == null)) {
                this.onEndFetchUsersByOwnerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUsersByOwner);
            }
            if ((this.onFetchUsersByOwnerCompletedDelegate == null)) {
                this.onFetchUsersByOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersByOwnerCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUsersByOwnerDelegate, new object[] {
                        companyId}, this.onEndFetchUsersByOwnerDelegate, this.onFetchUsersByOwnerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a User object to the channel along with the company id. Serializing the object for
        /// transport is left to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveUser(int companyId, Pelratia.AdvancedServices.Settings.User user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUser(companyId, user, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveUser(System.IAsyncResult result) {
            base.Channel.EndSaveUser(result);
        }
        
        /// <summary>
        /// Index 1 is cast to User. A null user passes this cast unchanged, so handling of null is
        /// left to the channel and the service.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUser(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.User user = ((Pelratia.AdvancedServices.Settings.User)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveUser(companyId, user, callback, asyncState);
        }
        
        /// <summary>
        /// Save returns nothing, so the end step returns null. A fault raised by EndSaveUser still
        /// reaches the handler through e.Error.
        /// </summary>
        private object[] OnEndSaveUser(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndSaveUser(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because there is no result to expose. Callers learn
        /// of success only by a null Error.
        /// </summary>
        private void OnSaveUserCompleted(object state) {
            if ((this.SaveUserCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e
                    = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserAsync(int companyId, Pelratia.AdvancedServices.Settings.User user) {
            this.SaveUserAsync(companyId, user, null);
        }
        
        /// <summary>
        /// Packs companyId and user in the order OnBeginSaveUser reads them, then starts the call
        /// with the cached delegates.
        /// </summary>
        public void SaveUserAsync(int companyId, Pelratia.AdvancedServices.Settings.User user, object userState) {
            if ((this.onBeginSaveUserDelegate == null)) {
                this.onBeginSaveUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveUser);
            }
            if ((this.onEndSaveUserDelegate == null)) {
                this.onEndSaveUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveUser);
            }
            if ((this.onSaveUserCompletedDelegate == null)) {
                this.onSaveUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserDelegate, new object[] {
                        companyId,
                        user}, this.onEndSaveUserDelegate, this.onSaveUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes four inputs to the channel: the company id, the user, a collection of
        /// access-group ids, and a filter string sent as-is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveUserWithAccessRestrictions(int companyId, Pelratia.AdvancedServices.Settings.User instance, System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds, string podFilterSQL, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserWithAccessRestrictions(companyId, instance, accessGroupIds, podFilterSQL, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveUserWithAccessRestrictions(System.IAsyncResult result) {
            base.Channel.EndSaveUserWithAccessRestrictions(result);
        }
        
        /// <summary>
        /// Unpacks four positions in the order SaveUserWithAccessRestrictionsAsync builds them.
        /// Each cast must match the exact stored type.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUserWithAccessRestrictions(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.User instance = ((Pelratia.AdvancedServices.Settings.User)(inValues[1]));
            // The collection is cast back to ObservableCollection<long>. The same reference placed
            // in the array is passed on; it is not copied here.
            System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            // podFilterSQL is passed through as given. This method neither inspects nor builds it.
            string podFilterSQL = ((string)(inValues[3]));
            return ((ISecureDataService)(this)).BeginSaveUserWithAccessRestrictions(companyId, instance, accessGroupIds, podFilterSQL, callback, asyncState);
        }
        
        /// <summary>
        /// No return value, so the end step returns null, as with the other save and delete
        /// operations.
        /// </summary>
        private object[] OnEndSaveUserWithAccessRestrictions(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndSaveUserWithAccessRestrictions(result);
            return null;
        }
        
        /// <summary>
        /// Reports only Error, Cancelled and UserState. If no handler is attached, the outcome of
        /// the save is not observable.
        /// </summary>
        private void OnSaveUserWithAccessRestrictionsCompleted(object state) {
            if ((this.SaveUserWithAccessRestrictionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e
                    = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserWithAccessRestrictionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserWithAccessRestrictionsAsync(int companyId, Pelratia.AdvancedServices.Settings.User instance, System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds, string podFilterSQL) {
            this.SaveUserWithAccessRestrictionsAsync(companyId, instance, accessGroupIds, podFilterSQL, null);
        }
        
        /// <summary>
        /// Builds the four-element array (companyId, instance, accessGroupIds, podFilterSQL) whose
        /// order OnBeginSaveUserWithAccessRestrictions depends on, after ensuring the delegate
        /// fields are set.
        /// </summary>
        public void SaveUserWithAccessRestrictionsAsync(int companyId, Pelratia.AdvancedServices.Settings.User instance, System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds, string podFilterSQL, object userState) {
            if ((this.onBeginSaveUserWithAccessRestrictionsDelegate == null)) {
                this.onBeginSaveUserWithAccessRestrictionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveUserWithAccessRestrictions);
            }
            if ((this.onEndSaveUserWithAccessRestrictionsDelegate == null)) {
                this.onEndSaveUserWithAccessRestrictionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveUserWithAccessRestrictions);
            }
            if ((this.onSaveUserWithAccessRestrictionsCompletedDelegate == null)) {
                this.onSaveUserWithAccessRestrictionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserWithAccessRestrictionsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserWithAccessRestrictionsDelegate, new object[] {
                        companyId,
                        instance,
                        accessGroupIds,
                        podFilterSQL}, this.onEndSaveUserWithAccessRestrictionsDelegate, this.onSaveUserWithAccessRestrictionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the company id and the User instance to the channel's delete operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteUser(int companyId, Pelratia.AdvancedServices.Settings.User instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUser(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteUser(System.IAsyncResult result) {
            base.Channel.EndDeleteUser(result);
        }
        
        /// <summary>
        /// Reads the company id at index 0 and the user at index 1, mirroring the array built in
        /// DeleteUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteUser(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.User instance = ((Pelratia.AdvancedServices.Settings.User)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteUser(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because delete yields no value. The completion handler reads only the
        /// error, cancel flag and userState.
        /// </summary>
        private object[] OnEndDeleteUser(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteUser(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteUserCompleted with plain AsyncCompletedEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OnDeleteUserCompleted(object state) {
            if ((this.DeleteUserCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e
                    = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteUserAsync(int companyId, Pelratia.AdvancedServices.Settings.User instance) {
            this.DeleteUserAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Creates any missing delegate on first use, then starts the call. The method returns at
        /// once, and completion is reported only through DeleteUserCompleted.
        /// </summary>
        public void DeleteUserAsync(int companyId, Pelratia.AdvancedServices.Settings.User instance, object userState) {
            if ((this.onBeginDeleteUserDelegate == null)) {
                this.onBeginDeleteUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteUser);
            }
            if ((this.onEndDeleteUserDelegate == null)) {
                this.onEndDeleteUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteUser);
            }
            if ((this.onDeleteUserCompletedDelegate == null)) {
                this.onDeleteUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUserCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteUserDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteUserDelegate, this.onDeleteUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Company-id-only fetch forwarded to the channel's BeginFetchUserIndexes. Its reply is a
        /// string, as with the other fetches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUserIndexes(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserIndexes(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUserIndexes(System.IAsyncResult result) {
            return base.Channel.EndFetchUserIndexes(result);
        }
        
        /// <summary>
        /// Reads the company id from index 0 of the argument array that InvokeAsync passes in.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserIndexes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchUserIndexes(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array, which ClientBase hands to
        /// OnFetchUserIndexesCompleted as e.Results.
        /// </summary>
        private object[] OnEndFetchUserIndexes(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUserIndexes(result);
            return new object[] { retVal };
        }
        
        /// <summary>
        /// Builds FetchUserIndexesCompletedEventArgs from the completion state and raises the
        /// event. When there are no subscribers, the reply and any error are dropped.
        /// </summary>
        private void OnFetchUserIndexesCompleted(object state) {
            if ((this.FetchUserIndexesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserIndexesCompleted(this, new FetchUserIndexesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
