#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService
    {
        /// <summary>
        /// The fully qualified delegate types are the same nested ClientBase types used unqualified
        /// elsewhere in this class. The delegates are cached in fields after their first creation.
        /// </summary>
        public void SaveQuestionnaireSelectionRuleAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, object userState) {
            if ((this.onBeginSaveQuestionnaireSelectionRuleDelegate == null)) {
                this.onBeginSaveQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveQuestionnaireSelectionRule);
            }
            if ((this.onEndSaveQuestionnaireSelectionRuleDelegate == null)) {
                this.onEndSaveQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveQuestionnaireSelectionRule);
            }
            if ((this.onSaveQuestionnaireSelectionRuleCompletedDelegate == null)) {
                this.onSaveQuestionnaireSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveQuestionnaireSelectionRuleCompleted);
            }
            // companyId and instance are packed by position, and the begin handler must read them
            // at indices 0 and 1.
            base.InvokeAsync(this.onBeginSaveQuestionnaireSelectionRuleDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveQuestionnaireSelectionRuleDelegate, this.onSaveQuestionnaireSelectionRuleCompletedDelegate, userState);
        }

        /// <summary>
        /// This explicit member is hidden from editor listings and forwards to the channel.
        /// DeleteQuestionnaireSelectionRuleAsync is the public entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteQuestionnaireSelectionRule(int companyId, Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteQuestionnaireSelectionRule(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult from the matching begin call. Any exception from the call
        /// is raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteQuestionnaireSelectionRule(System.IAsyncResult result) {
            base.Channel.EndDeleteQuestionnaireSelectionRule(result);
        }

        /// <summary>
        /// Index 0 must be a boxed int for the unboxing cast to succeed. Index 1 must be a
        /// QuestionnaireSelectionRule or null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteQuestionnaireSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance = ((Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule)(inValues[1]));
            // The interface cast is needed to reach the explicitly implemented Begin member.
            return ((ISecureDataService)(this)).BeginDeleteQuestionnaireSelectionRule(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The delete returns nothing, so null signals an empty result set.
        /// </summary>
        private object[] OnEndDeleteQuestionnaireSelectionRule(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteQuestionnaireSelectionRule(result);
            return null;
        }

        /// <summary>
        /// Runs as the posted completion callback. Without a subscriber the outcome is dropped,
        /// errors included.
        /// </summary>
        private void OnDeleteQuestionnaireSelectionRuleCompleted(object state) {
            if ((this.DeleteQuestionnaireSelectionRuleCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used because there is no result to carry.
                this.DeleteQuestionnaireSelectionRuleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null userState, so completions from this overload carry no caller state.
        /// </summary>
        public void DeleteQuestionnaireSelectionRuleAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance) {
            this.DeleteQuestionnaireSelectionRuleAsync(companyId, instance, null);
        }

        /// <summary>
        /// Keeps the packing order companyId then instance, matching
        /// OnBeginDeleteQuestionnaireSelectionRule.
        /// </summary>
        public void DeleteQuestionnaireSelectionRuleAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.QuestionnaireSelectionRule instance, object userState) {
            if ((this.onBeginDeleteQuestionnaireSelectionRuleDelegate == null)) {
                this.onBeginDeleteQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteQuestionnaireSelectionRule);
            }
            if ((this.onEndDeleteQuestionnaireSelectionRuleDelegate == null)) {
                this.onEndDeleteQuestionnaireSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteQuestionnaireSelectionRule);
            }
            if ((this.onDeleteQuestionnaireSelectionRuleCompletedDelegate == null)) {
                this.onDeleteQuestionnaireSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteQuestionnaireSelectionRuleCompleted);
            }
            // InvokeAsync chains begin, end and completion, and carries userState through to the
            // event.
            base.InvokeAsync(this.onBeginDeleteQuestionnaireSelectionRuleDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteQuestionnaireSelectionRuleDelegate, this.onDeleteQuestionnaireSelectionRuleCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the push request for the company straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginPushQuestionnaireDefinitionCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPushQuestionnaireDefinitionCollectionToDrivers(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndPushQuestionnaireDefinitionCollectionToDrivers(System.IAsyncResult result) {
            base.Channel.EndPushQuestionnaireDefinitionCollectionToDrivers(result);
        }

        /// <summary>
        /// Reads only index 0, which matches the single-element array built by the public method.
        /// </summary>
        private System.IAsyncResult OnBeginPushQuestionnaireDefinitionCollectionToDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginPushQuestionnaireDefinitionCollectionToDrivers(companyId, callback, asyncState);
        }

        /// <summary>
        /// No return value, so null stands for no results.
        /// </summary>
        private object[] OnEndPushQuestionnaireDefinitionCollectionToDrivers(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndPushQuestionnaireDefinitionCollectionToDrivers(result);
            return null;
        }

        /// <summary>
        /// Subscribers see only error, cancellation and userState, because the push yields no data.
        /// </summary>
        private void OnPushQuestionnaireDefinitionCollectionToDriversCompleted(object state) {
            if ((this.PushQuestionnaireDefinitionCollectionToDriversCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.PushQuestionnaireDefinitionCollectionToDriversCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void PushQuestionnaireDefinitionCollectionToDriversAsync(int companyId) {
            this.PushQuestionnaireDefinitionCollectionToDriversAsync(companyId, null);
        }

        /// <summary>
        /// The three delegates are created once and reused. Only companyId is packed.
        /// </summary>
        public void PushQuestionnaireDefinitionCollectionToDriversAsync(int companyId, object userState) {
            if ((this.onBeginPushQuestionnaireDefinitionCollectionToDriversDelegate == null)) {
                this.onBeginPushQuestionnaireDefinitionCollectionToDriversDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginPushQuestionnaireDefinitionCollectionToDrivers);
            }
            if ((this.onEndPushQuestionnaireDefinitionCollectionToDriversDelegate == null)) {
                this.onEndPushQuestionnaireDefinitionCollectionToDriversDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndPushQuestionnaireDefinitionCollectionToDrivers);
            }
            if ((this.onPushQuestionnaireDefinitionCollectionToDriversCompletedDelegate == null)) {
                this.onPushQuestionnaireDefinitionCollectionToDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushQuestionnaireDefinitionCollectionToDriversCompleted);
            }
            base.InvokeAsync(this.onBeginPushQuestionnaireDefinitionCollectionToDriversDelegate, new object[] {
                        companyId}, this.onEndPushQuestionnaireDefinitionCollectionToDriversDelegate, this.onPushQuestionnaireDefinitionCollectionToDriversCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards to the channel. The reply is a string passed through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchWarehouseDataServiceUrl(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchWarehouseDataServiceUrl(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchWarehouseDataServiceUrl(System.IAsyncResult result) {
            return base.Channel.EndFetchWarehouseDataServiceUrl(result);
        }

        /// <summary>
        /// Unboxes companyId from index 0 of the array built in FetchWarehouseDataServiceUrlAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchWarehouseDataServiceUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchWarehouseDataServiceUrl(companyId, callback, asyncState);
        }

        /// <summary>
        /// The string reply becomes the only element of the results array, at position 0 of
        /// e.Results.
        /// </summary>
        private object[] OnEndFetchWarehouseDataServiceUrl(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchWarehouseDataServiceUrl(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Passes e.Results into the typed args, so the returned string is reachable only through
        /// this event.
        /// </summary>
        private void OnFetchWarehouseDataServiceUrlCompleted(object state) {
            if ((this.FetchWarehouseDataServiceUrlCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchWarehouseDataServiceUrlCompleted(this, new FetchWarehouseDataServiceUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same call with null userState.
        /// </summary>
        public void FetchWarehouseDataServiceUrlAsync(int companyId) {
            this.FetchWarehouseDataServiceUrlAsync(companyId, null);
        }

        /// <summary>
        /// Packs a single boxed int for OnBeginFetchWarehouseDataServiceUrl.
        /// </summary>
        public void FetchWarehouseDataServiceUrlAsync(int companyId, object userState) {
            if ((this.onBeginFetchWarehouseDataServiceUrlDelegate == null)) {
                this.onBeginFetchWarehouseDataServiceUrlDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchWarehouseDataServiceUrl);
            }
            if ((this.onEndFetchWarehouseDataServiceUrlDelegate == null)) {
                this.onEndFetchWarehouseDataServiceUrlDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchWarehouseDataServiceUrl);
            }
            if ((this.onFetchWarehouseDataServiceUrlCompletedDelegate == null)) {
                this.onFetchWarehouseDataServiceUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWarehouseDataServiceUrlCompleted);
            }
            base.InvokeAsync(this.onBeginFetchWarehouseDataServiceUrlDelegate, new object[] {
                        companyId}, this.onEndFetchWarehouseDataServiceUrlDelegate, this.onFetchWarehouseDataServiceUrlCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the options fetch to the channel with companyId as the only argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchWarehouseOptions(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchWarehouseOptions(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchWarehouseOptions(System.IAsyncResult result) {
            return base.Channel.EndFetchWarehouseOptions(result);
        }

        /// <summary>
        /// Only index 0 is read, holding the boxed companyId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchWarehouseOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchWarehouseOptions(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply in a one-element array for the completion args.
        /// </summary>
        private object[] OnEndFetchWarehouseOptions(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchWarehouseOptions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Without a subscriber the fetched options string and any error are discarded.
        /// </summary>
        private void OnFetchWarehouseOptionsCompleted(object state) {
            if ((this.FetchWarehouseOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchWarehouseOptionsCompleted(this, new FetchWarehouseOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchWarehouseOptionsAsync(int companyId) {
            this.FetchWarehouseOptionsAsync(companyId, null);
        }

        /// <summary>
        /// A single boxed int is packed, matching the one index read in
        /// OnBeginFetchWarehouseOptions.
        /// </summary>
        public void FetchWarehouseOptionsAsync(int companyId, object userState) {
            if ((this.onBeginFetchWarehouseOptionsDelegate == null)) {
                this.onBeginFetchWarehouseOptionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchWarehouseOptions);
            }
            if ((this.onEndFetchWarehouseOptionsDelegate == null)) {
                this.onEndFetchWarehouseOptionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchWarehouseOptions);
            }
            if ((this.onFetchWarehouseOptionsCompletedDelegate == null)) {
                this.onFetchWarehouseOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWarehouseOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchWarehouseOptionsDelegate, new object[] {
                        companyId}, this.onEndFetchWarehouseOptionsDelegate, this.onFetchWarehouseOptionsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the collection fetch for the company to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobTermsAndConditionsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobTermsAndConditionsCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobTermsAndConditionsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobTermsAndConditionsCollection(result);
        }

        /// <summary>
        /// Unboxes companyId from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobTermsAndConditionsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchJobTermsAndConditionsCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// The reply is returned at position 0 of the results array.
        /// </summary>
        private object[] OnEndFetchJobTermsAndConditionsCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobTermsAndConditionsCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Typed args receive e.Results, so subscribers read the collection string from them.
        /// </summary>
        private void OnFetchJobTermsAndConditionsCollectionCompleted(object state) {
            if ((this.FetchJobTermsAndConditionsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobTermsAndConditionsCollectionCompleted(this, new FetchJobTermsAndConditionsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchJobTermsAndConditionsCollectionAsync(int companyId) {
            this.FetchJobTermsAndConditionsCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Only companyId is packed.
        /// </summary>
        public void FetchJobTermsAndConditionsCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobTermsAndConditionsCollectionDelegate == null)) {
                this.onBeginFetchJobTermsAndConditionsCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobTermsAndConditionsCollection);
            }
            if ((this.onEndFetchJobTermsAndConditionsCollectionDelegate == null)) {
                this.onEndFetchJobTermsAndConditionsCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobTermsAndConditionsCollection);
            }
            if ((this.onFetchJobTermsAndConditionsCollectionCompletedDelegate == null)) {
                this.onFetchJobTermsAndConditionsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobTermsAndConditionsCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobTermsAndConditionsCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobTermsAndConditionsCollectionDelegate, this.onFetchJobTermsAndConditionsCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards a single-record fetch keyed by companyId and a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobTermsAndConditions(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobTermsAndConditions(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobTermsAndConditions(System.IAsyncResult result) {
            return base.Channel.EndFetchJobTermsAndConditions(result);
        }

        /// <summary>
        /// Index 1 is unboxed as long. This only works because FetchJobTermsAndConditionsAsync
        /// boxes a long, and a boxed int would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobTermsAndConditions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobTermsAndConditions(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply as element 0 of the results.
        /// </summary>
        private object[] OnEndFetchJobTermsAndConditions(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobTermsAndConditions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Passes e.Results on, so the returned record string reaches subscribers through the typed
        /// args.
        /// </summary>
        private void OnFetchJobTermsAndConditionsCompleted(object state) {
            if ((this.FetchJobTermsAndConditionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobTermsAndConditionsCompleted(this, new FetchJobTermsAndConditionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchJobTermsAndConditionsAsync(int companyId, long id) {
            this.FetchJobTermsAndConditionsAsync(companyId, id, null);
        }

        /// <summary>
        /// Boxes id as a long at index 1. Its type must stay in step with the unboxing in
        /// OnBeginFetchJobTermsAndConditions.
        /// </summary>
        public void FetchJobTermsAndConditionsAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchJobTermsAndConditionsDelegate == null)) {
                this.onBeginFetchJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobTermsAndConditions);
            }
            if ((this.onEndFetchJobTermsAndConditionsDelegate == null)) {
                this.onEndFetchJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobTermsAndConditions);
            }
            if ((this.onFetchJobTermsAndConditionsCompletedDelegate == null)) {
                this.onFetchJobTermsAndConditionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobTermsAndConditionsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobTermsAndConditionsDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchJobTermsAndConditionsDelegate, this.onFetchJobTermsAndConditionsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the instance to the channel. No checks are made on this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveJobTermsAndConditions(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobTermsAndConditions(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveJobTermsAndConditions(System.IAsyncResult result) {
            return base.Channel.EndSaveJobTermsAndConditions(result);
        }

        /// <summary>
        /// Index 1 must be a JobTermsAndConditions or a derived type. A null instance passes the
        /// cast and reaches the channel.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobTermsAndConditions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance = ((Pelratia.AdvancedServices.Settings.JobTermsAndConditions)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJobTermsAndConditions(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The save returns a string, which is wrapped as the only results element.
        /// </summary>
        private object[] OnEndSaveJobTermsAndConditions(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveJobTermsAndConditions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The saved reply is reachable only through SaveJobTermsAndConditionsCompletedEventArgs,
        /// built from e.Results.
        /// </summary>
        private void OnSaveJobTermsAndConditionsCompleted(object state) {
            if ((this.SaveJobTermsAndConditionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobTermsAndConditionsCompleted(this, new SaveJobTermsAndConditionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveJobTermsAndConditionsAsync(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance) {
            this.SaveJobTermsAndConditionsAsync(companyId, instance, null);
        }

        /// <summary>
        /// Packs companyId then instance in the order OnBeginSaveJobTermsAndConditions reads them.
        /// </summary>
        public void SaveJobTermsAndConditionsAsync(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance, object userState) {
            if ((this.onBeginSaveJobTermsAndConditionsDelegate == null)) {
                this.onBeginSaveJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobTermsAndConditions);
            }
            if ((this.onEndSaveJobTermsAndConditionsDelegate == null)) {
                this.onEndSaveJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobTermsAndConditions);
            }
            if ((this.onSaveJobTermsAndConditionsCompletedDelegate == null)) {
                this.onSaveJobTermsAndConditionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobTermsAndConditionsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveJobTermsAndConditionsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJobTermsAndConditionsDelegate, this.onSaveJobTermsAndConditionsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the delete to the channel. The matching End call returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteJobTermsAndConditions(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobTermsAndConditions(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteJobTermsAndConditions(System.IAsyncResult result) {
            base.Channel.EndDeleteJobTermsAndConditions(result);
        }

        /// <summary>
        /// Index 0 must be a boxed int. Index 1 must be a JobTermsAndConditions or null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobTermsAndConditions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance = ((Pelratia.AdvancedServices.Settings.JobTermsAndConditions)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteJobTermsAndConditions(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// A void operation, so null results and no Results read on completion.
        /// </summary>
        private object[] OnEndDeleteJobTermsAndConditions(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteJobTermsAndConditions(result);
            return null;
        }

        /// <summary>
        /// Subscribers get only error, cancellation and userState. With none attached, failures go
        /// unseen.
        /// </summary>
        private void OnDeleteJobTermsAndConditionsCompleted(object state) {
            if ((this.DeleteJobTermsAndConditionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteJobTermsAndConditionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteJobTermsAndConditionsAsync(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance) {
            this.DeleteJobTermsAndConditionsAsync(companyId, instance, null);
        }

        /// <summary>
        /// Keeps the packing order companyId then instance for OnBeginDeleteJobTermsAndConditions.
        /// </summary>
        public void DeleteJobTermsAndConditionsAsync(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditions instance, object userState) {
            if ((this.onBeginDeleteJobTermsAndConditionsDelegate == null)) {
                this.onBeginDeleteJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteJobTermsAndConditions);
            }
            if ((this.onEndDeleteJobTermsAndConditionsDelegate == null)) {
                this.onEndDeleteJobTermsAndConditionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteJobTermsAndConditions);
            }
            if ((this.onDeleteJobTermsAndConditionsCompletedDelegate == null)) {
                this.onDeleteJobTermsAndConditionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobTermsAndConditionsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteJobTermsAndConditionsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteJobTermsAndConditionsDelegate, this.onDeleteJobTermsAndConditionsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the audit query with its parameters object straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobTermsAndConditionsAuditCollection(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobTermsAndConditionsAuditCollection(companyId, parameters, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobTermsAndConditionsAuditCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobTermsAndConditionsAuditCollection(result);
        }

        /// <summary>
        /// Index 1 must be a JobTermsAndConditionsAuditParameters or null, otherwise the cast
        /// throws.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobTermsAndConditionsAuditCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters = ((Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobTermsAndConditionsAuditCollection(companyId, parameters, callback, asyncState);
        }

        /// <summary>
        /// The audit collection reply is returned at position 0 of the results array.
        /// </summary>
        private object[] OnEndFetchJobTermsAndConditionsAuditCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobTermsAndConditionsAuditCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Typed args receive e.Results. Without a subscriber the reply and any error are dropped.
        /// </summary>
        private void OnFetchJobTermsAndConditionsAuditCollectionCompleted(object state) {
            if ((this.FetchJobTermsAndConditionsAuditCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobTermsAndConditionsAuditCollectionCompleted(this, new FetchJobTermsAndConditionsAuditCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null userState, so concurrent audit fetches made this way cannot be told apart by
        /// state.
        /// </summary>
        public void FetchJobTermsAndConditionsAuditCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobTermsAndConditionsAuditParameters parameters) {
            this.FetchJobTermsAndConditionsAuditCollectionAsync(companyId, parameters, null);
        }
    }
}
#pragma warning restore 1591
