/*
 * Sends questionnaire definition and response requests through the event-based asynchronous
 * pattern of WCF's ClientBase. Each operation has a public ...Async method that packs its
 * arguments into an object array. It hands InvokeAsync three cached delegates. The OnBegin method
 * unpacks the array and starts the call through the explicit IDataService Begin method, which
 * forwards to base.Channel. The OnEnd method finishes the call and wraps any reply in an object
 * array, and the OnCompleted method turns the InvokeAsyncCompletedEventArgs into that operation's
 * typed Completed event. The delegate fields belong to the client instance and are filled on first
 * use, and the array positions each ...Async method writes must match the indexes its OnBegin
 * method reads.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Explicit IDataService implementation, so it can only be reached through an interface
        /// cast such as the one in OnBeginSaveQuestionnaireDefinition. The attribute hides it from
        /// editor completion unless advanced members are shown. It hands the definition straight to
        /// the channel proxy that ClientBase builds. The IAsyncResult it returns must later be
        /// passed to EndSaveQuestionnaireDefinition to finish the call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveQuestionnaireDefinition(Pelratia.AdvancedServices.Questionnaires.Definition definition, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveQuestionnaireDefinition(definition, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save started by the matching Begin call and returns the service's string
        /// reply. A service fault or transport failure is thrown from here. When the call runs
        /// through InvokeAsync, that exception is caught and shows up as e.Error in the completion
        /// callback instead of reaching the caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveQuestionnaireDefinition(System.IAsyncResult result) {
            return base.Channel.EndSaveQuestionnaireDefinition(result);
        }
        
        /// <summary>
        /// BeginOperationDelegate target. InvokeAsync passes in the array built by
        /// SaveQuestionnaireDefinitionAsync, so index 0 holds the definition. The call goes through
        /// an IDataService cast because the Begin method is implemented explicitly and can't be
        /// called on this directly.
        /// </summary>
        private System.IAsyncResult OnBeginSaveQuestionnaireDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null definition passes this reference cast unchanged and is sent on as null.
            Pelratia.AdvancedServices.Questionnaires.Definition definition = ((Pelratia.AdvancedServices.Questionnaires.Definition)(inValues[0]));
            return ((IDataService)(this)).BeginSaveQuestionnaireDefinition(definition, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate target. The one-element array it returns becomes e.Results in the
        /// completion callback, so the string reply sits at index 0.
        /// </summary>
        private object[] OnEndSaveQuestionnaireDefinition(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveQuestionnaireDefinition(result);
            return new object[] {retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback target that InvokeAsync runs once the call has finished, with an
        /// InvokeAsyncCompletedEventArgs as state. When SaveQuestionnaireDefinitionCompleted has no
        /// subscribers, the outcome of the call is dropped here, including any error in e.Error.
        /// </summary>
        private void OnSaveQuestionnaireDefinitionCompleted(object state) {
            if ((this.SaveQuestionnaireDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args.
                // UserState is the object the caller gave the Async overload, which lets one
                // handler tell apart several saves started on the same client.
                this.SaveQuestionnaireDefinitionCompleted(this, new SaveQuestionnaireDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState, so handlers see UserState as null for calls
        /// started here.
        /// </summary>
        public void SaveQuestionnaireDefinitionAsync(Pelratia.AdvancedServices.Questionnaires.Definition definition) {
            this.SaveQuestionnaireDefinitionAsync(definition, null);
        }
        
        /// <summary>
        /// Starts the save without blocking the caller. The three delegates are created on the
        /// first call and reused after that. InvokeAsync then runs Begin, then End when the reply
        /// arrives, and then posts the completion callback through the synchronization context that
        /// was current when InvokeAsync was called. On a UI thread,
        /// SaveQuestionnaireDefinitionCompleted is therefore raised back on that thread.
        /// </summary>
        public void SaveQuestionnaireDefinitionAsync(Pelratia.AdvancedServices.Questionnaires.Definition definition, object userState) {
            if ((this.onBeginSaveQuestionnaireDefinitionDelegate == null)) {
                this.onBeginSaveQuestionnaireDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveQuestionnaireDefinition);
            }
            if ((this.onEndSaveQuestionnaireDefinitionDelegate == null)) {
                this.onEndSaveQuestionnaireDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveQuestionnaireDefinition);
            }
            if ((this.onSaveQuestionnaireDefinitionCompletedDelegate == null)) {
                this.onSaveQuestionnaireDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveQuestionnaireDefinitionCompleted);
            }
            // The array built here fixes what OnBeginSaveQuestionnaireDefinition reads: one
            // element, the definition, at index 0.
            base.InvokeAsync(this.onBeginSaveQuestionnaireDefinitionDelegate, new object[] {
                        definition}, this.onEndSaveQuestionnaireDefinitionDelegate, this.onSaveQuestionnaireDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the delete request for the given definition to the channel proxy. It pairs with
        /// EndDeleteQuestionnaireDefinition, which returns nothing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteQuestionnaireDefinition(Pelratia.AdvancedServices.Questionnaires.Definition definition, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteQuestionnaireDefinition(definition, callback, asyncState);
        }
        
        /// <summary>
        /// Has no return value. Its job is to complete the operation and throw if the service or
        /// the transport reported a failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteQuestionnaireDefinition(System.IAsyncResult result) {
            base.Channel.EndDeleteQuestionnaireDefinition(result);
        }
        
        /// <summary>
        /// Reads the definition from index 0, where DeleteQuestionnaireDefinitionAsync put it. The
        /// interface cast is needed to reach the explicit Begin implementation.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteQuestionnaireDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Questionnaires.Definition definition = ((Pelratia.AdvancedServices.Questionnaires.Definition)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteQuestionnaireDefinition(definition, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null instead of an array because delete has no reply. InvokeAsync then carries
        /// null as e.Results, which OnDeleteQuestionnaireDefinitionCompleted never reads.
        /// </summary>
        private object[] OnEndDeleteQuestionnaireDefinition(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteQuestionnaireDefinition(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteQuestionnaireDefinitionCompleted only when a handler is attached; otherwise
        /// the outcome, including any error, goes unobserved.
        /// </summary>
        private void OnDeleteQuestionnaireDefinitionCompleted(object state) {
            if ((this.DeleteQuestionnaireDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // With no result to carry, the plain AsyncCompletedEventArgs is raised with only
                // Error, Cancelled and UserState. A handler can tell that the delete succeeded
                // only from e.Error being null.
                this.DeleteQuestionnaireDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState through to the full overload.
        /// </summary>
        public void DeleteQuestionnaireDefinitionAsync(Pelratia.AdvancedServices.Questionnaires.Definition definition) {
            this.DeleteQuestionnaireDefinitionAsync(definition, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the save operation, with its own three fields.
        /// Each call still starts a separate InvokeAsync, so two deletes issued back to back each
        /// raise the Completed event once.
        /// </summary>
        public void DeleteQuestionnaireDefinitionAsync(Pelratia.AdvancedServices.Questionnaires.Definition definition, object userState) {
            if ((this.onBeginDeleteQuestionnaireDefinitionDelegate == null)) {
                this.onBeginDeleteQuestionnaireDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteQuestionnaireDefinition);
            }
            if ((this.onEndDeleteQuestionnaireDefinitionDelegate == null)) {
                this.onEndDeleteQuestionnaireDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteQuestionnaireDefinition);
            }
            if ((this.onDeleteQuestionnaireDefinitionCompletedDelegate == null)) {
                this.onDeleteQuestionnaireDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteQuestionnaireDefinitionCompleted);
            }
            // One-element array, with the definition at index 0, as
            // OnBeginDeleteQuestionnaireDefinition expects.
            base.InvokeAsync(this.onBeginDeleteQuestionnaireDefinitionDelegate, new object[] {
                        definition}, this.onEndDeleteQuestionnaireDefinitionDelegate, this.onDeleteQuestionnaireDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks the channel for the definitions of one company id. The matching End method returns
        /// the reply as a string, not as typed definition objects.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchQuestionnaireDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireDefinitionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the fetch and returns the string reply, or throws if the call failed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchQuestionnaireDefinitionCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireDefinitionCollection(result);
        }
        
        /// <summary>
        /// Pulls the company id out of the array that FetchQuestionnaireDefinitionCollectionAsync
        /// built and starts the explicit Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireDefinitionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The (int) cast unboxes, so it only works because the Async method stores a real int
            // at index 0. For example, 42 goes in as a boxed int and comes out as int 42. A value
            // boxed as long or short would throw InvalidCastException here.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchQuestionnaireDefinitionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply so it becomes e.Results[0] for the completion callback.
        /// </summary>
        private object[] OnEndFetchQuestionnaireDefinitionCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchQuestionnaireDefinitionCollection(result);
            return new object[] {retVal};
        }
        
        /// <summary>
        /// Raises FetchQuestionnaireDefinitionCollectionCompleted only when a handler is attached.
        /// The typed args receive the whole Results array together with error, cancellation and
        /// user state.
        /// </summary>
        private void OnFetchQuestionnaireDefinitionCollectionCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCollectionCompleted(this, new FetchQuestionnaireDefinitionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionAsync(int companyId) {
            this.FetchQuestionnaireDefinitionCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates the three fetch delegates on first use and then starts the call through
        /// InvokeAsync. The Completed event is posted back through the synchronization context
        /// captured at this point.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionCollectionDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinitionCollection);
            }
            if ((this.onEndFetchQuestionnaireDefinitionCollectionDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireDefinitionCollection);
            }
            if ((this.onFetchQuestionnaireDefinitionCollectionCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCollectionCompleted);
            }
            // Boxes companyId into index 0, which OnBeginFetchQuestionnaireDefinitionCollection
            // unboxes as an int.
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchQuestionnaireDefinitionCollectionDelegate, this.onFetchQuestionnaireDefinitionCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks for one company's definitions narrowed to a single TargetType. Both values travel
        /// together to the channel proxy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchQuestionnaireDefinitionCollectionByType(int companyId, Pelratia.AdvancedServices.Questionnaires.TargetType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireDefinitionCollectionByType(companyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply of the filtered fetch, or throws on failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchQuestionnaireDefinitionCollectionByType(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireDefinitionCollectionByType(result);
        }
        
        /// <summary>
        /// Reads two positions from the array: the company id at 0 and the type at 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireDefinitionCollectionByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast at index 1 succeeds because
            // FetchQuestionnaireDefinitionCollectionByTypeAsync stores its TargetType parameter
            // there as it was passed in.
            Pelratia.AdvancedServices.Questionnaires.TargetType type = ((Pelratia.AdvancedServices.Questionnaires.TargetType)(inValues[1]));
            return ((IDataService)(this)).BeginFetchQuestionnaireDefinitionCollectionByType(companyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply as the only element of the results array.
        /// </summary>
        private object[] OnEndFetchQuestionnaireDefinitionCollectionByType(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchQuestionnaireDefinitionCollectionByType(result);
            return new object[] {retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to FetchQuestionnaireDefinitionCollectionByTypeCompleted when a
        /// handler is attached.
        /// </summary>
        private void OnFetchQuestionnaireDefinitionCollectionByTypeCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCollectionByTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCollectionByTypeCompleted(this, new FetchQuestionnaireDefinitionCollectionByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState after the two request arguments.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionByTypeAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.TargetType type) {
            this.FetchQuestionnaireDefinitionCollectionByTypeAsync(companyId, type, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the Begin, End and completion delegates for this operation,
        /// then starts the call.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionByTypeAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.TargetType type, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionCollectionByTypeDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionCollectionByTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinitionCollectionByType);
            }
            if ((this.onEndFetchQuestionnaireDefinitionCollectionByTypeDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionCollectionByTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireDefinitionCollectionByType);
            }
            if ((this.onFetchQuestionnaireDefinitionCollectionByTypeCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCollectionByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCollectionByTypeCompleted);
            }
            // Two-element array with companyId at 0 and type at 1. Swapping them without changing
            // OnBeginFetchQuestionnaireDefinitionCollectionByType would make the int unbox at
            // index 0 throw InvalidCastException.
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionCollectionByTypeDelegate, new object[] {
                        companyId,
                        type}, this.onEndFetchQuestionnaireDefinitionCollectionByTypeDelegate, this.onFetchQuestionnaireDefinitionCollectionByTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks for a company's definitions matching an application identifier string. The id and
        /// the string go to the channel in that order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(companyId, applicationIdentifier, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply of the identifier-filtered fetch, or throws on failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(result);
        }

        /// <summary>
        /// Reads the company id from index 0 and the identifier from index 1, then starts the
        /// explicit Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null applicationIdentifier passes the string cast unchanged and is sent on as
            // null.
            string applicationIdentifier = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(companyId, applicationIdentifier, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply for e.Results at index 0.
        /// </summary>
        private object[] OnEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(result);
            return new object[] {retVal};
        }
        
        /// <summary>
        /// Raises the identifier-filtered Completed event only when a handler is attached, copying
        /// results, error, cancellation and user state.
        /// </summary>
        private void OnFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompleted(this, new FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierAsync(int companyId, string applicationIdentifier) {
            this.FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierAsync(companyId, applicationIdentifier, null);
        }
        
        /// <summary>
        /// Same delegate caching and InvokeAsync start as the other fetch operations, with fields
        /// of its own.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierAsync(int companyId, string applicationIdentifier, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier);
            }
            if ((this.onEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier);
            }
            if ((this.onFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompleted);
            }
            // Array order is companyId at 0 and applicationIdentifier at 1, matching the casts in
            // the OnBegin method.
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate, new object[] {
                        companyId,
                        applicationIdentifier}, this.onEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate, this.onFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a ResponseSearchParameter to the channel to fetch definitions for a driver
        /// session. The parameter object is passed through as it is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchQuestionnaireDefinitionCollectionForDriverSession(Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireDefinitionCollectionForDriverSession(parameter, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the driver-session fetch, or throws on failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchQuestionnaireDefinitionCollectionForDriverSession(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireDefinitionCollectionForDriverSession(result);
        }
        
        /// <summary>
        /// The single argument at index 0 is the search parameter.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireDefinitionCollectionForDriverSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference cast, so a null parameter reaches the Begin call as null.
            Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter = ((Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter)(inValues[0]));
            return ((IDataService)(this)).BeginFetchQuestionnaireDefinitionCollectionForDriverSession(parameter, callback, asyncState);
        }
        
        /// <summary>
        /// Places the reply at index 0 of the results array.
        /// </summary>
        private object[] OnEndFetchQuestionnaireDefinitionCollectionForDriverSession(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchQuestionnaireDefinitionCollectionForDriverSession(result);
            return new object[] {retVal};
        }
        
        /// <summary>
        /// Hands the outcome to FetchQuestionnaireDefinitionCollectionForDriverSessionCompleted
        /// when a handler is attached.
        /// </summary>
        private void OnFetchQuestionnaireDefinitionCollectionForDriverSessionCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCollectionForDriverSessionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCollectionForDriverSessionCompleted(this, new FetchQuestionnaireDefinitionCollectionForDriverSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionForDriverSessionAsync(Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter) {
            this.FetchQuestionnaireDefinitionCollectionForDriverSessionAsync(parameter, null);
        }
        
        /// <summary>
        /// Creates the operation's delegates on the first call and then starts it through
        /// InvokeAsync.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionForDriverSessionAsync(Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinitionCollectionForDriverSession);
            }
            if ((this.onEndFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireDefinitionCollectionForDriverSession);
            }
            if ((this.onFetchQuestionnaireDefinitionCollectionForDriverSessionCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCollectionForDriverSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCollectionForDriverSessionCompleted);
            }
            // One-element array holding the parameter at index 0.
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate, new object[] {
                        parameter}, this.onEndFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate, this.onFetchQuestionnaireDefinitionCollectionForDriverSessionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks for the definitions of a company in the device-oriented variant of the fetch. It
        /// takes only the company id, like the plain collection fetch, but calls a separate channel
        /// operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchQuestionnaireDefinitionCollectionForDevice(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireDefinitionCollectionForDevice(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply of the device fetch, or throws on failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchQuestionnaireDefinitionCollectionForDevice(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireDefinitionCollectionForDevice(result);
        }
        
        /// <summary>
        /// Unpacks the company id and starts the explicit device Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireDefinitionCollectionForDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unbox needs a boxed int at index 0, which
            // FetchQuestionnaireDefinitionCollectionForDeviceAsync supplies.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchQuestionnaireDefinitionCollectionForDevice(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the reply at index 0 for the completion callback.
        /// </summary>
        private object[] OnEndFetchQuestionnaireDefinitionCollectionForDevice(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchQuestionnaireDefinitionCollectionForDevice(result);
            return new object[] {retVal};
        }
        
        /// <summary>
        /// Raises FetchQuestionnaireDefinitionCollectionForDeviceCompleted when a handler is
        /// attached; otherwise the outcome is dropped.
        /// </summary>
        private void OnFetchQuestionnaireDefinitionCollectionForDeviceCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCollectionForDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCollectionForDeviceCompleted(this, new FetchQuestionnaireDefinitionCollectionForDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionForDeviceAsync(int companyId) {
            this.FetchQuestionnaireDefinitionCollectionForDeviceAsync(companyId, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, with its own three fields.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionForDeviceAsync(int companyId, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionCollectionForDeviceDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionCollectionForDeviceDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinitionCollectionForDevice);
            }
            if ((this.onEndFetchQuestionnaireDefinitionCollectionForDeviceDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionCollectionForDeviceDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireDefinitionCollectionForDevice);
            }
            if ((this.onFetchQuestionnaireDefinitionCollectionForDeviceCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCollectionForDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCollectionForDeviceCompleted);
            }
            // Boxes companyId into index 0 for
            // OnBeginFetchQuestionnaireDefinitionCollectionForDevice.
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionCollectionForDeviceDelegate, new object[] {
                        companyId}, this.onEndFetchQuestionnaireDefinitionCollectionForDeviceDelegate, this.onFetchQuestionnaireDefinitionCollectionForDeviceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches questionnaire responses rather than definitions, keyed by company id. The reply
        /// is again a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchQuestionnaireResponsesByCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireResponsesByCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string of responses for the company, or throws if the call failed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchQuestionnaireResponsesByCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireResponsesByCompany(result);
        }
        
        /// <summary>
        /// Reads the company id from index 0 and starts the explicit responses Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireResponsesByCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchQuestionnaireResponsesByCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the responses string for e.Results[0].
        /// </summary>
        private object[] OnEndFetchQuestionnaireResponsesByCompany(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchQuestionnaireResponsesByCompany(result);
            return new object[] {retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to FetchQuestionnaireResponsesByCompanyCompleted when a handler is
        /// attached.
        /// </summary>
        private void OnFetchQuestionnaireResponsesByCompanyCompleted(object state) {
            if ((this.FetchQuestionnaireResponsesByCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireResponsesByCompanyCompleted(this, new FetchQuestionnaireResponsesByCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void FetchQuestionnaireResponsesByCompanyAsync(int companyId) {
            this.FetchQuestionnaireResponsesByCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates the delegates on first use, then runs Begin, End and the completion callback
        /// through InvokeAsync.
        /// </summary>
        public void FetchQuestionnaireResponsesByCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchQuestionnaireResponsesByCompanyDelegate == null)) {
                this.onBeginFetchQuestionnaireResponsesByCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesByCompany);
            }
            if ((this.onEndFetchQuestionnaireResponsesByCompanyDelegate == null)) {
                this.onEndFetchQuestionnaireResponsesByCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesByCompany);
            }
            if ((this.onFetchQuestionnaireResponsesByCompanyCompletedDelegate == null)) {
                this.onFetchQuestionnaireResponsesByCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesByCompanyCompleted);
            }
            // Boxes companyId as an int at index 0, matching the unbox in
            // OnBeginFetchQuestionnaireResponsesByCompany.
            base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesByCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchQuestionnaireResponsesByCompanyDelegate, this.onFetchQuestionnaireResponsesByCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches responses for one user. Unlike the company-keyed calls, the key is a long
        /// userId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchQuestionnaireResponsesByUser(long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireResponsesByUser(userId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string of the user's responses, or throws on failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchQuestionnaireResponsesByUser(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireResponsesByUser(result);
        }
        
        /// <summary>
        /// Starts the user-keyed Begin call from an InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireResponsesByUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes as long, so the value at index 0 must have been boxed as a long. A boxed int
            // such as 7 would throw InvalidCastException here even though the number fits.
            long userId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchQuestionnaireResponsesByUser(userId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply in a one-element array, the shape InvokeAsync passes on as e.Results.
        /// </summary>
        private object[] OnEndFetchQuestionnaireResponsesByUser(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchQuestionnaireResponsesByUser(result);
            return new object[] {retVal};
        }
    }
}
