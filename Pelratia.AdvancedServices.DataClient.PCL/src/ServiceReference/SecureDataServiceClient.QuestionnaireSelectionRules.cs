/*
 * Event-based asynchronous client calls for questionnaire responses, completed definitions and
 * questionnaire selection rules, layered on the Begin/End pattern of the WCF ClientBase. Each
 * operation follows one path: a public ...Async method boxes its arguments into an object array
 * and hands three cached delegates to base.InvokeAsync. The OnBegin delegate unpacks that array
 * and starts the call through the explicit ISecureDataService member, which forwards to
 * base.Channel. The OnEnd delegate wraps the single string result in an array, and the
 * On...Completed callback raises the matching public ...Completed event. The arrays are matched by
 * position only, so the order of arguments packed in each ...Async method must match the indexes
 * read in its OnBegin.
 */
#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Begin delegate handed to InvokeAsync: it rebuilds the typed arguments from the
        /// positional array built by FetchQuestionnaireResponsesBetweeenDatesForUserAsync and
        /// starts the remote call, returning the IAsyncResult that InvokeAsync later passes to
        /// OnEndFetchQuestionnaireResponsesBetweeenDatesForUser.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireResponsesBetweeenDatesForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // These casts unbox, and unboxing must name the exact boxed type: userId is declared
            // long in the public method, so it is boxed as long and (long) succeeds, whereas a
            // boxed int here would throw InvalidCastException; a null element would throw
            // NullReferenceException for these value types.
            long userid = ((long)(inValues[1]));
            System.DateTime start = ((System.DateTime)(inValues[2]));
            System.DateTime end = ((System.DateTime)(inValues[3]));
            // Casting to the interface routes the call through the explicit ISecureDataService
            // implementation of the Begin method, so the channel is reached by the same path that
            // direct interface callers use.
            return ((ISecureDataService)(this)).BeginFetchQuestionnaireResponsesBetweeenDatesForUser(companyId, userid, start, end, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: called by ClientBase once the Begin call signals completion; it collects
        /// the string reply and returns it as a one-element array, which becomes the Results of the
        /// completion arguments, with the string at index 0.
        /// </summary>
        private object[] OnEndFetchQuestionnaireResponsesBetweeenDatesForUser(System.IAsyncResult result) {
            // Any exception thrown by the End call is caught by ClientBase.InvokeAsync and handed
            // to subscribers through Error, rather than reaching the caller of the ...Async
            // method.
            string retVal = ((ISecureDataService)(this)).EndFetchQuestionnaireResponsesBetweeenDatesForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by ClientBase through the SynchronizationContext captured
        /// when the call began, so subscribers run on that context, for example the UI thread if
        /// the call was started there.
        /// </summary>
        private void OnFetchQuestionnaireResponsesBetweeenDatesForUserCompleted(object state) {
            // With no subscribers, nothing is raised and the result is dropped; the check also
            // avoids building event arguments nobody will read.
            if ((this.FetchQuestionnaireResponsesBetweeenDatesForUserCompleted != null)) {
                // The state object here is always the InvokeAsyncCompletedEventArgs that
                // ClientBase builds, so this cast holds while the delegate is only registered
                // through InvokeAsync.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type so subscribers get a typed view of the one-element result array.
                this.FetchQuestionnaireResponsesBetweeenDatesForUserCompleted(this, new FetchQuestionnaireResponsesBetweeenDatesForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: passes a null userState, so the completed event's UserState will
        /// be null and callers cannot tell overlapping calls apart by it.
        /// </summary>
        public void FetchQuestionnaireResponsesBetweeenDatesForUserAsync(int companyId, long userId, System.DateTime start, System.DateTime end) {
            this.FetchQuestionnaireResponsesBetweeenDatesForUserAsync(companyId, userId, start, end, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once; the outcome arrives only through
        /// FetchQuestionnaireResponsesBetweeenDatesForUserCompleted, carrying userState back so a
        /// handler can match a reply to its request.
        /// </summary>
        public void FetchQuestionnaireResponsesBetweeenDatesForUserAsync(int companyId, long userId, System.DateTime start, System.DateTime end, object userState) {
            // The three delegates are created on first use and then reused by every later call to
            // this operation on this client instance, so only the first call allocates them.
            if ((this.onBeginFetchQuestionnaireResponsesBetweeenDatesForUserDelegate == null)) {
                this.onBeginFetchQuestionnaireResponsesBetweeenDatesForUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesBetweeenDatesForUser);
            }
            if ((this.onEndFetchQuestionnaireResponsesBetweeenDatesForUserDelegate == null)) {
                this.onEndFetchQuestionnaireResponsesBetweeenDatesForUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesBetweeenDatesForUser);
            }
            if ((this.onFetchQuestionnaireResponsesBetweeenDatesForUserCompletedDelegate == null)) {
                this.onFetchQuestionnaireResponsesBetweeenDatesForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesBetweeenDatesForUserCompleted);
            }
            // InvokeAsync runs the Begin delegate with this array, then the End delegate on
            // completion, then posts the completed delegate; the array order companyId, userId,
            // start, end is the contract read by index 0 to 3 in
            // OnBeginFetchQuestionnaireResponsesBetweeenDatesForUser.
            base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesBetweeenDatesForUserDelegate, new object[] {
                        companyId,
                        userId,
                        start,
                        end}, this.onEndFetchQuestionnaireResponsesBetweeenDatesForUserDelegate, this.onFetchQuestionnaireResponsesBetweeenDatesForUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member marked Advanced so editors hide it by default; it forwards the
        /// start of the by-application fetch directly to the channel, passing the callback and
        /// asyncState through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(int companyId, long userId, System.DateTime start, System.DateTime end, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(companyId, userId, start, end, applicationIdentifier, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the by-application fetch on the channel and returns its string reply; it must
        /// receive the IAsyncResult returned by the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(result);
        }
        
        /// <summary>
        /// Unpacks five positional arguments for the by-application fetch; index 4 carries the
        /// extra applicationIdentifier.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userid = ((long)(inValues[1]));
            System.DateTime start = ((System.DateTime)(inValues[2]));
            System.DateTime end = ((System.DateTime)(inValues[3]));
            // A reference-type cast, so a null applicationIdentifier passes through as null
            // instead of throwing, unlike the unboxing casts above it.
            string applicationIdentifier = ((string)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(companyId, userid, start, end, applicationIdentifier, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the by-application reply in a one-element array for ClientBase, as the other End
        /// delegates in this class do.
        /// </summary>
        private object[] OnEndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompleted only when
        /// there is a subscriber, converting the generic completion state into the typed args.
        /// </summary>
        private void OnFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompleted(object state) {
            if ((this.FetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompleted(this, new FetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that does the work.
        /// </summary>
        public void FetchQuestionnaireResponsesBetweenDatesForUserByApplicationAsync(int companyId, long userId, System.DateTime start, System.DateTime end, string applicationIdentifier) {
            this.FetchQuestionnaireResponsesBetweenDatesForUserByApplicationAsync(companyId, userId, start, end, applicationIdentifier, null);
        }
        
        /// <summary>
        /// Same flow as the date-range fetch, with applicationIdentifier appended as a fifth
        /// argument; the delegates are cached in their own fields, separate from the other
        /// operations.
        /// </summary>
        public void FetchQuestionnaireResponsesBetweenDatesForUserByApplicationAsync(int companyId, long userId, System.DateTime start, System.DateTime end, string applicationIdentifier, object userState) {
            if ((this.onBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate == null)) {
                this.onBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication);
            }
            if ((this.onEndFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate == null)) {
                this.onEndFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesBetweenDatesForUserByApplication);
            }
            if ((this.onFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompletedDelegate == null)) {
                this.onFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompleted);
            }
            // Element 4 of this array is the applicationIdentifier read back at inValues[4];
            // adding or reordering elements here needs the same change in
            // OnBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication.
            base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate, new object[] {
                        companyId,
                        userId,
                        start,
                        end,
                        applicationIdentifier}, this.onEndFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate, this.onFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the response view-info fetch on the channel, passing the ResponseSearchParameter
        /// object along with companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchQuestionnaireResponseViewInfoCollection(int companyId, Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireResponseViewInfoCollection(companyId, parameter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchQuestionnaireResponseViewInfoCollection(System.IAsyncResult result) {
            // Returns the channel's string reply for the view-info fetch; the search result comes
            // back only as this string.
            return base.Channel.EndFetchQuestionnaireResponseViewInfoCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchQuestionnaireResponseViewInfoCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Reference cast of element 1: a null parameter passes through as null and is handed
            // to the channel unchanged.
            Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter = ((Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchQuestionnaireResponseViewInfoCollection(companyId, parameter, callback, asyncState);
        }
        
        private object[] OnEndFetchQuestionnaireResponseViewInfoCollection(System.IAsyncResult result) {
            // One-element result array; index 0 holds the view-info string for the completed args.
            string retVal = ((ISecureDataService)(this)).EndFetchQuestionnaireResponseViewInfoCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuestionnaireResponseViewInfoCollectionCompleted(object state) {
            if ((this.FetchQuestionnaireResponseViewInfoCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers receive
                // FetchQuestionnaireResponseViewInfoCollectionCompletedEventArgs built from the
                // same four fields of the generic completion state.
                this.FetchQuestionnaireResponseViewInfoCollectionCompleted(this, new FetchQuestionnaireResponseViewInfoCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload of the view-info fetch.
        /// </summary>
        public void FetchQuestionnaireResponseViewInfoCollectionAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter) {
            this.FetchQuestionnaireResponseViewInfoCollectionAsync(companyId, parameter, null);
        }
        
        /// <summary>
        /// Packs companyId at index 0 and the search parameter at index 1, the positions
        /// OnBeginFetchQuestionnaireResponseViewInfoCollection reads back.
        /// </summary>
        public void FetchQuestionnaireResponseViewInfoCollectionAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, object userState) {
            if ((this.onBeginFetchQuestionnaireResponseViewInfoCollectionDelegate == null)) {
                this.onBeginFetchQuestionnaireResponseViewInfoCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponseViewInfoCollection);
            }
            if ((this.onEndFetchQuestionnaireResponseViewInfoCollectionDelegate == null)) {
                this.onEndFetchQuestionnaireResponseViewInfoCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponseViewInfoCollection);
            }
            if ((this.onFetchQuestionnaireResponseViewInfoCollectionCompletedDelegate == null)) {
                this.onFetchQuestionnaireResponseViewInfoCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponseViewInfoCollectionCompleted);
            }
            // Only the references are boxed into the array, so the parameter object is read when
            // the Begin delegate runs; changing it between this call and the send may alter what
            // goes out.
            base.InvokeAsync(this.onBeginFetchQuestionnaireResponseViewInfoCollectionDelegate, new object[] {
                        companyId,
                        parameter}, this.onEndFetchQuestionnaireResponseViewInfoCollectionDelegate, this.onFetchQuestionnaireResponseViewInfoCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts saving a Response instance on the channel for the given companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveQuestionnaireResponse(int companyId, Pelratia.AdvancedServices.Questionnaires.Response instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveQuestionnaireResponse(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveQuestionnaireResponse(System.IAsyncResult result) {
            // The save reply is returned as a string, the same result shape as the fetch
            // operations.
            return base.Channel.EndSaveQuestionnaireResponse(result);
        }
        
        private System.IAsyncResult OnBeginSaveQuestionnaireResponse(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Element 1 is cast to Response; a different object type in that slot would throw
            // InvalidCastException inside InvokeAsync rather than in the caller.
            Pelratia.AdvancedServices.Questionnaires.Response instance = ((Pelratia.AdvancedServices.Questionnaires.Response)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveQuestionnaireResponse(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveQuestionnaireResponse(System.IAsyncResult result) {
            // Packs the save reply into a one-element array for
            // SaveQuestionnaireResponseCompletedEventArgs.
            string retVal = ((ISecureDataService)(this)).EndSaveQuestionnaireResponse(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveQuestionnaireResponseCompleted(object state) {
            if ((this.SaveQuestionnaireResponseCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Raised on the captured context; Error is set when the save or its End call
                // threw.
                this.SaveQuestionnaireResponseCompleted(this, new SaveQuestionnaireResponseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload of the response save.
        /// </summary>
        public void SaveQuestionnaireResponseAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.Response instance) {
            this.SaveQuestionnaireResponseAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three save delegates, then starts the call; the result is
        /// reported only through SaveQuestionnaireResponseCompleted.
        /// </summary>
        public void SaveQuestionnaireResponseAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.Response instance, object userState) {
            if ((this.onBeginSaveQuestionnaireResponseDelegate == null)) {
                this.onBeginSaveQuestionnaireResponseDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveQuestionnaireResponse);
            }
            if ((this.onEndSaveQuestionnaireResponseDelegate == null)) {
                this.onEndSaveQuestionnaireResponseDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveQuestionnaireResponse);
            }
            if ((this.onSaveQuestionnaireResponseCompletedDelegate == null)) {
                this.onSaveQuestionnaireResponseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveQuestionnaireResponseCompleted);
            }
            base.InvokeAsync(this.onBeginSaveQuestionnaireResponseDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveQuestionnaireResponseDelegate, this.onSaveQuestionnaireResponseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts fetching a completed definition by responseIdentifier on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompletedDefinition(int companyId, string responseIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompletedDefinition(companyId, responseIdentifier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompletedDefinition(System.IAsyncResult result) {
            return base.Channel.EndFetchCompletedDefinition(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompletedDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The identifier is a string cast, so null is passed on as null.
            string responseIdentifier = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCompletedDefinition(companyId, responseIdentifier, callback, asyncState);
        }
        
        private object[] OnEndFetchCompletedDefinition(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompletedDefinition(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompletedDefinitionCompleted(object state) {
            if ((this.FetchCompletedDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Delivers the completed-definition reply through
                // FetchCompletedDefinitionCompleted.
                this.FetchCompletedDefinitionCompleted(this, new FetchCompletedDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCompletedDefinitionAsync(int companyId, string responseIdentifier) {
            this.FetchCompletedDefinitionAsync(companyId, responseIdentifier, null);
        }
        
        /// <summary>
        /// Packs companyId and responseIdentifier in that order for
        /// OnBeginFetchCompletedDefinition.
        /// </summary>
        public void FetchCompletedDefinitionAsync(int companyId, string responseIdentifier, object userState) {
            if ((this.onBeginFetchCompletedDefinitionDelegate == null)) {
                this.onBeginFetchCompletedDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCompletedDefinition);
            }
            if ((this.onEndFetchCompletedDefinitionDelegate == null)) {
                this.onEndFetchCompletedDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCompletedDefinition);
            }
            if ((this.onFetchCompletedDefinitionCompletedDelegate == null)) {
                this.onFetchCompletedDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompletedDefinitionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompletedDefinitionDelegate, new object[] {
                        companyId,
                        responseIdentifier}, this.onEndFetchCompletedDefinitionDelegate, this.onFetchCompletedDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same companyId and responseIdentifier as FetchCompletedDefinition but calls
        /// the channel's separate ForCompany operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompletedDefinitionForCompany(int companyId, string responseIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompletedDefinitionForCompany(companyId, responseIdentifier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompletedDefinitionForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchCompletedDefinitionForCompany(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompletedDefinitionForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string responseIdentifier = ((string)(inValues[1]));
            // Calls the ForCompany Begin member, not FetchCompletedDefinition, even though the
            // arguments are identical; mixing up the two delegates would call the other remote
            // operation.
            return ((ISecureDataService)(this)).BeginFetchCompletedDefinitionForCompany(companyId, responseIdentifier, callback, asyncState);
        }
        
        private object[] OnEndFetchCompletedDefinitionForCompany(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompletedDefinitionForCompany(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompletedDefinitionForCompanyCompleted(object state) {
            if ((this.FetchCompletedDefinitionForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompletedDefinitionForCompanyCompleted(this, new FetchCompletedDefinitionForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCompletedDefinitionForCompanyAsync(int companyId, string responseIdentifier) {
            this.FetchCompletedDefinitionForCompanyAsync(companyId, responseIdentifier, null);
        }
        
        /// <summary>
        /// Uses its own cached delegate fields, so its completions are raised only on
        /// FetchCompletedDefinitionForCompanyCompleted.
        /// </summary>
        public void FetchCompletedDefinitionForCompanyAsync(int companyId, string responseIdentifier, object userState) {
            if ((this.onBeginFetchCompletedDefinitionForCompanyDelegate == null)) {
                this.onBeginFetchCompletedDefinitionForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCompletedDefinitionForCompany);
            }
            if ((this.onEndFetchCompletedDefinitionForCompanyDelegate == null)) {
                this.onEndFetchCompletedDefinitionForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCompletedDefinitionForCompany);
            }
            if ((this.onFetchCompletedDefinitionForCompanyCompletedDelegate == null)) {
                this.onFetchCompletedDefinitionForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompletedDefinitionForCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompletedDefinitionForCompanyDelegate, new object[] {
                        companyId,
                        responseIdentifier}, this.onEndFetchCompletedDefinitionForCompanyDelegate, this.onFetchCompletedDefinitionForCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts fetching the selection rule collection; companyId is the only argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchQuestionnaireSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireSelectionRuleCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchQuestionnaireSelectionRuleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireSelectionRuleCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchQuestionnaireSelectionRuleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array has just one element here, so only index 0 is read.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchQuestionnaireSelectionRuleCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchQuestionnaireSelectionRuleCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchQuestionnaireSelectionRuleCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuestionnaireSelectionRuleCollectionCompleted(object state) {
            if ((this.FetchQuestionnaireSelectionRuleCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireSelectionRuleCollectionCompleted(this, new FetchQuestionnaireSelectionRuleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload of the rule collection fetch.
        /// </summary>
        public void FetchQuestionnaireSelectionRuleCollectionAsync(int companyId) {
            this.FetchQuestionnaireSelectionRuleCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Each operation keeps its own cached delegates, so starting this fetch does not affect
        /// calls already in progress for other operations on the same client.
        /// </summary>
        public void FetchQuestionnaireSelectionRuleCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchQuestionnaireSelectionRuleCollectionDelegate == null)) {
                this.onBeginFetchQuestionnaireSelectionRuleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireSelectionRuleCollection);
            }
            if ((this.onEndFetchQuestionnaireSelectionRuleCollectionDelegate == null)) {
                this.onEndFetchQuestionnaireSelectionRuleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireSelectionRuleCollection);
            }
            if ((this.onFetchQuestionnaireSelectionRuleCollectionCompletedDelegate == null)) {
                this.onFetchQuestionnaireSelectionRuleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireSelectionRuleCollectionCompleted);
            }
            // A one-element array holding the boxed companyId.
            base.InvokeAsync(this.onBeginFetchQuestionnaireSelectionRuleCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchQuestionnaireSelectionRuleCollectionDelegate, this.onFetchQuestionnaireSelectionRuleCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts fetching a single selection rule by its long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchQuestionnaireSelectionRule(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireSelectionRule(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchQuestionnaireSelectionRule(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireSelectionRule(result);
        }
        
        private System.IAsyncResult OnBeginFetchQuestionnaireSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The id is boxed as long by FetchQuestionnaireSelectionRuleAsync, matching this
            // unboxing cast.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchQuestionnaireSelectionRule(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchQuestionnaireSelectionRule(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchQuestionnaireSelectionRule(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the single-rule reply through FetchQuestionnaireSelectionRuleCompleted when
        /// anyone subscribes.
        /// </summary>
        private void OnFetchQuestionnaireSelectionRuleCompleted(object state) {
            if ((this.FetchQuestionnaireSelectionRuleCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireSelectionRuleCompleted(this, new FetchQuestionnaireSelectionRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQuestionnaireSelectionRuleAsync(int companyId, long id) {
            this.FetchQuestionnaireSelectionRuleAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Packs companyId and id at indexes 0 and 1 for OnBeginFetchQuestionnaireSelectionRule.
        /// </summary>
        public void FetchQuestionnaireSelectionRuleAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchQuestionnaireSelectionRuleDelegate == null)) {
                this.onBeginFetchQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireSelectionRule);
            }
            if ((this.onEndFetchQuestionnaireSelectionRuleDelegate == null)) {
                this.onEndFetchQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireSelectionRule);
            }
            if ((this.onFetchQuestionnaireSelectionRuleCompletedDelegate == null)) {
                this.onFetchQuestionnaireSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireSelectionRuleCompleted);
            }
            base.InvokeAsync(this.onBeginFetchQuestionnaireSelectionRuleDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchQuestionnaireSelectionRuleDelegate, this.onFetchQuestionnaireSelectionRuleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts saving a QuestionnaireSelectionRule instance on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveQuestionnaireSelectionRule(int companyId, Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveQuestionnaireSelectionRule(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveQuestionnaireSelectionRule(System.IAsyncResult result) {
            return base.Channel.EndSaveQuestionnaireSelectionRule(result);
        }
        
        private System.IAsyncResult OnBeginSaveQuestionnaireSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Element 1 must be a QuestionnaireSelectionRule or null; any other object type throws
            // InvalidCastException here.
            Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance = ((Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveQuestionnaireSelectionRule(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveQuestionnaireSelectionRule(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveQuestionnaireSelectionRule(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveQuestionnaireSelectionRuleCompleted with the typed args when subscribed,
        /// following the same pattern as the other completion callbacks.
        /// </summary>
        private void OnSaveQuestionnaireSelectionRuleCompleted(object state) {
            if ((this.SaveQuestionnaireSelectionRuleCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveQuestionnaireSelectionRuleCompleted(this, new SaveQuestionnaireSelectionRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the rule save with a null userState by forwarding to the overload that takes
        /// userState; the outcome arrives through SaveQuestionnaireSelectionRuleCompleted.
        /// </summary>
        public void SaveQuestionnaireSelectionRuleAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance) {
            this.SaveQuestionnaireSelectionRuleAsync(companyId, instance, null);
        }
    }
}

#pragma warning restore 1591
