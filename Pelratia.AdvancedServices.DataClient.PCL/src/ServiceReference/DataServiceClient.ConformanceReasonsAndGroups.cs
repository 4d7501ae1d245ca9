namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Runs as the SendOrPostCallback given to InvokeAsync. ClientBase posts it through the
        /// synchronization context captured when the call started, so subscribers run in the
        /// caller's context, for example the UI thread.
        /// </summary>
        private void OnFetchConformanceReasonCompleted(object state) {
            if ((this.FetchConformanceReasonCompleted != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the state of the
                // SendOrPostCallback, so this cast holds for every completion routed here.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceReasonCompleted(this, new FetchConformanceReasonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchConformanceReasonAsync(long id) {
            // userState defaults to null. Passing a distinct value lets a subscriber tell
            // overlapping calls apart, because it comes back as e.UserState.
            this.FetchConformanceReasonAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchConformanceReasonAsync(long id, object userState) {
            // The three delegates are built on the first call and cached in fields. Later calls
            // reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchConformanceReasonDelegate == null)) {
                this.onBeginFetchConformanceReasonDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceReason);
            }
            if ((this.onEndFetchConformanceReasonDelegate == null)) {
                this.onEndFetchConformanceReasonDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchConformanceReason);
            }
            if ((this.onFetchConformanceReasonCompletedDelegate == null)) {
                this.onFetchConformanceReasonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceReasonCompleted);
            }
            // InvokeAsync runs the begin delegate with the packed arguments and the end delegate
            // on completion, then posts the completed callback. The order of this array must match
            // the indexes the begin handler reads.
            base.InvokeAsync(this.onBeginFetchConformanceReasonDelegate, new object[] {
                        id}, this.onEndFetchConformanceReasonDelegate, this.onFetchConformanceReasonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// These explicit members are hidden from IntelliSense by EditorBrowsable Advanced. They
        /// forward straight to the channel and form the Begin/End pair that the event-based methods
        /// wrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveConformanceReason(Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason, System.AsyncCallback callback, object asyncState) {
            // The channel's IAsyncResult is returned as is, and EndSaveConformanceReason must be
            // given that same object.
            return base.Channel.BeginSaveConformanceReason(conformanceReason, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveConformanceReason(System.IAsyncResult result) {
            return base.Channel.EndSaveConformanceReason(result);
        }
        
        private System.IAsyncResult OnBeginSaveConformanceReason(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason = ((Pelratia.AdvancedServices.PDA.ConformanceReason)(inValues[0]));
            // The cast to IDataService is required because BeginSaveConformanceReason is
            // implemented explicitly and can only be reached through the interface.
            return ((IDataService)(this)).BeginSaveConformanceReason(conformanceReason, callback, asyncState);
        }
        
        /// <summary>
        /// The single return value is wrapped in a one-element array. This array arrives as
        /// e.Results in OnSaveConformanceReasonCompleted and is handed to
        /// SaveConformanceReasonCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveConformanceReason(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveConformanceReason(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveConformanceReasonCompleted(object state) {
            // Without a subscriber the call still completes, but its result and any error are
            // discarded. Failures reach callers only through e.Error, never as a thrown exception.
            if ((this.SaveConformanceReasonCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveConformanceReasonCompleted(this, new SaveConformanceReasonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveConformanceReasonAsync(Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason) {
            this.SaveConformanceReasonAsync(conformanceReason, null);
        }
        
        /// <remarks/>
        public void SaveConformanceReasonAsync(Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason, object userState) {
            if ((this.onBeginSaveConformanceReasonDelegate == null)) {
                this.onBeginSaveConformanceReasonDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveConformanceReason);
            }
            if ((this.onEndSaveConformanceReasonDelegate == null)) {
                this.onEndSaveConformanceReasonDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveConformanceReason);
            }
            if ((this.onSaveConformanceReasonCompletedDelegate == null)) {
                this.onSaveConformanceReasonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveConformanceReasonCompleted);
            }
            // conformanceReason is boxed into slot 0 and read back by
            // OnBeginSaveConformanceReason. A null reason passes through that reference cast
            // unchanged.
            base.InvokeAsync(this.onBeginSaveConformanceReasonDelegate, new object[] {
                        conformanceReason}, this.onEndSaveConformanceReasonDelegate, this.onSaveConformanceReasonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteConformanceReason(Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteConformanceReason(conformanceReason, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteConformanceReason(System.IAsyncResult result) {
            base.Channel.EndDeleteConformanceReason(result);
        }
        
        private System.IAsyncResult OnBeginDeleteConformanceReason(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null conformanceReason survives this reference cast and is handed on to the
            // channel.
            Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason = ((Pelratia.AdvancedServices.PDA.ConformanceReason)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteConformanceReason(conformanceReason, callback, asyncState);
        }
        
        /// <summary>
        /// A fault thrown by the channel's End call propagates out of this delegate, and ClientBase
        /// reports it as e.Error in the completed event.
        /// </summary>
        private object[] OnEndDeleteConformanceReason(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteConformanceReason(result);
            // The operation has no return value. The completed handler builds plain
            // AsyncCompletedEventArgs that never read Results, so null is enough.
            return null;
        }
        
        private void OnDeleteConformanceReasonCompleted(object state) {
            if ((this.DeleteConformanceReasonCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No Results are passed because OnEndDeleteConformanceReason returns null. Only
                // the error, the cancellation flag and the caller state reach subscribers.
                this.DeleteConformanceReasonCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteConformanceReasonAsync(Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason) {
            this.DeleteConformanceReasonAsync(conformanceReason, null);
        }
        
        /// <remarks/>
        public void DeleteConformanceReasonAsync(Pelratia.AdvancedServices.PDA.ConformanceReason conformanceReason, object userState) {
            if ((this.onBeginDeleteConformanceReasonDelegate == null)) {
                this.onBeginDeleteConformanceReasonDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteConformanceReason);
            }
            if ((this.onEndDeleteConformanceReasonDelegate == null)) {
                this.onEndDeleteConformanceReasonDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteConformanceReason);
            }
            if ((this.onDeleteConformanceReasonCompletedDelegate == null)) {
                this.onDeleteConformanceReasonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteConformanceReasonCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteConformanceReasonDelegate, new object[] {
                        conformanceReason}, this.onEndDeleteConformanceReasonDelegate, this.onDeleteConformanceReasonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchConformanceReasons(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchConformanceReasons(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchConformanceReasons(System.IAsyncResult result) {
            return base.Channel.EndFetchConformanceReasons(result);
        }
        
        private System.IAsyncResult OnBeginFetchConformanceReasons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is ignored here because this call is always started with null arguments.
            return ((IDataService)(this)).BeginFetchConformanceReasons(callback, asyncState);
        }
        
        /// <summary>
        /// The returned string becomes slot 0 of e.Results for
        /// FetchConformanceReasonsCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchConformanceReasons(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchConformanceReasons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchConformanceReasonsCompleted(object state) {
            if ((this.FetchConformanceReasonsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceReasonsCompleted(this, new FetchConformanceReasonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchConformanceReasonsAsync() {
            this.FetchConformanceReasonsAsync(null);
        }
        
        /// <remarks/>
        public void FetchConformanceReasonsAsync(object userState) {
            // The cached begin, end and completed delegates are created once per client and reused
            // by every later call.
            if ((this.onBeginFetchConformanceReasonsDelegate == null)) {
                this.onBeginFetchConformanceReasonsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceReasons);
            }
            if ((this.onEndFetchConformanceReasonsDelegate == null)) {
                this.onEndFetchConformanceReasonsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchConformanceReasons);
            }
            if ((this.onFetchConformanceReasonsCompletedDelegate == null)) {
                this.onFetchConformanceReasonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceReasonsCompleted);
            }
            // The operation takes no arguments, so null is passed as inValues, and
            // OnBeginFetchConformanceReasons never reads it.
            base.InvokeAsync(this.onBeginFetchConformanceReasonsDelegate, null, this.onEndFetchConformanceReasonsDelegate, this.onFetchConformanceReasonsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchConformanceReasonsByGroup(long groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchConformanceReasonsByGroup(groupId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchConformanceReasonsByGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchConformanceReasonsByGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchConformanceReasonsByGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. groupId is boxed as long in
            // FetchConformanceReasonsByGroupAsync, so changing that parameter to int without also
            // changing this cast throws InvalidCastException.
            long groupId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchConformanceReasonsByGroup(groupId, callback, asyncState);
        }
        
        private object[] OnEndFetchConformanceReasonsByGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchConformanceReasonsByGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results are forwarded unread; FetchConformanceReasonsByGroupCompletedEventArgs receives
        /// the array from OnEndFetchConformanceReasonsByGroup.
        /// </summary>
        private void OnFetchConformanceReasonsByGroupCompleted(object state) {
            if ((this.FetchConformanceReasonsByGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceReasonsByGroupCompleted(this, new FetchConformanceReasonsByGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchConformanceReasonsByGroupAsync(long groupId) {
            this.FetchConformanceReasonsByGroupAsync(groupId, null);
        }
        
        /// <remarks/>
        public void FetchConformanceReasonsByGroupAsync(long groupId, object userState) {
            if ((this.onBeginFetchConformanceReasonsByGroupDelegate == null)) {
                this.onBeginFetchConformanceReasonsByGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceReasonsByGroup);
            }
            if ((this.onEndFetchConformanceReasonsByGroupDelegate == null)) {
                this.onEndFetchConformanceReasonsByGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchConformanceReasonsByGroup);
            }
            if ((this.onFetchConformanceReasonsByGroupCompletedDelegate == null)) {
                this.onFetchConformanceReasonsByGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceReasonsByGroupCompleted);
            }
            // groupId is boxed as long here, which matches the unboxing cast in
            // OnBeginFetchConformanceReasonsByGroup.
            base.InvokeAsync(this.onBeginFetchConformanceReasonsByGroupDelegate, new object[] {
                        groupId}, this.onEndFetchConformanceReasonsByGroupDelegate, this.onFetchConformanceReasonsByGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchConformanceGroup(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchConformanceGroup(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchConformanceGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchConformanceGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchConformanceGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // id is boxed as long by FetchConformanceGroupAsync, and the unboxing cast must keep
            // that exact type.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchConformanceGroup(id, callback, asyncState);
        }
        
        private object[] OnEndFetchConformanceGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchConformanceGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// A subscriber added after the call starts still receives the result, because the event is
        /// read only when the completion runs.
        /// </summary>
        private void OnFetchConformanceGroupCompleted(object state) {
            if ((this.FetchConformanceGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceGroupCompleted(this, new FetchConformanceGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchConformanceGroupAsync(long id) {
            // Passes null as caller state, so overlapping calls cannot be told apart by
            // e.UserState.
            this.FetchConformanceGroupAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchConformanceGroupAsync(long id, object userState) {
            if ((this.onBeginFetchConformanceGroupDelegate == null)) {
                this.onBeginFetchConformanceGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceGroup);
            }
            if ((this.onEndFetchConformanceGroupDelegate == null)) {
                this.onEndFetchConformanceGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchConformanceGroup);
            }
            if ((this.onFetchConformanceGroupCompletedDelegate == null)) {
                this.onFetchConformanceGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceGroupCompleted);
            }
            // id is boxed as long, matching OnBeginFetchConformanceGroup.
            base.InvokeAsync(this.onBeginFetchConformanceGroupDelegate, new object[] {
                        id}, this.onEndFetchConformanceGroupDelegate, this.onFetchConformanceGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchConformanceGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchConformanceGroupByName(companyId, name, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchConformanceGroupByName(System.IAsyncResult result) {
            return base.Channel.EndFetchConformanceGroupByName(result);
        }
        
        private System.IAsyncResult OnBeginFetchConformanceGroupByName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The slots are read in the order FetchConformanceGroupByNameAsync packs them,
            // companyId at 0 and name at 1. Reordering either side swaps the values or throws
            // InvalidCastException when unboxing.
            int companyId = ((int)(inValues[0]));
            // A null name passes through this reference cast unchanged.
            string name = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchConformanceGroupByName(companyId, name, callback, asyncState);
        }
        
        private object[] OnEndFetchConformanceGroupByName(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchConformanceGroupByName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event is checked at completion time, so with no subscriber the looked-up group and
        /// any error are dropped.
        /// </summary>
        private void OnFetchConformanceGroupByNameCompleted(object state) {
            if ((this.FetchConformanceGroupByNameCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceGroupByNameCompleted(this, new FetchConformanceGroupByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes no caller state, and completion arrives through
        /// FetchConformanceGroupByNameCompleted.
        /// </summary>
        public void FetchConformanceGroupByNameAsync(int companyId, string name) {
            this.FetchConformanceGroupByNameAsync(companyId, name, null);
        }

        /// <summary>
        /// Starts the lookup without blocking. The result or error is delivered only through
        /// FetchConformanceGroupByNameCompleted.
        /// </summary>
        public void FetchConformanceGroupByNameAsync(int companyId, string name, object userState) {
            if ((this.onBeginFetchConformanceGroupByNameDelegate == null)) {
                this.onBeginFetchConformanceGroupByNameDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceGroupByName);
            }
            if ((this.onEndFetchConformanceGroupByNameDelegate == null)) {
                this.onEndFetchConformanceGroupByNameDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchConformanceGroupByName);
            }
            if ((this.onFetchConformanceGroupByNameCompletedDelegate == null)) {
                this.onFetchConformanceGroupByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceGroupByNameCompleted);
            }
            // The order here fixes the slot indexes, companyId at 0 and name at 1, as
            // OnBeginFetchConformanceGroupByName expects.
            base.InvokeAsync(this.onBeginFetchConformanceGroupByNameDelegate, new object[] {
                        companyId,
                        name}, this.onEndFetchConformanceGroupByNameDelegate, this.onFetchConformanceGroupByNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveConformanceGroup(Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveConformanceGroup(conformanceGroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveConformanceGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveConformanceGroup(result);
        }
        
        private System.IAsyncResult OnBeginSaveConformanceGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup = ((Pelratia.AdvancedServices.PDA.ConformanceGroup)(inValues[0]));
            return ((IDataService)(this)).BeginSaveConformanceGroup(conformanceGroup, callback, asyncState);
        }
        
        private object[] OnEndSaveConformanceGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveConformanceGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The saved value returned by EndSaveConformanceGroup arrives as slot 0 of e.Results.
        /// </summary>
        private void OnSaveConformanceGroupCompleted(object state) {
            if ((this.SaveConformanceGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveConformanceGroupCompleted(this, new SaveConformanceGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveConformanceGroupAsync(Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup) {
            this.SaveConformanceGroupAsync(conformanceGroup, null);
        }
        
        /// <remarks/>
        public void SaveConformanceGroupAsync(Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup, object userState) {
            if ((this.onBeginSaveConformanceGroupDelegate == null)) {
                this.onBeginSaveConformanceGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveConformanceGroup);
            }
            if ((this.onEndSaveConformanceGroupDelegate == null)) {
                this.onEndSaveConformanceGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveConformanceGroup);
            }
            if ((this.onSaveConformanceGroupCompletedDelegate == null)) {
                this.onSaveConformanceGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveConformanceGroupCompleted);
            }
            // conformanceGroup is boxed into slot 0 for OnBeginSaveConformanceGroup.
            base.InvokeAsync(this.onBeginSaveConformanceGroupDelegate, new object[] {
                        conformanceGroup}, this.onEndSaveConformanceGroupDelegate, this.onSaveConformanceGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteConformanceGroup(Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteConformanceGroup(conformanceGroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteConformanceGroup(System.IAsyncResult result) {
            // Nothing is returned, but the End call must still be made to complete the channel
            // operation and raise any fault.
            base.Channel.EndDeleteConformanceGroup(result);
        }
        
        private System.IAsyncResult OnBeginDeleteConformanceGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup = ((Pelratia.AdvancedServices.PDA.ConformanceGroup)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteConformanceGroup(conformanceGroup, callback, asyncState);
        }
        
        /// <summary>
        /// The End call is made only so that a fault surfaces; there is no value to pack.
        /// </summary>
        private object[] OnEndDeleteConformanceGroup(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteConformanceGroup(result);
            return null;
        }
        
        private void OnDeleteConformanceGroupCompleted(object state) {
            if ((this.DeleteConformanceGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // As with reasons, a delete reports only error, cancellation and caller state,
                // because OnEndDeleteConformanceGroup returns null.
                this.DeleteConformanceGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteConformanceGroupAsync(Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup) {
            this.DeleteConformanceGroupAsync(conformanceGroup, null);
        }
        
        /// <remarks/>
        public void DeleteConformanceGroupAsync(Pelratia.AdvancedServices.PDA.ConformanceGroup conformanceGroup, object userState) {
            if ((this.onBeginDeleteConformanceGroupDelegate == null)) {
                this.onBeginDeleteConformanceGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteConformanceGroup);
            }
            if ((this.onEndDeleteConformanceGroupDelegate == null)) {
                this.onEndDeleteConformanceGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteConformanceGroup);
            }
            if ((this.onDeleteConformanceGroupCompletedDelegate == null)) {
                this.onDeleteConformanceGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteConformanceGroupCompleted);
            }
            // The group is packed into slot 0, and OnBeginDeleteConformanceGroup casts it back to
            // ConformanceGroup.
            base.InvokeAsync(this.onBeginDeleteConformanceGroupDelegate, new object[] {
                        conformanceGroup}, this.onEndDeleteConformanceGroupDelegate, this.onDeleteConformanceGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchConformanceGroups(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchConformanceGroups(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchConformanceGroups(System.IAsyncResult result) {
            return base.Channel.EndFetchConformanceGroups(result);
        }

        private System.IAsyncResult OnBeginFetchConformanceGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is boxed as int by FetchConformanceGroupsAsync, so this cast must stay int
            // to match it.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchConformanceGroups(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchConformanceGroups(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchConformanceGroups(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// An error or cancellation arrives with the same Results argument, so subscribers should
        /// check e.Error before reading a result.
        /// </summary>
        private void OnFetchConformanceGroupsCompleted(object state) {
            if ((this.FetchConformanceGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceGroupsCompleted(this, new FetchConformanceGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchConformanceGroupsAsync(int companyId) {
            // Passes null as caller state, and the groups arrive through
            // FetchConformanceGroupsCompleted.
            this.FetchConformanceGroupsAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchConformanceGroupsAsync(int companyId, object userState) {
            if ((this.onBeginFetchConformanceGroupsDelegate == null)) {
                this.onBeginFetchConformanceGroupsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceGroups);
            }
            if ((this.onEndFetchConformanceGroupsDelegate == null)) {
                this.onEndFetchConformanceGroupsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchConformanceGroups);
            }
            if ((this.onFetchConformanceGroupsCompletedDelegate == null)) {
                this.onFetchConformanceGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceGroupsCompleted);
            }
            // companyId is boxed as int, so OnBeginFetchConformanceGroups must unbox it as int.
            base.InvokeAsync(this.onBeginFetchConformanceGroupsDelegate, new object[] {
                        companyId}, this.onEndFetchConformanceGroupsDelegate, this.onFetchConformanceGroupsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStatusCode(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusCode(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStatusCode(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusCode(result);
        }
        
        private System.IAsyncResult OnBeginFetchStatusCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast must match the type boxed into slot 0 by the caller of
            // InvokeAsync, here long.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchStatusCode(id, callback, asyncState);
        }
        
        private object[] OnEndFetchStatusCode(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStatusCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// As with the other fetches, the string result travels as slot 0 of e.Results.
        /// </summary>
        private void OnFetchStatusCodeCompleted(object state) {
            if ((this.FetchStatusCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusCodeCompleted(this, new FetchStatusCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchStatusCodeAsync(long id) {
            // Passes null as caller state, and the result arrives through
            // FetchStatusCodeCompleted.
            this.FetchStatusCodeAsync(id, null);
        }
    }
}
