namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// End step for an operation with no return value. Calling End is still required: it
        /// completes the channel call and rethrows any service fault, which InvokeAsync then
        /// reports as e.Error.
        /// </summary>
        private object[] OnEndDeletePDAMessagingRecipient(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeletePDAMessagingRecipient(result);
            // There are no results to carry. Null is acceptable because
            // OnDeletePDAMessagingRecipientCompleted raises a plain AsyncCompletedEventArgs and
            // never reads e.Results.
            return null;
        }

        private void OnDeletePDAMessagingRecipientCompleted(object state) {
            if ((this.DeletePDAMessagingRecipientCompleted != null)) {
                // The cast holds because InvokeAsync passes an InvokeAsyncCompletedEventArgs as
                // the state of this SendOrPostCallback. With no subscriber the outcome, including
                // any error, is not reported anywhere.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePDAMessagingRecipientCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState, so its completion cannot be told apart from
        /// other DeletePDAMessagingRecipient calls by state.
        /// </summary>
        public void DeletePDAMessagingRecipientAsync(Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient) {
            this.DeletePDAMessagingRecipientAsync(messagingRecipient, null);
        }
        
        public void DeletePDAMessagingRecipientAsync(Pelratia.AdvancedServices.PDA.MessagingRecipients messagingRecipient, object userState) {
            // The three delegates are created on first use and kept on the instance, so later
            // calls reuse them instead of allocating new ones.
            if ((this.onBeginDeletePDAMessagingRecipientDelegate == null)) {
                this.onBeginDeletePDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePDAMessagingRecipient);
            }
            if ((this.onEndDeletePDAMessagingRecipientDelegate == null)) {
                this.onEndDeletePDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePDAMessagingRecipient);
            }
            if ((this.onDeletePDAMessagingRecipientCompletedDelegate == null)) {
                this.onDeletePDAMessagingRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAMessagingRecipientCompleted);
            }
            // InvokeAsync runs the begin delegate with this argument array, then the end delegate,
            // then posts the completed callback through the operation it captured when this call
            // was made. The Completed event is therefore raised on the caller's synchronization
            // context where one exists. userState comes back unchanged as e.UserState, which lets
            // a caller tell overlapping calls apart.
            base.InvokeAsync(this.onBeginDeletePDAMessagingRecipientDelegate, new object[] {
                        messagingRecipient}, this.onEndDeletePDAMessagingRecipientDelegate, this.onDeletePDAMessagingRecipientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation, reachable only through an IDataService
        /// reference; that is why the On* helpers cast this before calling it. It forwards to
        /// base.Channel, the proxy ClientBase builds for the contract. EditorBrowsable(Advanced)
        /// hides these members from most member listings, steering callers to the event-based
        /// methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAMessagingRecipients(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAMessagingRecipients(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAMessagingRecipients(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAMessagingRecipients(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAMessagingRecipients(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An unbox must name the exact boxed type. companyId went into the array as an int in
            // FetchPDAMessagingRecipientsAsync, so casting this element to long would throw
            // InvalidCastException even though int widens to long.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAMessagingRecipients(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAMessagingRecipients(System.IAsyncResult result) {
            // This single-element array becomes e.Results in
            // OnFetchPDAMessagingRecipientsCompleted; its one slot holds the string the service
            // returned.
            string retVal = ((IDataService)(this)).EndFetchPDAMessagingRecipients(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchPDAMessagingRecipientsCompleted(object state) {
            if ((this.FetchPDAMessagingRecipientsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Unlike the delete handlers, this passes e.Results on. That is the array built by
                // OnEndFetchPDAMessagingRecipients, or null when the call failed or was cancelled
                // before results existed.
                this.FetchPDAMessagingRecipientsCompleted(this, new FetchPDAMessagingRecipientsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload; userState is null, so e.UserState will be null in the Completed
        /// event.
        /// </summary>
        public void FetchPDAMessagingRecipientsAsync(int companyId) {
            this.FetchPDAMessagingRecipientsAsync(companyId, null);
        }
        
        public void FetchPDAMessagingRecipientsAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAMessagingRecipientsDelegate == null)) {
                this.onBeginFetchPDAMessagingRecipientsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAMessagingRecipients);
            }
            if ((this.onEndFetchPDAMessagingRecipientsDelegate == null)) {
                this.onEndFetchPDAMessagingRecipientsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAMessagingRecipients);
            }
            if ((this.onFetchPDAMessagingRecipientsCompletedDelegate == null)) {
                this.onFetchPDAMessagingRecipientsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAMessagingRecipientsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAMessagingRecipientsDelegate, new object[] {
                        companyId}, this.onEndFetchPDAMessagingRecipientsDelegate, this.onFetchPDAMessagingRecipientsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAUserLogon(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAUserLogon(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAUserLogon(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAUserLogon(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAUserLogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // id is boxed as a long by FetchPDAUserLogonAsync, so this unbox must stay (long); if
            // the parameter type changes, both sides must change together.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAUserLogon(id, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAUserLogon(System.IAsyncResult result) {
            // The returned string fills slot 0 of the array that OnFetchPDAUserLogonCompleted
            // receives as e.Results.
            string retVal = ((IDataService)(this)).EndFetchPDAUserLogon(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchPDAUserLogonCompleted(object state) {
            if ((this.FetchPDAUserLogonCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAUserLogonCompleted(this, new FetchPDAUserLogonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAUserLogonAsync(long id) {
            this.FetchPDAUserLogonAsync(id, null);
        }
        
        public void FetchPDAUserLogonAsync(long id, object userState) {
            if ((this.onBeginFetchPDAUserLogonDelegate == null)) {
                this.onBeginFetchPDAUserLogonDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAUserLogon);
            }
            if ((this.onEndFetchPDAUserLogonDelegate == null)) {
                this.onEndFetchPDAUserLogonDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAUserLogon);
            }
            if ((this.onFetchPDAUserLogonCompletedDelegate == null)) {
                this.onFetchPDAUserLogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAUserLogonCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAUserLogonDelegate, new object[] {
                        id}, this.onEndFetchPDAUserLogonDelegate, this.onFetchPDAUserLogonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePDAUserLogon(Pelratia.AdvancedServices.PDA.UserLogons userLogon, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAUserLogon(userLogon, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSavePDAUserLogon(System.IAsyncResult result) {
            return base.Channel.EndSavePDAUserLogon(result);
        }
        
        private System.IAsyncResult OnBeginSavePDAUserLogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference cast, not an unbox. A null userLogon passes through as null;
            // only an element of another type would throw.
            Pelratia.AdvancedServices.PDA.UserLogons userLogon = ((Pelratia.AdvancedServices.PDA.UserLogons)(inValues[0]));
            return ((IDataService)(this)).BeginSavePDAUserLogon(userLogon, callback, asyncState);
        }
        
        private object[] OnEndSavePDAUserLogon(System.IAsyncResult result) {
            // The returned string fills slot 0 of the array that OnSavePDAUserLogonCompleted
            // receives as e.Results.
            string retVal = ((IDataService)(this)).EndSavePDAUserLogon(result);
            return new object[] {
                    retVal};
        }

        private void OnSavePDAUserLogonCompleted(object state) {
            if ((this.SavePDAUserLogonCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAUserLogonCompleted(this, new SavePDAUserLogonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePDAUserLogonAsync(Pelratia.AdvancedServices.PDA.UserLogons userLogon) {
            this.SavePDAUserLogonAsync(userLogon, null);
        }
        
        /// <summary>
        /// A null userLogon is not rejected here; it goes into the argument array unchanged.
        /// </summary>
        public void SavePDAUserLogonAsync(Pelratia.AdvancedServices.PDA.UserLogons userLogon, object userState) {
            if ((this.onBeginSavePDAUserLogonDelegate == null)) {
                this.onBeginSavePDAUserLogonDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePDAUserLogon);
            }
            if ((this.onEndSavePDAUserLogonDelegate == null)) {
                this.onEndSavePDAUserLogonDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePDAUserLogon);
            }
            if ((this.onSavePDAUserLogonCompletedDelegate == null)) {
                this.onSavePDAUserLogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAUserLogonCompleted);
            }
            base.InvokeAsync(this.onBeginSavePDAUserLogonDelegate, new object[] {
                        userLogon}, this.onEndSavePDAUserLogonDelegate, this.onSavePDAUserLogonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePDAUserLogon(Pelratia.AdvancedServices.PDA.UserLogons userLogon, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAUserLogon(userLogon, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeletePDAUserLogon(System.IAsyncResult result) {
            base.Channel.EndDeletePDAUserLogon(result);
        }
        
        private System.IAsyncResult OnBeginDeletePDAUserLogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast as in OnBeginSavePDAUserLogon; a null userLogon is forwarded to the
            // channel unchanged.
            Pelratia.AdvancedServices.PDA.UserLogons userLogon = ((Pelratia.AdvancedServices.PDA.UserLogons)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePDAUserLogon(userLogon, callback, asyncState);
        }
        
        private object[] OnEndDeletePDAUserLogon(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeletePDAUserLogon(result);
            // The null result is never read, because OnDeletePDAUserLogonCompleted raises
            // AsyncCompletedEventArgs, which has no results. The End call above is what lets a
            // service fault reach e.Error.
            return null;
        }

        private void OnDeletePDAUserLogonCompleted(object state) {
            if ((this.DeletePDAUserLogonCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // AsyncCompletedEventArgs carries no result, so the handler learns only whether
                // the call succeeded, failed through e.Error, or was cancelled.
                this.DeletePDAUserLogonCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePDAUserLogonAsync(Pelratia.AdvancedServices.PDA.UserLogons userLogon) {
            this.DeletePDAUserLogonAsync(userLogon, null);
        }
        
        /// <summary>
        /// A null userLogon is not rejected here; it is placed in the argument array and sent as
        /// is.
        /// </summary>
        public void DeletePDAUserLogonAsync(Pelratia.AdvancedServices.PDA.UserLogons userLogon, object userState) {
            if ((this.onBeginDeletePDAUserLogonDelegate == null)) {
                this.onBeginDeletePDAUserLogonDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePDAUserLogon);
            }
            if ((this.onEndDeletePDAUserLogonDelegate == null)) {
                this.onEndDeletePDAUserLogonDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePDAUserLogon);
            }
            if ((this.onDeletePDAUserLogonCompletedDelegate == null)) {
                this.onDeletePDAUserLogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAUserLogonCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePDAUserLogonDelegate, new object[] {
                        userLogon}, this.onEndDeletePDAUserLogonDelegate, this.onDeletePDAUserLogonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAUserLogons(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAUserLogons(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAUserLogons(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAUserLogons(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAUserLogons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is boxed as an int by FetchPDAUserLogonsAsync; the unbox type has to match
            // it exactly.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAUserLogons(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAUserLogons(System.IAsyncResult result) {
            // The returned string fills slot 0 of the array that OnFetchPDAUserLogonsCompleted
            // receives as e.Results.
            string retVal = ((IDataService)(this)).EndFetchPDAUserLogons(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchPDAUserLogonsCompleted(object state) {
            if ((this.FetchPDAUserLogonsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAUserLogonsCompleted(this, new FetchPDAUserLogonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAUserLogonsAsync(int companyId) {
            this.FetchPDAUserLogonsAsync(companyId, null);
        }
        
        public void FetchPDAUserLogonsAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAUserLogonsDelegate == null)) {
                this.onBeginFetchPDAUserLogonsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAUserLogons);
            }
            if ((this.onEndFetchPDAUserLogonsDelegate == null)) {
                this.onEndFetchPDAUserLogonsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAUserLogons);
            }
            if ((this.onFetchPDAUserLogonsCompletedDelegate == null)) {
                this.onFetchPDAUserLogonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAUserLogonsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAUserLogonsDelegate, new object[] {
                        companyId}, this.onEndFetchPDAUserLogonsDelegate, this.onFetchPDAUserLogonsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidatePDAUserLogon(string userid, int companyid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidatePDAUserLogon(userid, companyid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidatePDAUserLogon(System.IAsyncResult result) {
            return base.Channel.EndValidatePDAUserLogon(result);
        }
        
        private System.IAsyncResult OnBeginValidatePDAUserLogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Positions are fixed by the array built in ValidatePDAUserLogonAsync: index 0 is
            // userid and index 1 is companyid. Swapping either list without the other puts a
            // string in slot 1 and the int unbox throws InvalidCastException. A null userid passes
            // through, since casting null to string yields null.
            string userid = ((string)(inValues[0]));
            int companyid = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidatePDAUserLogon(userid, companyid, callback, asyncState);
        }
        
        private object[] OnEndValidatePDAUserLogon(System.IAsyncResult result) {
            // The bool is boxed into slot 0 of the results array, which
            // ValidatePDAUserLogonCompletedEventArgs receives as e.Results.
            bool retVal = ((IDataService)(this)).EndValidatePDAUserLogon(result);
            return new object[] {
                    retVal};
        }

        private void OnValidatePDAUserLogonCompleted(object state) {
            if ((this.ValidatePDAUserLogonCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array from OnEndValidatePDAUserLogon, holding the boxed bool in
                // slot 0.
                this.ValidatePDAUserLogonCompleted(this, new ValidatePDAUserLogonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidatePDAUserLogonAsync(string userid, int companyid) {
            this.ValidatePDAUserLogonAsync(userid, companyid, null);
        }
        
        /// <summary>
        /// userid may be null; it is boxed into slot 0 without a check, and companyid into slot 1.
        /// </summary>
        public void ValidatePDAUserLogonAsync(string userid, int companyid, object userState) {
            if ((this.onBeginValidatePDAUserLogonDelegate == null)) {
                this.onBeginValidatePDAUserLogonDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidatePDAUserLogon);
            }
            if ((this.onEndValidatePDAUserLogonDelegate == null)) {
                this.onEndValidatePDAUserLogonDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidatePDAUserLogon);
            }
            if ((this.onValidatePDAUserLogonCompletedDelegate == null)) {
                this.onValidatePDAUserLogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidatePDAUserLogonCompleted);
            }
            // The element order here must match the reads in OnBeginValidatePDAUserLogon, userid
            // first and companyid second.
            base.InvokeAsync(this.onBeginValidatePDAUserLogonDelegate, new object[] {
                        userid,
                        companyid}, this.onEndValidatePDAUserLogonDelegate, this.onValidatePDAUserLogonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAAppUpdateCollection(System.AsyncCallback callback, object asyncState) {
            // The operation takes no arguments of its own; only the callback and state go to the
            // channel.
            return base.Channel.BeginFetchPDAAppUpdateCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAAppUpdateCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateCollection(result);
        }
        
        /// <summary>
        /// inValues arrives as null here (see FetchPDAAppUpdateCollectionAsync), which is why it is
        /// never read; only the callback and state are forwarded.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAAppUpdateCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchPDAAppUpdateCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchPDAAppUpdateCollection(System.IAsyncResult result) {
            // The returned string fills slot 0 of the array passed on as e.Results.
            string retVal = ((IDataService)(this)).EndFetchPDAAppUpdateCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchPDAAppUpdateCollectionCompleted(object state) {
            if ((this.FetchPDAAppUpdateCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateCollectionCompleted(this, new FetchPDAAppUpdateCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAAppUpdateCollectionAsync() {
            this.FetchPDAAppUpdateCollectionAsync(null);
        }
        
        /// <summary>
        /// The argument slot of InvokeAsync is null below, unlike the other operations, which
        /// always pass an array.
        /// </summary>
        public void FetchPDAAppUpdateCollectionAsync(object userState) {
            if ((this.onBeginFetchPDAAppUpdateCollectionDelegate == null)) {
                this.onBeginFetchPDAAppUpdateCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateCollection);
            }
            if ((this.onEndFetchPDAAppUpdateCollectionDelegate == null)) {
                this.onEndFetchPDAAppUpdateCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateCollection);
            }
            if ((this.onFetchPDAAppUpdateCollectionCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateCollectionCompleted);
            }
            // No argument array is built for this operation, so InvokeAsync hands null to
            // OnBeginFetchPDAAppUpdateCollection as inValues. That method must keep ignoring it,
            // because indexing a null array would throw before any request is sent.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateCollectionDelegate, null, this.onEndFetchPDAAppUpdateCollectionDelegate, this.onFetchPDAAppUpdateCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAAppUpdateCollectionForUnit(long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateCollectionForUnit(unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAAppUpdateCollectionForUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateCollectionForUnit(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAAppUpdateCollectionForUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // unitId is boxed as a long by FetchPDAAppUpdateCollectionForUnitAsync; an (int) unbox
            // here would throw.
            long unitId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAAppUpdateCollectionForUnit(unitId, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAAppUpdateCollectionForUnit(System.IAsyncResult result) {
            // The returned string fills slot 0 of the array passed on as e.Results.
            string retVal = ((IDataService)(this)).EndFetchPDAAppUpdateCollectionForUnit(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchPDAAppUpdateCollectionForUnitCompleted(object state) {
            if ((this.FetchPDAAppUpdateCollectionForUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateCollectionForUnitCompleted(this, new FetchPDAAppUpdateCollectionForUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAAppUpdateCollectionForUnitAsync(long unitId) {
            this.FetchPDAAppUpdateCollectionForUnitAsync(unitId, null);
        }
        
        /// <summary>
        /// unitId is boxed as a long, matching the (long) unbox in
        /// OnBeginFetchPDAAppUpdateCollectionForUnit.
        /// </summary>
        public void FetchPDAAppUpdateCollectionForUnitAsync(long unitId, object userState) {
            if ((this.onBeginFetchPDAAppUpdateCollectionForUnitDelegate == null)) {
                this.onBeginFetchPDAAppUpdateCollectionForUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateCollectionForUnit);
            }
            if ((this.onEndFetchPDAAppUpdateCollectionForUnitDelegate == null)) {
                this.onEndFetchPDAAppUpdateCollectionForUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateCollectionForUnit);
            }
            if ((this.onFetchPDAAppUpdateCollectionForUnitCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateCollectionForUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateCollectionForUnitCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateCollectionForUnitDelegate, new object[] {
                        unitId}, this.onEndFetchPDAAppUpdateCollectionForUnitDelegate, this.onFetchPDAAppUpdateCollectionForUnitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPDAAppUpdate(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdate(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPDAAppUpdate(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdate(result);
        }
        
        private System.IAsyncResult OnBeginFetchPDAAppUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // id is boxed as a long by FetchPDAAppUpdateAsync; the unbox type must match exactly.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPDAAppUpdate(id, callback, asyncState);
        }
        
        private object[] OnEndFetchPDAAppUpdate(System.IAsyncResult result) {
            // The returned string fills slot 0 of the array passed on as e.Results.
            string retVal = ((IDataService)(this)).EndFetchPDAAppUpdate(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchPDAAppUpdateCompleted(object state) {
            if ((this.FetchPDAAppUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateCompleted(this, new FetchPDAAppUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPDAAppUpdateAsync(long id) {
            this.FetchPDAAppUpdateAsync(id, null);
        }
        
        public void FetchPDAAppUpdateAsync(long id, object userState) {
            if ((this.onBeginFetchPDAAppUpdateDelegate == null)) {
                this.onBeginFetchPDAAppUpdateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdate);
            }
            if ((this.onEndFetchPDAAppUpdateDelegate == null)) {
                this.onEndFetchPDAAppUpdateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdate);
            }
            if ((this.onFetchPDAAppUpdateCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateDelegate, new object[] {
                        id}, this.onEndFetchPDAAppUpdateDelegate, this.onFetchPDAAppUpdateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePDAAppUpdate(Pelratia.AdvancedServices.PDA.AppUpdate appUpdate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAAppUpdate(appUpdate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSavePDAAppUpdate(System.IAsyncResult result) {
            return base.Channel.EndSavePDAAppUpdate(result);
        }
        
        private System.IAsyncResult OnBeginSavePDAAppUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast; a null appUpdate is forwarded unchanged, and only an element of
            // another type throws.
            Pelratia.AdvancedServices.PDA.AppUpdate appUpdate = ((Pelratia.AdvancedServices.PDA.AppUpdate)(inValues[0]));
            return ((IDataService)(this)).BeginSavePDAAppUpdate(appUpdate, callback, asyncState);
        }
        
        private object[] OnEndSavePDAAppUpdate(System.IAsyncResult result) {
            // The returned string fills slot 0 of the results array.
            string retVal = ((IDataService)(this)).EndSavePDAAppUpdate(result);
            return new object[] {
                    retVal};
        }
    }
}
