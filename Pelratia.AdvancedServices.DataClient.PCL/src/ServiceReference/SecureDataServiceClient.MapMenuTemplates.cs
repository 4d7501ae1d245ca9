/*
 * Adapts the service's Begin/End operations for map menu templates, their fields and display menus
 * to the event-based async pattern. Each public ...Async call caches three delegates, packs its
 * arguments into an object array and hands them to ClientBase.InvokeAsync. InvokeAsync calls the
 * matching OnBegin method, which unpacks the array by index and calls the explicit interface Begin
 * method, which forwards to the channel. When the call finishes, OnEnd calls the End method and
 * returns its string in a one-element array, or null for operations with no result. The
 * OnCompleted method then wraps the outcome in operation-specific event args and raises the
 * matching event if it has subscribers.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using Pelratia.AdvancedServices.Settings;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService {
        
        /// <summary>
        /// Begin step that InvokeAsync runs for a single-template fetch. inValues is the array
        /// built in FetchMapMenuTemplateAsync, so its slots must stay in the same order as they
        /// were packed there.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMapMenuTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. The id parameter is declared long, so a
            // caller's 42 is boxed as 42L and this cast succeeds; an int in this slot would throw
            // InvalidCastException.
            long id = ((long)(inValues[1]));
            // BeginFetchMapMenuTemplate is an explicit interface implementation, so it can only be
            // reached through the interface, which is why this is cast before the call.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchMapMenuTemplate(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// End step: InvokeAsync calls this once the channel operation has finished. Any fault from
        /// the service comes out of the End call, and InvokeAsync reports it as the Error of the
        /// completion args instead of letting it escape here.
        /// </summary>
        private object[] OnEndFetchMapMenuTemplate(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchMapMenuTemplate(result);
            // The string is returned at index 0 of a one-element array, which becomes e.Results in
            // OnFetchMapMenuTemplateCompleted.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step, posted by InvokeAsync through the async operation it created when the
        /// call started, so handlers run on the caller's synchronization context where one exists.
        /// </summary>
        private void OnFetchMapMenuTemplateCompleted(object state) {
            // With no subscribers, the result or error is dropped and nothing is thrown.
            if ((this.FetchMapMenuTemplateCompleted != null)) {
                // The state object posted by InvokeAsync is its InvokeAsyncCompletedEventArgs;
                // this cast depends on the method being registered only as the completion callback
                // of InvokeAsync.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args. When
                // Error is set, Results comes from a failed End call and should not be read as a
                // template.
                this.FetchMapMenuTemplateCompleted(this, new FetchMapMenuTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell overlapping
        /// calls of this operation apart by state.
        /// </summary>
        public void FetchMapMenuTemplateAsync(int companyId, long id) {
            this.FetchMapMenuTemplateAsync(companyId, id, null);
        }
        
        /// <summary>
        /// userState is passed through untouched and returned as e.UserState, which lets a caller
        /// match completions to requests when several fetches run at once.
        /// </summary>
        public void FetchMapMenuTemplateAsync(int companyId, long id, object userState) {
            // The three delegates are created on first use and stored on the instance, so later
            // calls reuse the same delegate objects instead of allocating new ones each time.
            if ((this.onBeginFetchMapMenuTemplateDelegate == null)) {
                this.onBeginFetchMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMapMenuTemplate);
            }
            if ((this.onEndFetchMapMenuTemplateDelegate == null)) {
                this.onEndFetchMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchMapMenuTemplate);
            }
            // SendOrPostCallback is the form InvokeAsync needs for the completion callback it
            // posts back to the captured context.
            if ((this.onFetchMapMenuTemplateCompletedDelegate == null)) {
                this.onFetchMapMenuTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapMenuTemplateCompleted);
            }
            // The array order companyId, id is the contract read by OnBeginFetchMapMenuTemplate:
            // index 0 as int, index 1 as long.
            base.InvokeAsync(this.onBeginFetchMapMenuTemplateDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchMapMenuTemplateDelegate, this.onFetchMapMenuTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Advanced hides this member from normal IntelliSense listings; callers are meant to use
        /// FetchMapMenuTemplatesForUserSessionAsync and its Completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchMapMenuTemplatesForUserSession(int companyId, string sessionId, System.AsyncCallback callback, object asyncState) {
            // Forwards directly to the channel proxy held by ClientBase; the IAsyncResult returned
            // here must later be passed to EndFetchMapMenuTemplatesForUserSession.
            return base.Channel.BeginFetchMapMenuTemplatesForUserSession(companyId, sessionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchMapMenuTemplatesForUserSession(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching Begin call; the service's returned
            // string or its fault surfaces here.
            return base.Channel.EndFetchMapMenuTemplatesForUserSession(result);
        }

        /// <summary>
        /// Unpacks the array built in FetchMapMenuTemplatesForUserSessionAsync: companyId at index
        /// 0, sessionId at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMapMenuTemplatesForUserSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A reference-type cast: a null sessionId in the array passes through as null and is
            // not rejected here.
            string sessionId = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchMapMenuTemplatesForUserSession(companyId, sessionId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the End result as element 0 of the array that InvokeAsync hands on as e.Results.
        /// </summary>
        private object[] OnEndFetchMapMenuTemplatesForUserSession(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchMapMenuTemplatesForUserSession(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured at call time; skipped entirely when no handler is
        /// attached.
        /// </summary>
        private void OnFetchMapMenuTemplatesForUserSessionCompleted(object state) {
            if ((this.FetchMapMenuTemplatesForUserSessionCompleted != null)) {
                // Cast is valid because InvokeAsync posts its own completion args as the state of
                // this callback.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMapMenuTemplatesForUserSessionCompleted(this, new FetchMapMenuTemplatesForUserSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState for callers that do not need to tell concurrent requests
        /// apart.
        /// </summary>
        public void FetchMapMenuTemplatesForUserSessionAsync(int companyId, string sessionId) {
            this.FetchMapMenuTemplatesForUserSessionAsync(companyId, sessionId, null);
        }
        
        /// <summary>
        /// Same lazy caching of begin, end and completion delegates as the other operations, with
        /// separate fields for each, so operations do not share delegates.
        /// </summary>
        public void FetchMapMenuTemplatesForUserSessionAsync(int companyId, string sessionId, object userState) {
            if ((this.onBeginFetchMapMenuTemplatesForUserSessionDelegate == null)) {
                this.onBeginFetchMapMenuTemplatesForUserSessionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMapMenuTemplatesForUserSession);
            }
            if ((this.onEndFetchMapMenuTemplatesForUserSessionDelegate == null)) {
                this.onEndFetchMapMenuTemplatesForUserSessionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchMapMenuTemplatesForUserSession);
            }
            if ((this.onFetchMapMenuTemplatesForUserSessionCompletedDelegate == null)) {
                this.onFetchMapMenuTemplatesForUserSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapMenuTemplatesForUserSessionCompleted);
            }
            // companyId and sessionId must stay at indexes 0 and 1 to match the casts in
            // OnBeginFetchMapMenuTemplatesForUserSession.
            base.InvokeAsync(this.onBeginFetchMapMenuTemplatesForUserSessionDelegate, new object[] {
                        companyId,
                        sessionId}, this.onEndFetchMapMenuTemplatesForUserSessionDelegate, this.onFetchMapMenuTemplatesForUserSessionCompletedDelegate, userState);
        }

        /// <summary>
        /// Company-wide template fetch takes only the company id; the explicit implementation keeps
        /// the raw Begin/End pair off the class's public surface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchMapMenuTemplatesForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapMenuTemplatesForCompany(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchMapMenuTemplatesForCompany(System.IAsyncResult result) {
            // Any fault from the service is raised by this End call, not by the Begin call.
            return base.Channel.EndFetchMapMenuTemplatesForCompany(result);
        }
        
        /// <summary>
        /// The array has a single slot, so only index 0 is read; it must hold a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMapMenuTemplatesForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchMapMenuTemplatesForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result becomes element 0 of e.Results for
        /// FetchMapMenuTemplatesForCompanyCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchMapMenuTemplatesForCompany(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchMapMenuTemplatesForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the company fetch; the typed args receive the whole Results
        /// array, not the string alone.
        /// </summary>
        private void OnFetchMapMenuTemplatesForCompanyCompleted(object state) {
            if ((this.FetchMapMenuTemplatesForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMapMenuTemplatesForCompanyCompleted(this, new FetchMapMenuTemplatesForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState to the two-argument overload.
        /// </summary>
        public void FetchMapMenuTemplatesForCompanyAsync(int companyId) {
            this.FetchMapMenuTemplatesForCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use and starts the call; this method returns at
        /// once and the outcome arrives only through FetchMapMenuTemplatesForCompanyCompleted.
        /// </summary>
        public void FetchMapMenuTemplatesForCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchMapMenuTemplatesForCompanyDelegate == null)) {
                this.onBeginFetchMapMenuTemplatesForCompanyDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMapMenuTemplatesForCompany);
            }
            if ((this.onEndFetchMapMenuTemplatesForCompanyDelegate == null)) {
                this.onEndFetchMapMenuTemplatesForCompanyDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchMapMenuTemplatesForCompany);
            }
            if ((this.onFetchMapMenuTemplatesForCompanyCompletedDelegate == null)) {
                this.onFetchMapMenuTemplatesForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapMenuTemplatesForCompanyCompleted);
            }
            // A one-element array holding the boxed companyId, matching the single cast in
            // OnBeginFetchMapMenuTemplatesForCompany.
            base.InvokeAsync(this.onBeginFetchMapMenuTemplatesForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchMapMenuTemplatesForCompanyDelegate, this.onFetchMapMenuTemplatesForCompanyCompletedDelegate, userState);
        }

        /// <summary>
        /// Saving sends the whole MapMenuTemplate object to the service along with the company id;
        /// the End method returns a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveMapMenuTemplate(int companyId, MapMenuTemplate instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMapMenuTemplate(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveMapMenuTemplate(System.IAsyncResult result) {
            return base.Channel.EndSaveMapMenuTemplate(result);
        }
        
        /// <summary>
        /// Begin step for a save; reads companyId at index 0 and the template at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMapMenuTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null template in the array passes through this cast and reaches the channel call
            // unchanged.
            MapMenuTemplate instance = ((MapMenuTemplate)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSaveMapMenuTemplate(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string the save returns into a one-element array for e.Results.
        /// </summary>
        private object[] OnEndSaveMapMenuTemplate(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveMapMenuTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveMapMenuTemplateCompleted with the save's string result, or with the error
        /// from the End call.
        /// </summary>
        private void OnSaveMapMenuTemplateCompleted(object state) {
            if ((this.SaveMapMenuTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMapMenuTemplateCompleted(this, new SaveMapMenuTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state.
        /// </summary>
        public void SaveMapMenuTemplateAsync(int companyId, MapMenuTemplate instance) {
            this.SaveMapMenuTemplateAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Argument order here (companyId, instance) must match the index casts in
        /// OnBeginSaveMapMenuTemplate.
        /// </summary>
        public void SaveMapMenuTemplateAsync(int companyId, MapMenuTemplate instance, object userState) {
            if ((this.onBeginSaveMapMenuTemplateDelegate == null)) {
                this.onBeginSaveMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveMapMenuTemplate);
            }
            if ((this.onEndSaveMapMenuTemplateDelegate == null)) {
                this.onEndSaveMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveMapMenuTemplate);
            }
            if ((this.onSaveMapMenuTemplateCompletedDelegate == null)) {
                this.onSaveMapMenuTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMapMenuTemplateCompleted);
            }
            // Starts the save through InvokeAsync; nothing is sent before this call, and the
            // delegates above are already set by the time it runs.
            base.InvokeAsync(this.onBeginSaveMapMenuTemplateDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveMapMenuTemplateDelegate, this.onSaveMapMenuTemplateCompletedDelegate, userState);
        }

        /// <summary>
        /// The delete operation has the same inputs as save, but its End method returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteMapMenuTemplate(int companyId, MapMenuTemplate instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMapMenuTemplate(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteMapMenuTemplate(System.IAsyncResult result) {
            // No value comes back; a failed delete still surfaces here as an exception, which
            // InvokeAsync turns into e.Error.
            base.Channel.EndDeleteMapMenuTemplate(result);
        }
        
        /// <summary>
        /// Unpacks companyId and the template in the order DeleteMapMenuTemplateAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMapMenuTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            MapMenuTemplate instance = ((MapMenuTemplate)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginDeleteMapMenuTemplate(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// End step for a void operation: it still has to call End so the call completes and errors
        /// are raised.
        /// </summary>
        private object[] OnEndDeleteMapMenuTemplate(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndDeleteMapMenuTemplate(result);
            // Null rather than an empty array, since the completion handler does not read Results
            // for this operation.
            return null;
        }
        
        /// <summary>
        /// Completion for the delete operation; only error, cancellation and user state are
        /// reported.
        /// </summary>
        private void OnDeleteMapMenuTemplateCompleted(object state) {
            if ((this.DeleteMapMenuTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used because there is no result to carry;
                // handlers should check Error to learn whether the delete failed.
                this.DeleteMapMenuTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload of the delete call.
        /// </summary>
        public void DeleteMapMenuTemplateAsync(int companyId, MapMenuTemplate instance) {
            this.DeleteMapMenuTemplateAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Same delegate caching as the other operations, with delete-specific fields, so each
        /// operation's callbacks stay separate.
        /// </summary>
        public void DeleteMapMenuTemplateAsync(int companyId, MapMenuTemplate instance, object userState) {
            if ((this.onBeginDeleteMapMenuTemplateDelegate == null)) {
                this.onBeginDeleteMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteMapMenuTemplate);
            }
            if ((this.onEndDeleteMapMenuTemplateDelegate == null)) {
                this.onEndDeleteMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndDeleteMapMenuTemplate);
            }
            if ((this.onDeleteMapMenuTemplateCompletedDelegate == null)) {
                this.onDeleteMapMenuTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMapMenuTemplateCompleted);
            }
            // Index order companyId, instance is what OnBeginDeleteMapMenuTemplate expects.
            base.InvokeAsync(this.onBeginDeleteMapMenuTemplateDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteMapMenuTemplateDelegate, this.onDeleteMapMenuTemplateCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches template fields for a company; only companyId is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchMapMenuTemplateFields(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapMenuTemplateFields(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchMapMenuTemplateFields(System.IAsyncResult result) {
            return base.Channel.EndFetchMapMenuTemplateFields(result);
        }
        
        /// <summary>
        /// Reads the single boxed int that FetchMapMenuTemplateFieldsAsync packed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMapMenuTemplateFields(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchMapMenuTemplateFields(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the End result as element 0 for the typed completion args.
        /// </summary>
        private object[] OnEndFetchMapMenuTemplateFields(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchMapMenuTemplateFields(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchMapMenuTemplateFieldsCompleted with the full outcome; skipped when there are
        /// no subscribers.
        /// </summary>
        private void OnFetchMapMenuTemplateFieldsCompleted(object state) {
            if ((this.FetchMapMenuTemplateFieldsCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMapMenuTemplateFieldsCompleted(this, new FetchMapMenuTemplateFieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null userState on to the overload that starts the call.
        /// </summary>
        public void FetchMapMenuTemplateFieldsAsync(int companyId) {
            this.FetchMapMenuTemplateFieldsAsync(companyId, null);
        }
        
        /// <summary>
        /// Lazily creates the begin, end and completion delegates for the fields fetch before
        /// starting it.
        /// </summary>
        public void FetchMapMenuTemplateFieldsAsync(int companyId, object userState) {
            if ((this.onBeginFetchMapMenuTemplateFieldsDelegate == null)) {
                this.onBeginFetchMapMenuTemplateFieldsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMapMenuTemplateFields);
            }
            if ((this.onEndFetchMapMenuTemplateFieldsDelegate == null)) {
                this.onEndFetchMapMenuTemplateFieldsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchMapMenuTemplateFields);
            }
            if ((this.onFetchMapMenuTemplateFieldsCompletedDelegate == null)) {
                this.onFetchMapMenuTemplateFieldsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapMenuTemplateFieldsCompleted);
            }
            // The one-element array matches the single index read in
            // OnBeginFetchMapMenuTemplateFields.
            base.InvokeAsync(this.onBeginFetchMapMenuTemplateFieldsDelegate, new object[] {
                        companyId}, this.onEndFetchMapMenuTemplateFieldsDelegate, this.onFetchMapMenuTemplateFieldsCompletedDelegate, userState);
        }

        /// <summary>
        /// Like the fields fetch, but filtered by a MapMenuTemplateType value sent along with the
        /// company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchMapMenuTemplateFieldsByType(int companyId, Pelratia.AdvancedServices.Settings.MapMenuTemplateType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapMenuTemplateFieldsByType(companyId, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchMapMenuTemplateFieldsByType(System.IAsyncResult result) {
            return base.Channel.EndFetchMapMenuTemplateFieldsByType(result);
        }
        
        /// <summary>
        /// Unpacks companyId at index 0 and the type at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMapMenuTemplateFieldsByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The enum value was boxed as MapMenuTemplateType when the array was built, so
            // unboxing to the same enum type succeeds.
            Pelratia.AdvancedServices.Settings.MapMenuTemplateType type = ((Pelratia.AdvancedServices.Settings.MapMenuTemplateType)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchMapMenuTemplateFieldsByType(companyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string result at index 0 for
        /// FetchMapMenuTemplateFieldsByTypeCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchMapMenuTemplateFieldsByType(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchMapMenuTemplateFieldsByType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the by-type fields fetch, run on the context captured when the
        /// call started.
        /// </summary>
        private void OnFetchMapMenuTemplateFieldsByTypeCompleted(object state) {
            if ((this.FetchMapMenuTemplateFieldsByTypeCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMapMenuTemplateFieldsByTypeCompleted(this, new FetchMapMenuTemplateFieldsByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void FetchMapMenuTemplateFieldsByTypeAsync(int companyId, Pelratia.AdvancedServices.Settings.MapMenuTemplateType type) {
            this.FetchMapMenuTemplateFieldsByTypeAsync(companyId, type, null);
        }
        
        /// <summary>
        /// Creates the by-type delegates on first use and then starts the call through InvokeAsync.
        /// </summary>
        public void FetchMapMenuTemplateFieldsByTypeAsync(int companyId, Pelratia.AdvancedServices.Settings.MapMenuTemplateType type, object userState) {
            if ((this.onBeginFetchMapMenuTemplateFieldsByTypeDelegate == null)) {
                this.onBeginFetchMapMenuTemplateFieldsByTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMapMenuTemplateFieldsByType);
            }
            if ((this.onEndFetchMapMenuTemplateFieldsByTypeDelegate == null)) {
                this.onEndFetchMapMenuTemplateFieldsByTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchMapMenuTemplateFieldsByType);
            }
            if ((this.onFetchMapMenuTemplateFieldsByTypeCompletedDelegate == null)) {
                this.onFetchMapMenuTemplateFieldsByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapMenuTemplateFieldsByTypeCompleted);
            }
            // companyId then type, matching the casts in OnBeginFetchMapMenuTemplateFieldsByType.
            base.InvokeAsync(this.onBeginFetchMapMenuTemplateFieldsByTypeDelegate, new object[] {
                        companyId,
                        type}, this.onEndFetchMapMenuTemplateFieldsByTypeDelegate, this.onFetchMapMenuTemplateFieldsByTypeCompletedDelegate, userState);
        }

        /// <summary>
        /// Display menu fetch by company and long id; the same shape as the single-template fetch,
        /// but a separate operation on the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchDisplayMenu(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenu(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchDisplayMenu(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenu(result);
        }
        
        /// <summary>
        /// Begin step for a display menu fetch; the array slots must match FetchDisplayMenuAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxes as long; this works because FetchDisplayMenuAsync's id parameter is long, so
            // the value is boxed as long.
            long id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchDisplayMenu(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the display menu string in a one-element array for e.Results.
        /// </summary>
        private object[] OnEndFetchDisplayMenu(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchDisplayMenu(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDisplayMenuCompleted with the string result or the error thrown by
        /// EndFetchDisplayMenu.
        /// </summary>
        private void OnFetchDisplayMenuCompleted(object state) {
            if ((this.FetchDisplayMenuCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenuCompleted(this, new FetchDisplayMenuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the three-argument overload with a null userState.
        /// </summary>
        public void FetchDisplayMenuAsync(int companyId, long id) {
            this.FetchDisplayMenuAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Caches the display menu delegates on first use and starts the asynchronous fetch.
        /// </summary>
        public void FetchDisplayMenuAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchDisplayMenuDelegate == null)) {
                this.onBeginFetchDisplayMenuDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenu);
            }
            if ((this.onEndFetchDisplayMenuDelegate == null)) {
                this.onEndFetchDisplayMenuDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenu);
            }
            if ((this.onFetchDisplayMenuCompletedDelegate == null)) {
                this.onFetchDisplayMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenuCompleted);
            }
            // companyId at index 0 and id at index 1, as OnBeginFetchDisplayMenu reads them.
            base.InvokeAsync(this.onBeginFetchDisplayMenuDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchDisplayMenuDelegate, this.onFetchDisplayMenuCompletedDelegate, userState);
        }

        /// <summary>
        /// Saves a DisplayMenu; unlike the template save, its End method returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveDisplayMenu(int companyId, DisplayMenu instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDisplayMenu(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveDisplayMenu(System.IAsyncResult result) {
            // Completes the save; any fault from the service is thrown here and ends up in
            // e.Error.
            base.Channel.EndSaveDisplayMenu(result);
        }
        
        /// <summary>
        /// Unpacks companyId and the DisplayMenu in the order SaveDisplayMenuAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDisplayMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            DisplayMenu instance = ((DisplayMenu)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSaveDisplayMenu(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// End step for a void save; the End call is still needed to finish the call and raise
        /// errors.
        /// </summary>
        private object[] OnEndSaveDisplayMenu(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveDisplayMenu(result);
            // No results to return, so the completion handler builds args without Results.
            return null;
        }
        
        /// <summary>
        /// Completion callback for the display menu save.
        /// </summary>
        private void OnSaveDisplayMenuCompleted(object state) {
            if ((this.SaveDisplayMenuCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers get only Error, Cancelled and UserState; a null Error means the save
                // finished without a fault.
                this.SaveDisplayMenuCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the save with no user state.
        /// </summary>
        public void SaveDisplayMenuAsync(int companyId, DisplayMenu instance) {
            this.SaveDisplayMenuAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, using save-display-menu fields.
        /// </summary>
        public void SaveDisplayMenuAsync(int companyId, DisplayMenu instance, object userState) {
            if ((this.onBeginSaveDisplayMenuDelegate == null)) {
                this.onBeginSaveDisplayMenuDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveDisplayMenu);
            }
            if ((this.onEndSaveDisplayMenuDelegate == null)) {
                this.onEndSaveDisplayMenuDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveDisplayMenu);
            }
            if ((this.onSaveDisplayMenuCompletedDelegate == null)) {
                this.onSaveDisplayMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDisplayMenuCompleted);
            }
            // Packs companyId and the instance in the order OnBeginSaveDisplayMenu expects.
            base.InvokeAsync(this.onBeginSaveDisplayMenuDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDisplayMenuDelegate, this.onSaveDisplayMenuCompletedDelegate, userState);
        }

        /// <summary>
        /// Deletes a DisplayMenu; the End method returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteDisplayMenu(int companyId, DisplayMenu instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDisplayMenu(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginDeleteDisplayMenu; a failure surfaces as an
        /// exception from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteDisplayMenu(System.IAsyncResult result) {
            base.Channel.EndDeleteDisplayMenu(result);
        }
        
        /// <summary>
        /// Unpacks companyId at index 0 and the DisplayMenu at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDisplayMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            DisplayMenu instance = ((DisplayMenu)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginDeleteDisplayMenu(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Calls End to complete the delete and raise any fault, then reports no results.
        /// </summary>
        private object[] OnEndDeleteDisplayMenu(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndDeleteDisplayMenu(result);
            return null;
        }
        
        /// <summary>
        /// Completion callback for the display menu delete, raised only when
        /// DeleteDisplayMenuCompleted has subscribers.
        /// </summary>
        private void OnDeleteDisplayMenuCompleted(object state) {
            if ((this.DeleteDisplayMenuCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // AsyncCompletedEventArgs without Results, because the delete returns no value.
                this.DeleteDisplayMenuCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the three-argument DeleteDisplayMenuAsync with a null userState; the call's
        /// outcome is reported through DeleteDisplayMenuCompleted.
        /// </summary>
        public void DeleteDisplayMenuAsync(int companyId, DisplayMenu instance) {
            this.DeleteDisplayMenuAsync(companyId, instance, null);
        }
    }
}
