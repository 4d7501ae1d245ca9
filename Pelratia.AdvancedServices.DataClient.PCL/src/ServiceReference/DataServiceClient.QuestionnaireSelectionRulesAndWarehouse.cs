namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Follows the same pattern as the operations below. responseIdentifier is boxed into the
        /// argument array, and the begin delegate reads it back from index 0.
        /// </summary>
        public void FetchCompletedDefinitionAsync(string responseIdentifier, object userState) {
            // The three delegates are created on first use and cached in fields for this client
            // instance, so later calls reuse them. The begin, end and completion delegates passed
            // together must all belong to the same operation. Pairing one operation's Begin with
            // another's End would hand End an IAsyncResult it did not start.
            if ((this.onBeginFetchCompletedDefinitionDelegate == null)) {
                this.onBeginFetchCompletedDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCompletedDefinition);
            }
            if ((this.onEndFetchCompletedDefinitionDelegate == null)) {
                this.onEndFetchCompletedDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCompletedDefinition);
            }
            if ((this.onFetchCompletedDefinitionCompletedDelegate == null)) {
                this.onFetchCompletedDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompletedDefinitionCompleted);
            }
            // InvokeAsync runs the begin delegate with this array and calls the end delegate when
            // the reply arrives. It then posts the completion callback through the synchronization
            // context captured at this call, so handlers run on the caller's context, such as a UI
            // thread. The begin delegate reads the array back by position, so element order here
            // must match the indexes it reads.
            base.InvokeAsync(this.onBeginFetchCompletedDefinitionDelegate, new object[] {
                        responseIdentifier}, this.onEndFetchCompletedDefinitionDelegate, this.onFetchCompletedDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation plus EditorBrowsable Advanced keeps the Begin/End pair out of
        /// the class's ordinary member list. Callers normally use the event-based Async methods
        /// below. Code that needs the raw pair can still reach it by casting to IDataService.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchQuestionnaireSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel proxy. The returned IAsyncResult must be passed to the
            // matching End call for this operation and to no other.
            return base.Channel.BeginFetchQuestionnaireSelectionRuleCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchQuestionnaireSelectionRuleCollection(System.IAsyncResult result) {
            // Throws any fault raised by the service or the transport. When reached through
            // InvokeAsync, that exception is captured and surfaces as e.Error in the completed
            // event.
            return base.Channel.EndFetchQuestionnaireSelectionRuleCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchQuestionnaireSelectionRuleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing must name the exact boxed type. companyId was boxed as an int when the
            // array was built, so casting it here to long would throw InvalidCastException rather
            // than widen. Keep this cast in step with the parameter type used when building the
            // array.
            int companyId = ((int)(inValues[0]));
            // Begin is implemented explicitly on IDataService, so it can be reached only through
            // the interface cast. Calling it on the class type would not compile.
            return ((IDataService)(this)).BeginFetchQuestionnaireSelectionRuleCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchQuestionnaireSelectionRuleCollection(System.IAsyncResult result) {
            // Any exception from End propagates out of this delegate, and InvokeAsync turns it
            // into the completion's error.
            string retVal = ((IDataService)(this)).EndFetchQuestionnaireSelectionRuleCollection(result);
            // The single return value sits at index 0. This array becomes e.Results, which is
            // passed whole to the completed-event args.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuestionnaireSelectionRuleCollectionCompleted(object state) {
            // With no subscriber, the reply is dropped without notice, and so is any error.
            if ((this.FetchQuestionnaireSelectionRuleCollectionCompleted != null)) {
                // State is always the InvokeAsyncCompletedEventArgs that InvokeAsync built, so
                // this cast holds. A fault raised while ending the call arrives here in e.Error
                // rather than being thrown. When e.Error is set, e.Results holds no usable result.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireSelectionRuleCollectionCompleted(this, new FetchQuestionnaireSelectionRuleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null userState means handlers cannot tell overlapping calls of this operation apart.
        /// Use the two-argument overload when several calls can be in flight at once.
        /// </summary>
        public void FetchQuestionnaireSelectionRuleCollectionAsync(int companyId) {
            this.FetchQuestionnaireSelectionRuleCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// userState is not sent to the service. It is handed back unchanged as UserState in the
        /// completed event.
        /// </summary>
        public void FetchQuestionnaireSelectionRuleCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchQuestionnaireSelectionRuleCollectionDelegate == null)) {
                this.onBeginFetchQuestionnaireSelectionRuleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireSelectionRuleCollection);
            }
            if ((this.onEndFetchQuestionnaireSelectionRuleCollectionDelegate == null)) {
                this.onEndFetchQuestionnaireSelectionRuleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireSelectionRuleCollection);
            }
            if ((this.onFetchQuestionnaireSelectionRuleCollectionCompletedDelegate == null)) {
                this.onFetchQuestionnaireSelectionRuleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireSelectionRuleCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchQuestionnaireSelectionRuleCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchQuestionnaireSelectionRuleCollectionDelegate, this.onFetchQuestionnaireSelectionRuleCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchQuestionnaireSelectionRule(long id, System.AsyncCallback callback, object asyncState) {
            // The id is a long and is passed through unchanged to the channel.
            return base.Channel.BeginFetchQuestionnaireSelectionRule(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchQuestionnaireSelectionRule(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireSelectionRule(result);
        }
        
        private System.IAsyncResult OnBeginFetchQuestionnaireSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Here the value was boxed as a long, so the cast is to long. A value boxed as int,
            // say 7, and unboxed with (long) would throw instead of becoming 7L.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchQuestionnaireSelectionRule(id, callback, asyncState);
        }
        
        private object[] OnEndFetchQuestionnaireSelectionRule(System.IAsyncResult result) {
            // The single string result is wrapped so that the completed-event args receive it
            // through e.Results.
            string retVal = ((IDataService)(this)).EndFetchQuestionnaireSelectionRule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuestionnaireSelectionRuleCompleted(object state) {
            if ((this.FetchQuestionnaireSelectionRuleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The results array from the end delegate is passed through as is, together with
                // error, cancellation and user state.
                this.FetchQuestionnaireSelectionRuleCompleted(this, new FetchQuestionnaireSelectionRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQuestionnaireSelectionRuleAsync(long id) {
            this.FetchQuestionnaireSelectionRuleAsync(id, null);
        }
        
        public void FetchQuestionnaireSelectionRuleAsync(long id, object userState) {
            if ((this.onBeginFetchQuestionnaireSelectionRuleDelegate == null)) {
                this.onBeginFetchQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireSelectionRule);
            }
            if ((this.onEndFetchQuestionnaireSelectionRuleDelegate == null)) {
                this.onEndFetchQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireSelectionRule);
            }
            if ((this.onFetchQuestionnaireSelectionRuleCompletedDelegate == null)) {
                this.onFetchQuestionnaireSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireSelectionRuleCompleted);
            }
            base.InvokeAsync(this.onBeginFetchQuestionnaireSelectionRuleDelegate, new object[] {
                        id}, this.onEndFetchQuestionnaireSelectionRuleDelegate, this.onFetchQuestionnaireSelectionRuleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveQuestionnaireSelectionRule(Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState) {
            // Forwards the rule instance to the channel. Pair the returned IAsyncResult only with
            // EndSaveQuestionnaireSelectionRule.
            return base.Channel.BeginSaveQuestionnaireSelectionRule(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveQuestionnaireSelectionRule(System.IAsyncResult result) {
            return base.Channel.EndSaveQuestionnaireSelectionRule(result);
        }
        
        private System.IAsyncResult OnBeginSaveQuestionnaireSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast throws if index 0 holds anything other than a QuestionnaireSelectionRule. A
            // null instance passes the cast and reaches the channel as null.
            Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance = ((Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule)(inValues[0]));
            return ((IDataService)(this)).BeginSaveQuestionnaireSelectionRule(instance, callback, asyncState);
        }
        
        private object[] OnEndSaveQuestionnaireSelectionRule(System.IAsyncResult result) {
            // Save returns a string from the service, carried as the only element of the results.
            string retVal = ((IDataService)(this)).EndSaveQuestionnaireSelectionRule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveQuestionnaireSelectionRuleCompleted(object state) {
            if ((this.SaveQuestionnaireSelectionRuleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveQuestionnaireSelectionRuleCompleted(this, new SaveQuestionnaireSelectionRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveQuestionnaireSelectionRuleAsync(Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance) {
            this.SaveQuestionnaireSelectionRuleAsync(instance, null);
        }
        
        /// <summary>
        /// The array holds a reference to the instance, and the begin delegate hands that same
        /// reference to the channel.
        /// </summary>
        public void SaveQuestionnaireSelectionRuleAsync(Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, object userState) {
            if ((this.onBeginSaveQuestionnaireSelectionRuleDelegate == null)) {
                this.onBeginSaveQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveQuestionnaireSelectionRule);
            }
            if ((this.onEndSaveQuestionnaireSelectionRuleDelegate == null)) {
                this.onEndSaveQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveQuestionnaireSelectionRule);
            }
            if ((this.onSaveQuestionnaireSelectionRuleCompletedDelegate == null)) {
                this.onSaveQuestionnaireSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveQuestionnaireSelectionRuleCompleted);
            }
            base.InvokeAsync(this.onBeginSaveQuestionnaireSelectionRuleDelegate, new object[] {
                        instance}, this.onEndSaveQuestionnaireSelectionRuleDelegate, this.onSaveQuestionnaireSelectionRuleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteQuestionnaireSelectionRule(Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteQuestionnaireSelectionRule(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteQuestionnaireSelectionRule(System.IAsyncResult result) {
            // Called only to complete the call. A fault on delete is still thrown here even though
            // there is no return value.
            base.Channel.EndDeleteQuestionnaireSelectionRule(result);
        }
        
        private System.IAsyncResult OnBeginDeleteQuestionnaireSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same cast rule as save: index 0 must hold a QuestionnaireSelectionRule or be null.
            Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance = ((Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteQuestionnaireSelectionRule(instance, callback, asyncState);
        }
        
        private object[] OnEndDeleteQuestionnaireSelectionRule(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteQuestionnaireSelectionRule(result);
            // Delete returns nothing, so there are no results to pass on. Its completed event
            // therefore uses plain AsyncCompletedEventArgs.
            return null;
        }
        
        private void OnDeleteQuestionnaireSelectionRuleCompleted(object state) {
            if ((this.DeleteQuestionnaireSelectionRuleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No Results argument here, matching the null returned by the end delegate.
                // Handlers see only Error, Cancelled and UserState.
                this.DeleteQuestionnaireSelectionRuleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteQuestionnaireSelectionRuleAsync(Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance) {
            this.DeleteQuestionnaireSelectionRuleAsync(instance, null);
        }
        
        public void DeleteQuestionnaireSelectionRuleAsync(Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, object userState) {
            if ((this.onBeginDeleteQuestionnaireSelectionRuleDelegate == null)) {
                this.onBeginDeleteQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteQuestionnaireSelectionRule);
            }
            if ((this.onEndDeleteQuestionnaireSelectionRuleDelegate == null)) {
                this.onEndDeleteQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteQuestionnaireSelectionRule);
            }
            if ((this.onDeleteQuestionnaireSelectionRuleCompletedDelegate == null)) {
                this.onDeleteQuestionnaireSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteQuestionnaireSelectionRuleCompleted);
            }
            // The rule instance is placed at index 0, where the begin delegate reads it.
            base.InvokeAsync(this.onBeginDeleteQuestionnaireSelectionRuleDelegate, new object[] {
                        instance}, this.onEndDeleteQuestionnaireSelectionRuleDelegate, this.onDeleteQuestionnaireSelectionRuleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginPushQuestionnaireDefinitionCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPushQuestionnaireDefinitionCollectionToDrivers(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndPushQuestionnaireDefinitionCollectionToDrivers(System.IAsyncResult result) {
            // As with delete, there is nothing to return, but End must still be called to observe
            // a failed push.
            base.Channel.EndPushQuestionnaireDefinitionCollectionToDrivers(result);
        }
        
        private System.IAsyncResult OnBeginPushQuestionnaireDefinitionCollectionToDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is boxed as an int by PushQuestionnaireDefinitionCollectionToDriversAsync,
            // so the cast must stay int.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginPushQuestionnaireDefinitionCollectionToDrivers(companyId, callback, asyncState);
        }
        
        private object[] OnEndPushQuestionnaireDefinitionCollectionToDrivers(System.IAsyncResult result) {
            ((IDataService)(this)).EndPushQuestionnaireDefinitionCollectionToDrivers(result);
            // Push returns nothing either, so completion carries only the error, cancellation and
            // user state.
            return null;
        }
        
        private void OnPushQuestionnaireDefinitionCollectionToDriversCompleted(object state) {
            if ((this.PushQuestionnaireDefinitionCollectionToDriversCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.PushQuestionnaireDefinitionCollectionToDriversCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PushQuestionnaireDefinitionCollectionToDriversAsync(int companyId) {
            this.PushQuestionnaireDefinitionCollectionToDriversAsync(companyId, null);
        }
        
        public void PushQuestionnaireDefinitionCollectionToDriversAsync(int companyId, object userState) {
            if ((this.onBeginPushQuestionnaireDefinitionCollectionToDriversDelegate == null)) {
                this.onBeginPushQuestionnaireDefinitionCollectionToDriversDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginPushQuestionnaireDefinitionCollectionToDrivers);
            }
            if ((this.onEndPushQuestionnaireDefinitionCollectionToDriversDelegate == null)) {
                this.onEndPushQuestionnaireDefinitionCollectionToDriversDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndPushQuestionnaireDefinitionCollectionToDrivers);
            }
            if ((this.onPushQuestionnaireDefinitionCollectionToDriversCompletedDelegate == null)) {
                this.onPushQuestionnaireDefinitionCollectionToDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushQuestionnaireDefinitionCollectionToDriversCompleted);
            }
            // companyId is boxed as an int here, which the begin delegate's int cast relies on.
            base.InvokeAsync(this.onBeginPushQuestionnaireDefinitionCollectionToDriversDelegate, new object[] {
                        companyId}, this.onEndPushQuestionnaireDefinitionCollectionToDriversDelegate, this.onPushQuestionnaireDefinitionCollectionToDriversCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchWarehouseDataServiceUrl(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchWarehouseDataServiceUrl(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchWarehouseDataServiceUrl(System.IAsyncResult result) {
            return base.Channel.EndFetchWarehouseDataServiceUrl(result);
        }
        
        private System.IAsyncResult OnBeginFetchWarehouseDataServiceUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The int cast matches the int boxed by FetchWarehouseDataServiceUrlAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchWarehouseDataServiceUrl(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchWarehouseDataServiceUrl(System.IAsyncResult result) {
            // The URL comes back as the string from End and is handed on as the sole results
            // element.
            string retVal = ((IDataService)(this)).EndFetchWarehouseDataServiceUrl(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchWarehouseDataServiceUrlCompleted(object state) {
            if ((this.FetchWarehouseDataServiceUrlCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchWarehouseDataServiceUrlCompleted(this, new FetchWarehouseDataServiceUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchWarehouseDataServiceUrlAsync(int companyId) {
            this.FetchWarehouseDataServiceUrlAsync(companyId, null);
        }
        
        public void FetchWarehouseDataServiceUrlAsync(int companyId, object userState) {
            if ((this.onBeginFetchWarehouseDataServiceUrlDelegate == null)) {
                this.onBeginFetchWarehouseDataServiceUrlDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchWarehouseDataServiceUrl);
            }
            if ((this.onEndFetchWarehouseDataServiceUrlDelegate == null)) {
                this.onEndFetchWarehouseDataServiceUrlDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchWarehouseDataServiceUrl);
            }
            if ((this.onFetchWarehouseDataServiceUrlCompletedDelegate == null)) {
                this.onFetchWarehouseDataServiceUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWarehouseDataServiceUrlCompleted);
            }
            // Boxed as an int, which the begin delegate's int cast requires.
            base.InvokeAsync(this.onBeginFetchWarehouseDataServiceUrlDelegate, new object[] {
                        companyId}, this.onEndFetchWarehouseDataServiceUrlDelegate, this.onFetchWarehouseDataServiceUrlCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchWarehouseOptions(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchWarehouseOptions(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchWarehouseOptions(System.IAsyncResult result) {
            return base.Channel.EndFetchWarehouseOptions(result);
        }
        
        private System.IAsyncResult OnBeginFetchWarehouseOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The int cast matches the int boxed by FetchWarehouseOptionsAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchWarehouseOptions(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchWarehouseOptions(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchWarehouseOptions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchWarehouseOptionsCompleted(object state) {
            if ((this.FetchWarehouseOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchWarehouseOptionsCompleted(this, new FetchWarehouseOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchWarehouseOptionsAsync(int companyId) {
            this.FetchWarehouseOptionsAsync(companyId, null);
        }
        
        public void FetchWarehouseOptionsAsync(int companyId, object userState) {
            if ((this.onBeginFetchWarehouseOptionsDelegate == null)) {
                this.onBeginFetchWarehouseOptionsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchWarehouseOptions);
            }
            if ((this.onEndFetchWarehouseOptionsDelegate == null)) {
                this.onEndFetchWarehouseOptionsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchWarehouseOptions);
            }
            if ((this.onFetchWarehouseOptionsCompletedDelegate == null)) {
                this.onFetchWarehouseOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWarehouseOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchWarehouseOptionsDelegate, new object[] {
                        companyId}, this.onEndFetchWarehouseOptionsDelegate, this.onFetchWarehouseOptionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobTermsAndConditionsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobTermsAndConditionsCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobTermsAndConditionsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobTermsAndConditionsCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobTermsAndConditionsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is boxed as an int by FetchJobTermsAndConditionsCollectionAsync, so the
            // cast here is int.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobTermsAndConditionsCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchJobTermsAndConditionsCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobTermsAndConditionsCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobTermsAndConditionsCollectionCompleted(object state) {
            if ((this.FetchJobTermsAndConditionsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobTermsAndConditionsCollectionCompleted(this, new FetchJobTermsAndConditionsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobTermsAndConditionsCollectionAsync(int companyId) {
            this.FetchJobTermsAndConditionsCollectionAsync(companyId, null);
        }
        
        public void FetchJobTermsAndConditionsCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobTermsAndConditionsCollectionDelegate == null)) {
                this.onBeginFetchJobTermsAndConditionsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobTermsAndConditionsCollection);
            }
            if ((this.onEndFetchJobTermsAndConditionsCollectionDelegate == null)) {
                this.onEndFetchJobTermsAndConditionsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobTermsAndConditionsCollection);
            }
            if ((this.onFetchJobTermsAndConditionsCollectionCompletedDelegate == null)) {
                this.onFetchJobTermsAndConditionsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobTermsAndConditionsCollectionCompleted);
            }
            // Boxed as an int, read back at index 0 by the begin delegate.
            base.InvokeAsync(this.onBeginFetchJobTermsAndConditionsCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobTermsAndConditionsCollectionDelegate, this.onFetchJobTermsAndConditionsCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobTermsAndConditions(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobTermsAndConditions(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobTermsAndConditions(System.IAsyncResult result) {
            return base.Channel.EndFetchJobTermsAndConditions(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobTermsAndConditions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This operation takes a long id, unlike the company-scoped fetches, so the cast is to
            // long.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobTermsAndConditions(id, callback, asyncState);
        }
        
        private object[] OnEndFetchJobTermsAndConditions(System.IAsyncResult result) {
            // The fetched terms arrive as a string and are passed on as the single result.
            string retVal = ((IDataService)(this)).EndFetchJobTermsAndConditions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobTermsAndConditionsCompleted(object state) {
            if ((this.FetchJobTermsAndConditionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobTermsAndConditionsCompleted(this, new FetchJobTermsAndConditionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobTermsAndConditionsAsync(long id) {
            this.FetchJobTermsAndConditionsAsync(id, null);
        }
        
        public void FetchJobTermsAndConditionsAsync(long id, object userState) {
            if ((this.onBeginFetchJobTermsAndConditionsDelegate == null)) {
                this.onBeginFetchJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobTermsAndConditions);
            }
            if ((this.onEndFetchJobTermsAndConditionsDelegate == null)) {
                this.onEndFetchJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobTermsAndConditions);
            }
            if ((this.onFetchJobTermsAndConditionsCompletedDelegate == null)) {
                this.onFetchJobTermsAndConditionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobTermsAndConditionsCompleted);
            }
            // Boxed as a long, which the begin delegate's long cast requires.
            base.InvokeAsync(this.onBeginFetchJobTermsAndConditionsDelegate, new object[] {
                        id}, this.onEndFetchJobTermsAndConditionsDelegate, this.onFetchJobTermsAndConditionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJobTermsAndConditions(Pelratia.AdvancedServices.Settings.JobTermsAndConditions jobTermsAndConditions, System.AsyncCallback callback, object asyncState) {
            // Forwards the JobTermsAndConditions instance to the channel. The IAsyncResult
            // returned belongs only to this operation's End call.
            return base.Channel.BeginSaveJobTermsAndConditions(jobTermsAndConditions, callback, asyncState);
        }
    }
}
