/*
 * Asynchronous client calls to a secure data service, covering allowable progress codes, company
 * job shares and their headers, and report criteria definitions, each exposed through the
 * event-based pattern of the WCF ClientBase. For each operation, the public ...Async method lazily
 * creates and caches three delegates, boxes its arguments into an object array and hands
 * everything to InvokeAsync. InvokeAsync calls the OnBegin... adapter, which unpacks the array by
 * position and starts the call through an explicit Begin... interface member that forwards to the
 * channel. When the reply arrives, OnEnd... collects the result and the On...Completed method
 * raises the matching Completed event with the error, cancellation flag, user state and any
 * results. For every operation, the order of the argument array and the casts in OnBegin... must
 * stay in step.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient {
        /// <summary>
        /// Starts saving an allowable progress code without blocking the caller; the outcome
        /// arrives later through the completion callback, not as a return value. The three delegate
        /// fields are created on the first call and reused by every later call on this client
        /// instance, so repeated calls allocate only the argument array.
        /// </summary>
        public void SaveAllowableProgressCodeAsync(int companyId, Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, object userState) {
            if ((this.onBeginSaveAllowableProgressCodeDelegate == null)) {
                this.onBeginSaveAllowableProgressCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveAllowableProgressCode);
            }
            if ((this.onEndSaveAllowableProgressCodeDelegate == null)) {
                this.onEndSaveAllowableProgressCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveAllowableProgressCode);
            }
            if ((this.onSaveAllowableProgressCodeCompletedDelegate == null)) {
                this.onSaveAllowableProgressCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAllowableProgressCodeCompleted);
            }
            // InvokeAsync receives the arguments as a positional array, companyId at index 0 and
            // instance at index 1, and passes that array to the begin delegate as inValues. The
            // completed delegate is posted back through the synchronization context captured when
            // this call is made, so a call started on a UI thread reports back on that thread.
            base.InvokeAsync(this.onBeginSaveAllowableProgressCodeDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveAllowableProgressCodeDelegate, this.onSaveAllowableProgressCodeCompletedDelegate, userState);
        }

        /// <summary>
        /// The Advanced attribute hides this member from default IntelliSense listings. This
        /// explicit implementation is the Begin half of the asynchronous pair that the event-based
        /// wrapper drives, and it forwards the arguments to the channel exactly as given, with no
        /// checks of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteAllowableProgressCode(int companyId, Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAllowableProgressCode(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by the matching Begin call. Any fault or
        /// communication error from the call is rethrown here, and because InvokeAsync runs this
        /// through the end delegate, the error reaches the DeleteAllowableProgressCodeCompleted
        /// subscribers as Error rather than the original caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteAllowableProgressCode(System.IAsyncResult result) {
            base.Channel.EndDeleteAllowableProgressCode(result);
        }
        
        /// <summary>
        /// Adapter with the shape of ClientBase's BeginOperationDelegate. It unpacks the array
        /// built by DeleteAllowableProgressCodeAsync. The cast of this to ISecureDataService is
        /// needed because Begin and End are explicit interface implementations and cannot be called
        /// through the class type.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteAllowableProgressCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to int works only because slot 0 holds a boxed int; if the array order in
            // DeleteAllowableProgressCodeAsync changed, this cast would fail.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance = ((Pelratia.AdvancedServices.Drivers.AllowableProgressCode)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteAllowableProgressCode(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because a delete has no result; the completion handler builds a plain
        /// AsyncCompletedEventArgs and never reads Results, so no array is needed.
        /// </summary>
        private object[] OnEndDeleteAllowableProgressCode(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteAllowableProgressCode(result);
            return null;
        }
        
        /// <summary>
        /// Called through the SendOrPostCallback that InvokeAsync posts to the captured context.
        /// The state argument is the InvokeAsyncCompletedEventArgs that InvokeAsync built. When no
        /// handler is attached, the outcome is dropped without notice, including any error.
        /// </summary>
        private void OnDeleteAllowableProgressCodeCompleted(object state) {
            if ((this.DeleteAllowableProgressCodeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The ClientBase-specific arguments are rewrapped as the standard
                // AsyncCompletedEventArgs. Subscribers see Error, Cancelled and the userState they
                // supplied, and that userState is how a caller tells several pending deletes
                // apart.
                this.DeleteAllowableProgressCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Callers that run several deletes at once and must match each
        /// completion to its request should use the overload that takes a userState.
        /// </summary>
        public void DeleteAllowableProgressCodeAsync(int companyId, Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance) {
            this.DeleteAllowableProgressCodeAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Follows the same caching pattern as the other operations: each delegate field is filled
        /// only while it is still null. The array holds companyId at index 0 and instance at index
        /// 1, the positions OnBeginDeleteAllowableProgressCode reads.
        /// </summary>
        public void DeleteAllowableProgressCodeAsync(int companyId, Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, object userState) {
            if ((this.onBeginDeleteAllowableProgressCodeDelegate == null)) {
                this.onBeginDeleteAllowableProgressCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteAllowableProgressCode);
            }
            if ((this.onEndDeleteAllowableProgressCodeDelegate == null)) {
                this.onEndDeleteAllowableProgressCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteAllowableProgressCode);
            }
            if ((this.onDeleteAllowableProgressCodeCompletedDelegate == null)) {
                this.onDeleteAllowableProgressCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAllowableProgressCodeCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAllowableProgressCodeDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteAllowableProgressCodeDelegate, this.onDeleteAllowableProgressCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching a single company job share, identified by companyId and a long id. The
        /// reply type on the End side is string, not a typed job share object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyJobShare(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyJobShare(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply produced by the channel. Any failure of the call is rethrown
        /// from here instead of a value being returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyJobShare(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyJobShare(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompanyJobShare(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Slot 1 must hold a boxed long. FetchCompanyJobShareAsync declares id as long, so a
            // caller passing 5 has it boxed as 5L and this unbox succeeds; a boxed int in that
            // slot would fail the cast.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCompanyJobShare(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array. InvokeAsync passes this array on as
        /// Results, so index 0 is where the typed completion args get the fetched value.
        /// </summary>
        private object[] OnEndFetchCompanyJobShare(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyJobShare(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unlike the void operations, this handler forwards e.Results into
        /// FetchCompanyJobShareCompletedEventArgs. A failed call never returns an array from
        /// OnEndFetchCompanyJobShare, so subscribers should check Error before using the result.
        /// </summary>
        private void OnFetchCompanyJobShareCompleted(object state) {
            if ((this.FetchCompanyJobShareCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyJobShareCompleted(this, new FetchCompanyJobShareCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCompanyJobShareAsync(int companyId, long id) {
            this.FetchCompanyJobShareAsync(companyId, id, null);
        }
        
        /// <summary>
        /// The argument array is companyId followed by id, the order that
        /// OnBeginFetchCompanyJobShare unpacks.
        /// </summary>
        public void FetchCompanyJobShareAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchCompanyJobShareDelegate == null)) {
                this.onBeginFetchCompanyJobShareDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyJobShare);
            }
            if ((this.onEndFetchCompanyJobShareDelegate == null)) {
                this.onEndFetchCompanyJobShareDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCompanyJobShare);
            }
            if ((this.onFetchCompanyJobShareCompletedDelegate == null)) {
                this.onFetchCompanyJobShareCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyJobShareCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanyJobShareDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchCompanyJobShareDelegate, this.onFetchCompanyJobShareCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins saving a CompanyJobShare for the given company. The End half returns nothing, so
        /// success is known only from a null Error in SaveCompanyJobShareCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveCompanyJobShare(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShare instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCompanyJobShare(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveCompanyJobShare(System.IAsyncResult result) {
            base.Channel.EndSaveCompanyJobShare(result);
        }
        
        /// <summary>
        /// Unpacks companyId and the job share by position. Casting a null reference to a reference
        /// type succeeds, so a null instance reaches the channel unchanged, and whatever happens
        /// next depends on the channel and service.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCompanyJobShare(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.CompanyJobShare instance = ((Pelratia.AdvancedServices.Settings.CompanyJobShare)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveCompanyJobShare(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null: the save yields no value, and OnSaveCompanyJobShareCompleted reports only
        /// error, cancellation and user state.
        /// </summary>
        private object[] OnEndSaveCompanyJobShare(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveCompanyJobShare(result);
            return null;
        }
        
        /// <summary>
        /// Posted to the captured context when the save finishes. The event fires only if a handler
        /// is attached at that moment; one attached after completion never sees this result.
        /// </summary>
        private void OnSaveCompanyJobShareCompleted(object state) {
            if ((this.SaveCompanyJobShareCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompanyJobShareCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState for callers that do not need to correlate completions.
        /// </summary>
        public void SaveCompanyJobShareAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShare instance) {
            this.SaveCompanyJobShareAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Caches the three save delegates on first use, then queues the call with companyId and
        /// instance at indices 0 and 1.
        /// </summary>
        public void SaveCompanyJobShareAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShare instance, object userState) {
            if ((this.onBeginSaveCompanyJobShareDelegate == null)) {
                this.onBeginSaveCompanyJobShareDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveCompanyJobShare);
            }
            if ((this.onEndSaveCompanyJobShareDelegate == null)) {
                this.onEndSaveCompanyJobShareDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveCompanyJobShare);
            }
            if ((this.onSaveCompanyJobShareCompletedDelegate == null)) {
                this.onSaveCompanyJobShareCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompanyJobShareCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCompanyJobShareDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveCompanyJobShareDelegate, this.onSaveCompanyJobShareCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins deleting one CompanyJobShare. The whole instance travels to the service, not just
        /// an identifier.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteCompanyJobShare(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShare instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCompanyJobShare(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteCompanyJobShare(System.IAsyncResult result) {
            base.Channel.EndDeleteCompanyJobShare(result);
        }
        
        /// <summary>
        /// Same two-slot layout as the save: companyId as a boxed int at index 0, the job share
        /// reference at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCompanyJobShare(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.CompanyJobShare instance = ((Pelratia.AdvancedServices.Settings.CompanyJobShare)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteCompanyJobShare(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the delete has no result to carry into Results.
        /// </summary>
        private object[] OnEndDeleteCompanyJobShare(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteCompanyJobShare(result);
            return null;
        }
        
        /// <summary>
        /// Reports the delete outcome through DeleteCompanyJobShareCompleted. A caller who needs to
        /// know whether the delete succeeded must inspect Error, since no other value is returned.
        /// </summary>
        private void OnDeleteCompanyJobShareCompleted(object state) {
            if ((this.DeleteCompanyJobShareCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompanyJobShareCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCompanyJobShareAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShare instance) {
            this.DeleteCompanyJobShareAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Lazily creates the delete delegates, then passes the arguments to InvokeAsync in the
        /// order that OnBeginDeleteCompanyJobShare reads them.
        /// </summary>
        public void DeleteCompanyJobShareAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShare instance, object userState) {
            if ((this.onBeginDeleteCompanyJobShareDelegate == null)) {
                this.onBeginDeleteCompanyJobShareDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteCompanyJobShare);
            }
            if ((this.onEndDeleteCompanyJobShareDelegate == null)) {
                this.onEndDeleteCompanyJobShareDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteCompanyJobShare);
            }
            if ((this.onDeleteCompanyJobShareCompletedDelegate == null)) {
                this.onDeleteCompanyJobShareCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompanyJobShareCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCompanyJobShareDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteCompanyJobShareDelegate, this.onDeleteCompanyJobShareCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching the job shares of a company. It takes only companyId, whereas
        /// FetchCompanyJobShare also takes an id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyJobShares(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyJobShares(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyJobShares(result);
        }
        
        /// <summary>
        /// Reads only slot 0, since this operation's array has a single element.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyJobShares(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCompanyJobShares(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is placed at index 0 of the Results array, as in FetchCompanyJobShare.
        /// </summary>
        private object[] OnEndFetchCompanyJobShares(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyJobShares(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the Results array to FetchCompanyJobSharesCompletedEventArgs; as with the single
        /// fetch, Error should be checked before the result is used.
        /// </summary>
        private void OnFetchCompanyJobSharesCompleted(object state) {
            if ((this.FetchCompanyJobSharesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyJobSharesCompleted(this, new FetchCompanyJobSharesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCompanyJobSharesAsync(int companyId) {
            this.FetchCompanyJobSharesAsync(companyId, null);
        }
        
        /// <summary>
        /// Builds a one-element array holding only companyId. Adding a parameter here would require
        /// reading a matching new slot in OnBeginFetchCompanyJobShares.
        /// </summary>
        public void FetchCompanyJobSharesAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanyJobSharesDelegate == null)) {
                this.onBeginFetchCompanyJobSharesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyJobShares);
            }
            if ((this.onEndFetchCompanyJobSharesDelegate == null)) {
                this.onEndFetchCompanyJobSharesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCompanyJobShares);
            }
            if ((this.onFetchCompanyJobSharesCompletedDelegate == null)) {
                this.onFetchCompanyJobSharesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyJobSharesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanyJobSharesDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyJobSharesDelegate, this.onFetchCompanyJobSharesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins a delete keyed only by companyId, with no instance or id, so the request names a
        /// company rather than a single job share.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCompanyJobShares(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteCompanyJobShares(System.IAsyncResult result) {
            base.Channel.EndDeleteCompanyJobShares(result);
        }
        
        /// <summary>
        /// Unpacks the single companyId slot and starts the company-wide delete through the
        /// explicit interface member.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCompanyJobShares(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginDeleteCompanyJobShares(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null, since the operation produces no value.
        /// </summary>
        private object[] OnEndDeleteCompanyJobShares(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteCompanyJobShares(result);
            return null;
        }
        
        /// <summary>
        /// Rewraps the outcome as AsyncCompletedEventArgs for DeleteCompanyJobSharesCompleted. With
        /// no subscriber, a failure of this company-wide delete goes unreported.
        /// </summary>
        private void OnDeleteCompanyJobSharesCompleted(object state) {
            if ((this.DeleteCompanyJobSharesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompanyJobSharesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCompanyJobSharesAsync(int companyId) {
            this.DeleteCompanyJobSharesAsync(companyId, null);
        }
        
        /// <summary>
        /// Same caching of delegates as the other operations, with a one-element argument array.
        /// </summary>
        public void DeleteCompanyJobSharesAsync(int companyId, object userState) {
            if ((this.onBeginDeleteCompanyJobSharesDelegate == null)) {
                this.onBeginDeleteCompanyJobSharesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteCompanyJobShares);
            }
            if ((this.onEndDeleteCompanyJobSharesDelegate == null)) {
                this.onEndDeleteCompanyJobSharesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteCompanyJobShares);
            }
            if ((this.onDeleteCompanyJobSharesCompletedDelegate == null)) {
                this.onDeleteCompanyJobSharesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompanyJobSharesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCompanyJobSharesDelegate, new object[] {
                        companyId}, this.onEndDeleteCompanyJobSharesDelegate, this.onDeleteCompanyJobSharesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins saving a CompanyJobShareHeader for a company. Its End half returns nothing, like
        /// the other header-less saves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveCompanyJobShareHeader(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShareHeader instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCompanyJobShareHeader(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveCompanyJobShareHeader(System.IAsyncResult result) {
            base.Channel.EndSaveCompanyJobShareHeader(result);
        }
        
        /// <summary>
        /// Slot 1 is cast to CompanyJobShareHeader. Passing a CompanyJobShare in that slot would
        /// fail the cast even though the two types have similar names.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCompanyJobShareHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.CompanyJobShareHeader instance = ((Pelratia.AdvancedServices.Settings.CompanyJobShareHeader)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveCompanyJobShareHeader(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the header save yields no value.
        /// </summary>
        private object[] OnEndSaveCompanyJobShareHeader(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveCompanyJobShareHeader(result);
            return null;
        }
        
        /// <summary>
        /// Raises SaveCompanyJobShareHeaderCompleted with the error, cancellation flag and user
        /// state, reading nothing from Results.
        /// </summary>
        private void OnSaveCompanyJobShareHeaderCompleted(object state) {
            if ((this.SaveCompanyJobShareHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompanyJobShareHeaderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCompanyJobShareHeaderAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShareHeader instance) {
            this.SaveCompanyJobShareHeaderAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Queues the header save with companyId then instance, after ensuring the three delegates
        /// exist.
        /// </summary>
        public void SaveCompanyJobShareHeaderAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyJobShareHeader instance, object userState) {
            if ((this.onBeginSaveCompanyJobShareHeaderDelegate == null)) {
                this.onBeginSaveCompanyJobShareHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveCompanyJobShareHeader);
            }
            if ((this.onEndSaveCompanyJobShareHeaderDelegate == null)) {
                this.onEndSaveCompanyJobShareHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveCompanyJobShareHeader);
            }
            if ((this.onSaveCompanyJobShareHeaderCompletedDelegate == null)) {
                this.onSaveCompanyJobShareHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompanyJobShareHeaderCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCompanyJobShareHeaderDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveCompanyJobShareHeaderDelegate, this.onSaveCompanyJobShareHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching report criteria definitions selected by company, user and form name. The
        /// reply is a single string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchReportCriteriaDefinitions(int companyId, int userId, string formName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportCriteriaDefinitions(companyId, userId, formName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchReportCriteriaDefinitions(System.IAsyncResult result) {
            return base.Channel.EndFetchReportCriteriaDefinitions(result);
        }
        
        /// <summary>
        /// Unpacks three slots: companyId, userId, formName.
        /// </summary>
        private System.IAsyncResult OnBeginFetchReportCriteriaDefinitions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // companyId and userId are both boxed ints, so swapping them in the array would unbox
            // without error and quietly send each value in the other's role.
            int userId = ((int)(inValues[1]));
            // A null formName passes through this cast as null and is sent unchanged.
            string formName = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchReportCriteriaDefinitions(companyId, userId, formName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply string at index 0 of the Results array.
        /// </summary>
        private object[] OnEndFetchReportCriteriaDefinitions(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchReportCriteriaDefinitions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards Results to FetchReportCriteriaDefinitionsCompletedEventArgs. Subscribers should
        /// check Error before reading the result.
        /// </summary>
        private void OnFetchReportCriteriaDefinitionsCompleted(object state) {
            if ((this.FetchReportCriteriaDefinitionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportCriteriaDefinitionsCompleted(this, new FetchReportCriteriaDefinitionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchReportCriteriaDefinitionsAsync(int companyId, int userId, string formName) {
            this.FetchReportCriteriaDefinitionsAsync(companyId, userId, formName, null);
        }
        
        /// <summary>
        /// Packs the three arguments in the fixed order that OnBeginFetchReportCriteriaDefinitions
        /// reads, after lazily creating the delegates.
        /// </summary>
        public void FetchReportCriteriaDefinitionsAsync(int companyId, int userId, string formName, object userState) {
            if ((this.onBeginFetchReportCriteriaDefinitionsDelegate == null)) {
                this.onBeginFetchReportCriteriaDefinitionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchReportCriteriaDefinitions);
            }
            if ((this.onEndFetchReportCriteriaDefinitionsDelegate == null)) {
                this.onEndFetchReportCriteriaDefinitionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchReportCriteriaDefinitions);
            }
            if ((this.onFetchReportCriteriaDefinitionsCompletedDelegate == null)) {
                this.onFetchReportCriteriaDefinitionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportCriteriaDefinitionsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchReportCriteriaDefinitionsDelegate, new object[] {
                        companyId,
                        userId,
                        formName}, this.onEndFetchReportCriteriaDefinitionsDelegate, this.onFetchReportCriteriaDefinitionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins saving a ReportCriteriaDefinition. Unlike the other saves here, its End half
        /// returns a string, so this save produces a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveReportCriteriaDefinition(int companyId, Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReportCriteriaDefinition(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveReportCriteriaDefinition(System.IAsyncResult result) {
            return base.Channel.EndSaveReportCriteriaDefinition(result);
        }
        
        /// <summary>
        /// Unpacks companyId and the definition; slot 1 must be a ReportCriteriaDefinition or null
        /// for the cast to succeed.
        /// </summary>
        private System.IAsyncResult OnBeginSaveReportCriteriaDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance = ((Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveReportCriteriaDefinition(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Because this save returns a string, the reply is wrapped in a one-element array instead
        /// of returning null as the void saves do.
        /// </summary>
        private object[] OnEndSaveReportCriteriaDefinition(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveReportCriteriaDefinition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Uses the typed SaveReportCriteriaDefinitionCompletedEventArgs so subscribers can read
        /// the string the save returns. A failed save supplies no array, so Error should be checked
        /// first.
        /// </summary>
        private void OnSaveReportCriteriaDefinitionCompleted(object state) {
            if ((this.SaveReportCriteriaDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveReportCriteriaDefinitionCompleted(this, new SaveReportCriteriaDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveReportCriteriaDefinitionAsync(int companyId, Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance) {
            this.SaveReportCriteriaDefinitionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Caches the save delegates on first use and queues the call with companyId and instance
        /// at indices 0 and 1.
        /// </summary>
        public void SaveReportCriteriaDefinitionAsync(int companyId, Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance, object userState) {
            if ((this.onBeginSaveReportCriteriaDefinitionDelegate == null)) {
                this.onBeginSaveReportCriteriaDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveReportCriteriaDefinition);
            }
            if ((this.onEndSaveReportCriteriaDefinitionDelegate == null)) {
                this.onEndSaveReportCriteriaDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveReportCriteriaDefinition);
            }
            if ((this.onSaveReportCriteriaDefinitionCompletedDelegate == null)) {
                this.onSaveReportCriteriaDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReportCriteriaDefinitionCompleted);
            }
            base.InvokeAsync(this.onBeginSaveReportCriteriaDefinitionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveReportCriteriaDefinitionDelegate, this.onSaveReportCriteriaDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins deleting a ReportCriteriaDefinition by sending the whole instance to the channel.
        /// The request and reply pair here is the plain Begin/End form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteReportCriteriaDefinition(int companyId, Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReportCriteriaDefinition(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete started by BeginDeleteReportCriteriaDefinition; any service fault
        /// or communication error is rethrown from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteReportCriteriaDefinition(System.IAsyncResult result) {
            base.Channel.EndDeleteReportCriteriaDefinition(result);
        }
    }
}
