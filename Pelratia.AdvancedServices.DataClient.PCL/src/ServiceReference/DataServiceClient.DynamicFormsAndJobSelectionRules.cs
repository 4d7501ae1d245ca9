#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
        
        /// <remarks/>
        public void FetchDynamicFormDefinitionCollectionAsync(int companyId) {
            // Passes a null user state, so the Completed event's UserState is null and two
            // concurrent calls made through this overload can't be told apart by it.
            this.FetchDynamicFormDefinitionCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchDynamicFormDefinitionCollectionAsync(int companyId, object userState) {
            // Each delegate is created once per client instance, on the first call, and every
            // later call of this operation reuses it.
            if ((this.onBeginFetchDynamicFormDefinitionCollectionDelegate == null)) {
                this.onBeginFetchDynamicFormDefinitionCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchDynamicFormDefinitionCollection);
            }
            if ((this.onEndFetchDynamicFormDefinitionCollectionDelegate == null)) {
                this.onEndFetchDynamicFormDefinitionCollectionDelegate = new EndOperationDelegate(this.OnEndFetchDynamicFormDefinitionCollection);
            }
            // InvokeAsync posts this callback when the operation finishes, so the Completed event
            // runs on the synchronization context that was current when the call started, such as
            // a UI thread, rather than on the thread that ran the I/O.
            if ((this.onFetchDynamicFormDefinitionCollectionCompletedDelegate == null)) {
                this.onFetchDynamicFormDefinitionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDynamicFormDefinitionCollectionCompleted);
            }
            // InvokeAsync passes this one-element array to the begin delegate unchanged, and that
            // adapter reads index 0. The element's position and boxed type here must therefore
            // match what the adapter unboxes.
            base.InvokeAsync(this.onBeginFetchDynamicFormDefinitionCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDynamicFormDefinitionCollectionDelegate, this.onFetchDynamicFormDefinitionCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// IDataService reference, and the attribute hides it from ordinary IntelliSense listings.
        /// It forwards straight to the channel, and the callback and asyncState come from
        /// InvokeAsync through the adapter below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchDynamicFormDefinition(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDynamicFormDefinition(id, callback, asyncState);
        }

        /// <summary>
        /// Returns the service reply as a string. Any fault or communication error from the channel
        /// is thrown here, and when the call runs through InvokeAsync that exception reaches
        /// subscribers as the event's Error instead of reaching the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchDynamicFormDefinition(System.IAsyncResult result) {
            return base.Channel.EndFetchDynamicFormDefinition(result);
        }

        /// <summary>
        /// The cast is an unbox, so the element must be a boxed long. An array holding a boxed int
        /// such as 5 would throw InvalidCastException here even though 5 fits in a long.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDynamicFormDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            // The cast to the interface is required because Begin is implemented explicitly and
            // can't be called on this directly.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchDynamicFormDefinition(id, callback, asyncState);
        }

        private object[] OnEndFetchDynamicFormDefinition(System.IAsyncResult result) {
            // Runs only after the channel reports completion, so End returns the finished reply
            // instead of waiting for one.
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchDynamicFormDefinition(result);
            // Wraps the reply as the only element of Results. A reply string s becomes new
            // object[] { s } in the InvokeAsyncCompletedEventArgs given to the completion handler.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The state argument is the InvokeAsyncCompletedEventArgs built by InvokeAsync. With no
        /// subscribers the reply and any error are dropped without notice.
        /// </summary>
        private void OnFetchDynamicFormDefinitionCompleted(object state) {
            if ((this.FetchDynamicFormDefinitionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed on to the typed arguments.
                // When Error is set, Results may carry no reply.
                this.FetchDynamicFormDefinitionCompleted(this, new FetchDynamicFormDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchDynamicFormDefinitionAsync(long id) {
            // Same null user state as the other single-argument overloads.
            this.FetchDynamicFormDefinitionAsync(id, null);
        }

        /// <remarks/>
        public void FetchDynamicFormDefinitionAsync(long id, object userState) {
            // This operation has its own three delegate fields, so the operations never share
            // begin, end or completion delegates.
            if ((this.onBeginFetchDynamicFormDefinitionDelegate == null)) {
                this.onBeginFetchDynamicFormDefinitionDelegate = new BeginOperationDelegate(this.OnBeginFetchDynamicFormDefinition);
            }
            if ((this.onEndFetchDynamicFormDefinitionDelegate == null)) {
                this.onEndFetchDynamicFormDefinitionDelegate = new EndOperationDelegate(this.OnEndFetchDynamicFormDefinition);
            }
            if ((this.onFetchDynamicFormDefinitionCompletedDelegate == null)) {
                this.onFetchDynamicFormDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDynamicFormDefinitionCompleted);
            }
            // The id is boxed as a long in the array. If the parameter type changes, the unbox in
            // OnBeginFetchDynamicFormDefinition must change to match.
            base.InvokeAsync(this.onBeginFetchDynamicFormDefinitionDelegate, new object[] {
                        id}, this.onEndFetchDynamicFormDefinitionDelegate, this.onFetchDynamicFormDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole DynamicFormDefinition instance to the service through the channel. The
        /// reply to a save comes back from the End method as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveDynamicFormDefinition(Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDynamicFormDefinition(instance, callback, asyncState);
        }
        
        /// <summary>
        /// A save failure reported by the channel is thrown from this End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveDynamicFormDefinition(System.IAsyncResult result) {
            return base.Channel.EndSaveDynamicFormDefinition(result);
        }
        
        /// <summary>
        /// This is a reference cast, not an unbox. A null element passes through as null to the
        /// Begin call, while an object of another type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDynamicFormDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance = ((Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveDynamicFormDefinition(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Save has a string reply, so it is wrapped the same way as a fetch result.
        /// </summary>
        private object[] OnEndSaveDynamicFormDefinition(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveDynamicFormDefinition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers receive the save reply through SaveDynamicFormDefinitionCompletedEventArgs,
        /// which is built from the one-element Results array.
        /// </summary>
        private void OnSaveDynamicFormDefinitionCompleted(object state) {
            if ((this.SaveDynamicFormDefinitionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDynamicFormDefinitionCompleted(this, new SaveDynamicFormDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveDynamicFormDefinitionAsync(Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance) {
            // Forwards with a null user state.
            this.SaveDynamicFormDefinitionAsync(instance, null);
        }
        
        /// <remarks/>
        public void SaveDynamicFormDefinitionAsync(Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, object userState) {
            // The same create-once caching applies, and the delegates are kept in the
            // save-specific fields.
            if ((this.onBeginSaveDynamicFormDefinitionDelegate == null)) {
                this.onBeginSaveDynamicFormDefinitionDelegate = new BeginOperationDelegate(this.OnBeginSaveDynamicFormDefinition);
            }
            if ((this.onEndSaveDynamicFormDefinitionDelegate == null)) {
                this.onEndSaveDynamicFormDefinitionDelegate = new EndOperationDelegate(this.OnEndSaveDynamicFormDefinition);
            }
            if ((this.onSaveDynamicFormDefinitionCompletedDelegate == null)) {
                this.onSaveDynamicFormDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDynamicFormDefinitionCompleted);
            }
            // Only the reference to instance is stored in the array. InvokeAsync hands that same
            // reference to OnBeginSaveDynamicFormDefinition as inValues[0].
            base.InvokeAsync(this.onBeginSaveDynamicFormDefinitionDelegate, new object[] {
                        instance}, this.onEndSaveDynamicFormDefinitionDelegate, this.onSaveDynamicFormDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete sends the whole instance rather than an id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteDynamicFormDefinition(Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDynamicFormDefinition(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Delete has no reply value, so End only completes the call and throws any error the
        /// channel raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeleteDynamicFormDefinition(System.IAsyncResult result) {
            base.Channel.EndDeleteDynamicFormDefinition(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDynamicFormDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance = ((Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeleteDynamicFormDefinition(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null instead of an array because there is no reply, and the delete completion
        /// handler never reads Results.
        /// </summary>
        private object[] OnEndDeleteDynamicFormDefinition(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeleteDynamicFormDefinition(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, so subscribers see only Error, Cancelled and
        /// UserState. A null Error means the delete went through.
        /// </summary>
        private void OnDeleteDynamicFormDefinitionCompleted(object state) {
            if ((this.DeleteDynamicFormDefinitionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDynamicFormDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteDynamicFormDefinitionAsync(Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance) {
            // Forwards with a null user state.
            this.DeleteDynamicFormDefinitionAsync(instance, null);
        }
        
        /// <remarks/>
        public void DeleteDynamicFormDefinitionAsync(Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, object userState) {
            // Creates each delete delegate once and reuses it on later calls.
            if ((this.onBeginDeleteDynamicFormDefinitionDelegate == null)) {
                this.onBeginDeleteDynamicFormDefinitionDelegate = new BeginOperationDelegate(this.OnBeginDeleteDynamicFormDefinition);
            }
            if ((this.onEndDeleteDynamicFormDefinitionDelegate == null)) {
                this.onEndDeleteDynamicFormDefinitionDelegate = new EndOperationDelegate(this.OnEndDeleteDynamicFormDefinition);
            }
            if ((this.onDeleteDynamicFormDefinitionCompletedDelegate == null)) {
                this.onDeleteDynamicFormDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDynamicFormDefinitionCompleted);
            }
            // The instance reference is the only argument, and OnBeginDeleteDynamicFormDefinition
            // reads it back at index 0.
            base.InvokeAsync(this.onBeginDeleteDynamicFormDefinitionDelegate, new object[] {
                        instance}, this.onEndDeleteDynamicFormDefinitionDelegate, this.onDeleteDynamicFormDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Job selection rule operations follow the same pipeline as dynamic form definitions. Here
        /// companyId is forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobSelectionRuleCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The collection comes back as a single string, not as typed objects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobSelectionRuleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobSelectionRuleCollection(result);
        }
        
        /// <summary>
        /// This is an unbox of a boxed int. Company 42 goes in as object[] { 42 } from
        /// FetchJobSelectionRuleCollectionAsync and comes out here as 42, while a boxed long would
        /// throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobSelectionRuleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchJobSelectionRuleCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchJobSelectionRuleCollection(System.IAsyncResult result) {
            // Completion has already been signalled when this runs, so End returns the reply or
            // throws the channel's error.
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchJobSelectionRuleCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobSelectionRuleCollectionCompleted(object state) {
            // When nobody has subscribed, the fetched collection is discarded.
            if ((this.FetchJobSelectionRuleCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed arguments receive Results, which holds the one-element array built in
                // OnEndFetchJobSelectionRuleCollection.
                this.FetchJobSelectionRuleCollectionCompleted(this, new FetchJobSelectionRuleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobSelectionRuleCollectionAsync(int companyId) {
            // Forwards with a null user state.
            this.FetchJobSelectionRuleCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchJobSelectionRuleCollectionAsync(int companyId, object userState) {
            // The three delegates are created once and kept in fields specific to this operation.
            if ((this.onBeginFetchJobSelectionRuleCollectionDelegate == null)) {
                this.onBeginFetchJobSelectionRuleCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchJobSelectionRuleCollection);
            }
            if ((this.onEndFetchJobSelectionRuleCollectionDelegate == null)) {
                this.onEndFetchJobSelectionRuleCollectionDelegate = new EndOperationDelegate(this.OnEndFetchJobSelectionRuleCollection);
            }
            if ((this.onFetchJobSelectionRuleCollectionCompletedDelegate == null)) {
                this.onFetchJobSelectionRuleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobSelectionRuleCollectionCompleted);
            }
            // The argument order must match the unboxing in
            // OnBeginFetchJobSelectionRuleCollection.
            base.InvokeAsync(this.onBeginFetchJobSelectionRuleCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobSelectionRuleCollectionDelegate, this.onFetchJobSelectionRuleCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// A single rule is fetched by a long id, unlike the collection, which takes an int company
        /// id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobSelectionRule(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobSelectionRule(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the rule as a string, or throws the channel's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobSelectionRule(System.IAsyncResult result) {
            return base.Channel.EndFetchJobSelectionRule(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes exactly a long. This matches the long parameter of
            // FetchJobSelectionRuleAsync.
            long id = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchJobSelectionRule(id, callback, asyncState);
        }
        
        private object[] OnEndFetchJobSelectionRule(System.IAsyncResult result) {
            // Wraps the reply so that Results[0] holds the rule string.
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchJobSelectionRule(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobSelectionRuleCompleted only when it has at least one subscriber.
        /// </summary>
        private void OnFetchJobSelectionRuleCompleted(object state) {
            if ((this.FetchJobSelectionRuleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobSelectionRuleCompleted(this, new FetchJobSelectionRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobSelectionRuleAsync(long id) {
            // Forwards with a null user state.
            this.FetchJobSelectionRuleAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchJobSelectionRuleAsync(long id, object userState) {
            // Each delegate is created on the first call and reused by every later call on this
            // client.
            if ((this.onBeginFetchJobSelectionRuleDelegate == null)) {
                this.onBeginFetchJobSelectionRuleDelegate = new BeginOperationDelegate(this.OnBeginFetchJobSelectionRule);
            }
            if ((this.onEndFetchJobSelectionRuleDelegate == null)) {
                this.onEndFetchJobSelectionRuleDelegate = new EndOperationDelegate(this.OnEndFetchJobSelectionRule);
            }
            if ((this.onFetchJobSelectionRuleCompletedDelegate == null)) {
                this.onFetchJobSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobSelectionRuleCompleted);
            }
            // Passes the id boxed as a long together with the three cached delegates.
            base.InvokeAsync(this.onBeginFetchJobSelectionRuleDelegate, new object[] {
                        id}, this.onEndFetchJobSelectionRuleDelegate, this.onFetchJobSelectionRuleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The instance type here is the JobSelectionRule from the Drivers namespace, passed
        /// through unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveJobSelectionRule(Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobSelectionRule(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save reply is a string, and any failure is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveJobSelectionRule(System.IAsyncResult result) {
            return base.Channel.EndSaveJobSelectionRule(result);
        }
        
        private System.IAsyncResult OnBeginSaveJobSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference cast, so null passes through, while an object of another type
            // throws InvalidCastException.
            Pelratia.AdvancedServices.Drivers.JobSelectionRule instance = ((Pelratia.AdvancedServices.Drivers.JobSelectionRule)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveJobSelectionRule(instance, callback, asyncState);
        }
        
        private object[] OnEndSaveJobSelectionRule(System.IAsyncResult result) {
            // Puts the save reply in a one-element Results array for the completion handler.
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveJobSelectionRule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveJobSelectionRuleCompleted(object state) {
            if ((this.SaveJobSelectionRuleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // SaveJobSelectionRuleCompletedEventArgs receives the Results array together with
                // the error, cancellation and user-state values.
                this.SaveJobSelectionRuleCompleted(this, new SaveJobSelectionRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveJobSelectionRuleAsync(Pelratia.AdvancedServices.Drivers.JobSelectionRule instance) {
            // Forwards with a null user state.
            this.SaveJobSelectionRuleAsync(instance, null);
        }
        
        /// <remarks/>
        public void SaveJobSelectionRuleAsync(Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, object userState) {
            // The same create-once caching as the other operations, using the save-rule fields.
            if ((this.onBeginSaveJobSelectionRuleDelegate == null)) {
                this.onBeginSaveJobSelectionRuleDelegate = new BeginOperationDelegate(this.OnBeginSaveJobSelectionRule);
            }
            if ((this.onEndSaveJobSelectionRuleDelegate == null)) {
                this.onEndSaveJobSelectionRuleDelegate = new EndOperationDelegate(this.OnEndSaveJobSelectionRule);
            }
            if ((this.onSaveJobSelectionRuleCompletedDelegate == null)) {
                this.onSaveJobSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobSelectionRuleCompleted);
            }
            // The rule reference becomes inValues[0] for OnBeginSaveJobSelectionRule.
            base.InvokeAsync(this.onBeginSaveJobSelectionRuleDelegate, new object[] {
                        instance}, this.onEndSaveJobSelectionRuleDelegate, this.onSaveJobSelectionRuleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete takes the whole rule instance rather than its id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteJobSelectionRule(Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobSelectionRule(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Delete has no reply, so End only finishes the call or throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeleteJobSelectionRule(System.IAsyncResult result) {
            base.Channel.EndDeleteJobSelectionRule(result);
        }
        
        private System.IAsyncResult OnBeginDeleteJobSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Drivers.JobSelectionRule instance = ((Pelratia.AdvancedServices.Drivers.JobSelectionRule)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeleteJobSelectionRule(instance, callback, asyncState);
        }
        
        private object[] OnEndDeleteJobSelectionRule(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeleteJobSelectionRule(result);
            // Returns null because a delete has no result, and OnDeleteJobSelectionRuleCompleted
            // does not read Results.
            return null;
        }
        
        private void OnDeleteJobSelectionRuleCompleted(object state) {
            if ((this.DeleteJobSelectionRuleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Uses plain AsyncCompletedEventArgs, so success shows as a null Error and there
                // is no result property.
                this.DeleteJobSelectionRuleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteJobSelectionRuleAsync(Pelratia.AdvancedServices.Drivers.JobSelectionRule instance) {
            // Forwards with a null user state.
            this.DeleteJobSelectionRuleAsync(instance, null);
        }
        
        /// <remarks/>
        public void DeleteJobSelectionRuleAsync(Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, object userState) {
            // Creates the delete delegates once and reuses them on later calls.
            if ((this.onBeginDeleteJobSelectionRuleDelegate == null)) {
                this.onBeginDeleteJobSelectionRuleDelegate = new BeginOperationDelegate(this.OnBeginDeleteJobSelectionRule);
            }
            if ((this.onEndDeleteJobSelectionRuleDelegate == null)) {
                this.onEndDeleteJobSelectionRuleDelegate = new EndOperationDelegate(this.OnEndDeleteJobSelectionRule);
            }
            if ((this.onDeleteJobSelectionRuleCompletedDelegate == null)) {
                this.onDeleteJobSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobSelectionRuleCompleted);
            }
            // Passes the instance reference as the only element of the argument array.
            base.InvokeAsync(this.onBeginDeleteJobSelectionRuleDelegate, new object[] {
                        instance}, this.onEndDeleteJobSelectionRuleDelegate, this.onDeleteJobSelectionRuleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches allowable progress codes for a company, using the same channel forwarding as the
        /// other collection fetches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchAllowableProgressCodeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAllowableProgressCodeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The collection is returned as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchAllowableProgressCodeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchAllowableProgressCodeCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchAllowableProgressCodeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes a boxed int taken from the array that
            // FetchAllowableProgressCodeCollectionAsync built.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchAllowableProgressCodeCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchAllowableProgressCodeCollection(System.IAsyncResult result) {
            // After completion, wraps the string reply as the only element of Results.
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchAllowableProgressCodeCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchAllowableProgressCodeCollectionCompleted(object state) {
            if ((this.FetchAllowableProgressCodeCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed arguments get the one-element Results array along with Error,
                // Cancelled and UserState.
                this.FetchAllowableProgressCodeCollectionCompleted(this, new FetchAllowableProgressCodeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchAllowableProgressCodeCollectionAsync(int companyId) {
            // Forwards with a null user state.
            this.FetchAllowableProgressCodeCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchAllowableProgressCodeCollectionAsync(int companyId, object userState) {
            // The three delegates are created on the first call and kept for reuse.
            if ((this.onBeginFetchAllowableProgressCodeCollectionDelegate == null)) {
                this.onBeginFetchAllowableProgressCodeCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchAllowableProgressCodeCollection);
            }
            if ((this.onEndFetchAllowableProgressCodeCollectionDelegate == null)) {
                this.onEndFetchAllowableProgressCodeCollectionDelegate = new EndOperationDelegate(this.OnEndFetchAllowableProgressCodeCollection);
            }
            if ((this.onFetchAllowableProgressCodeCollectionCompletedDelegate == null)) {
                this.onFetchAllowableProgressCodeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAllowableProgressCodeCollectionCompleted);
            }
            // companyId is boxed as an int, which must match the (int) unbox in the begin adapter.
            base.InvokeAsync(this.onBeginFetchAllowableProgressCodeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchAllowableProgressCodeCollectionDelegate, this.onFetchAllowableProgressCodeCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single progress code by a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchAllowableProgressCode(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAllowableProgressCode(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the code as a string, or throws the channel's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchAllowableProgressCode(System.IAsyncResult result) {
            return base.Channel.EndFetchAllowableProgressCode(result);
        }
        
        private System.IAsyncResult OnBeginFetchAllowableProgressCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unbox requires a boxed long. A boxed int would throw InvalidCastException even
            // for a small value.
            long id = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchAllowableProgressCode(id, callback, asyncState);
        }
        
        private object[] OnEndFetchAllowableProgressCode(System.IAsyncResult result) {
            // The string reply becomes Results[0].
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchAllowableProgressCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchAllowableProgressCodeCompleted(object state) {
            // With no subscribers the fetched code is dropped.
            if ((this.FetchAllowableProgressCodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchAllowableProgressCodeCompleted(this, new FetchAllowableProgressCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchAllowableProgressCodeAsync(long id) {
            // Forwards with a null user state.
            this.FetchAllowableProgressCodeAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchAllowableProgressCodeAsync(long id, object userState) {
            // Creates each delegate once and reuses it for every later fetch on this client.
            if ((this.onBeginFetchAllowableProgressCodeDelegate == null)) {
                this.onBeginFetchAllowableProgressCodeDelegate = new BeginOperationDelegate(this.OnBeginFetchAllowableProgressCode);
            }
            if ((this.onEndFetchAllowableProgressCodeDelegate == null)) {
                this.onEndFetchAllowableProgressCodeDelegate = new EndOperationDelegate(this.OnEndFetchAllowableProgressCode);
            }
            if ((this.onFetchAllowableProgressCodeCompletedDelegate == null)) {
                this.onFetchAllowableProgressCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAllowableProgressCodeCompleted);
            }
            // Boxes the id as a long for OnBeginFetchAllowableProgressCode.
            base.InvokeAsync(this.onBeginFetchAllowableProgressCodeDelegate, new object[] {
                        id}, this.onEndFetchAllowableProgressCodeDelegate, this.onFetchAllowableProgressCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an AllowableProgressCode from the Drivers namespace to the service through the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveAllowableProgressCode(Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAllowableProgressCode(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save reply comes back as a string, and any channel error is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveAllowableProgressCode(System.IAsyncResult result) {
            return base.Channel.EndSaveAllowableProgressCode(result);
        }
        
        /// <summary>
        /// A reference cast, so a null element is passed on as null, while an object of another
        /// type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveAllowableProgressCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance = ((Pelratia.AdvancedServices.Drivers.AllowableProgressCode)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveAllowableProgressCode(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Used as an end delegate: it calls the explicit End method after completion and wraps the
        /// string reply as a one-element array.
        /// </summary>
        private object[] OnEndSaveAllowableProgressCode(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveAllowableProgressCode(result);
            return new object[] {
                    retVal};
        }
    }
}

#pragma warning restore 1591
