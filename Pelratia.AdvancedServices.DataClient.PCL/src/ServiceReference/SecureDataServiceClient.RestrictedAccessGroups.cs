namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Overload without a user state. The completed event then reports a null UserState, so
        /// callers with several of these fetches in flight cannot tell the results apart by state.
        /// </summary>
        public void FetchUserIndexesAsync(int companyId) {
            this.FetchUserIndexesAsync(companyId, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once. The result arrives only through the matching
        /// completed event, never as a return value.
        /// </summary>
        public void FetchUserIndexesAsync(int companyId, object userState) {
            // The three delegates are created on first use and kept in fields. Later calls on the
            // same client reuse these instances instead of allocating new ones.
            if ((this.onBeginFetchUserIndexesDelegate == null)) {
                this.onBeginFetchUserIndexesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUserIndexes);
            }
            if ((this.onEndFetchUserIndexesDelegate == null)) {
                this.onEndFetchUserIndexesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUserIndexes);
            }
            if ((this.onFetchUserIndexesCompletedDelegate == null)) {
                this.onFetchUserIndexesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserIndexesCompleted);
            }
            // The begin handler unpacks this array by position, so the order here must match the
            // indexes it reads. companyId is element 0.
            base.InvokeAsync(this.onBeginFetchUserIndexesDelegate, new object[] {
                        companyId}, this.onEndFetchUserIndexesDelegate, this.onFetchUserIndexesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, hidden from normal IntelliSense. Callers are meant to
        /// use the event-based Async methods, which reach this through the begin handlers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUserIndexesForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel. Nothing on the client side checks companyId, so
            // any range or ownership check happens in the service.
            return base.Channel.BeginFetchUserIndexesForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching begin call. A service fault or a
        /// communication failure surfaces as an exception from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUserIndexesForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchUserIndexesForCompany(result);
        }
        
        /// <summary>
        /// Begin handler given to InvokeAsync. It rebuilds the typed arguments from the object
        /// array built in FetchUserIndexesForCompanyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserIndexesForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the boxed value to be exactly an int. The public method takes an int,
            // so element 0 always holds one.
            int companyId = ((int)(inValues[0]));
            // The interface cast is needed to reach the explicit implementation above, which
            // cannot be called through this directly.
            return ((ISecureDataService)(this)).BeginFetchUserIndexesForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// End handler. If the end call throws, InvokeAsync catches the exception and reports it
        /// through Error in the completion arguments, so it never reaches the caller's thread.
        /// </summary>
        private object[] OnEndFetchUserIndexesForCompany(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUserIndexesForCompany(result);
            // The single result sits at index 0, which is where the typed completed event
            // arguments read it from Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this callback to the synchronization context captured when InvokeAsync
        /// was called. A call started on a UI thread therefore raises its event on that thread.
        /// </summary>
        private void OnFetchUserIndexesForCompanyCompleted(object state) {
            // With no subscriber, both the result and any error are dropped without notice.
            if ((this.FetchUserIndexesForCompanyCompleted != null)) {
                // ClientBase always passes its own InvokeAsyncCompletedEventArgs here, so this
                // cast holds.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across unchanged. Results is the array
                // built by the end handler.
                this.FetchUserIndexesForCompanyCompleted(this, new FetchUserIndexesForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void FetchUserIndexesForCompanyAsync(int companyId) {
            this.FetchUserIndexesForCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Follows the same pattern as the other Async methods: the delegates are cached on first
        /// use, then InvokeAsync runs the begin, end and completion steps.
        /// </summary>
        public void FetchUserIndexesForCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchUserIndexesForCompanyDelegate == null)) {
                this.onBeginFetchUserIndexesForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUserIndexesForCompany);
            }
            if ((this.onEndFetchUserIndexesForCompanyDelegate == null)) {
                this.onEndFetchUserIndexesForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUserIndexesForCompany);
            }
            if ((this.onFetchUserIndexesForCompanyCompletedDelegate == null)) {
                this.onFetchUserIndexesForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserIndexesForCompanyCompleted);
            }
            // companyId is element 0, matching the cast in OnBeginFetchUserIndexesForCompany.
            base.InvokeAsync(this.onBeginFetchUserIndexesForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchUserIndexesForCompanyDelegate, this.onFetchUserIndexesForCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only companyId, like the company-wide fetch above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUserIndexesByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserIndexesByOwner(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUserIndexesByOwner(System.IAsyncResult result) {
            return base.Channel.EndFetchUserIndexesByOwner(result);
        }
        
        /// <summary>
        /// The array has one element, so index 0 is the only value read here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserIndexesByOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchUserIndexesByOwner(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped at index 0 for the completed event arguments.
        /// </summary>
        private object[] OnEndFetchUserIndexesByOwner(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUserIndexesByOwner(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUserIndexesByOwnerCompleted on the captured context. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnFetchUserIndexesByOwnerCompleted(object state) {
            if ((this.FetchUserIndexesByOwnerCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserIndexesByOwnerCompleted(this, new FetchUserIndexesByOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUserIndexesByOwnerAsync(int companyId) {
            this.FetchUserIndexesByOwnerAsync(companyId, null);
        }
        
        /// <summary>
        /// Same caching and dispatch as the other Async methods, keyed to its own three delegate
        /// fields.
        /// </summary>
        public void FetchUserIndexesByOwnerAsync(int companyId, object userState) {
            if ((this.onBeginFetchUserIndexesByOwnerDelegate == null)) {
                this.onBeginFetchUserIndexesByOwnerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUserIndexesByOwner);
            }
            if ((this.onEndFetchUserIndexesByOwnerDelegate == null)) {
                this.onEndFetchUserIndexesByOwnerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUserIndexesByOwner);
            }
            if ((this.onFetchUserIndexesByOwnerCompletedDelegate == null)) {
                this.onFetchUserIndexesByOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserIndexesByOwnerCompleted);
            }
            // companyId is element 0, read back by OnBeginFetchUserIndexesByOwner.
            base.InvokeAsync(this.onBeginFetchUserIndexesByOwnerDelegate, new object[] {
                        companyId}, this.onEndFetchUserIndexesByOwnerDelegate, this.onFetchUserIndexesByOwnerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike its neighbours, this operation is keyed by userId, not companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPOD_FilterScreenAdditionalFiltersForUser(int userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPOD_FilterScreenAdditionalFiltersForUser(userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPOD_FilterScreenAdditionalFiltersForUser(System.IAsyncResult result) {
            return base.Channel.EndFetchPOD_FilterScreenAdditionalFiltersForUser(result);
        }
        
        private System.IAsyncResult OnBeginFetchPOD_FilterScreenAdditionalFiltersForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 holds userId here. A caller that builds the array by hand must not put a
            // company id in this slot.
            int userId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPOD_FilterScreenAdditionalFiltersForUser(userId, callback, asyncState);
        }
        
        private object[] OnEndFetchPOD_FilterScreenAdditionalFiltersForUser(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPOD_FilterScreenAdditionalFiltersForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPOD_FilterScreenAdditionalFiltersForUserCompleted with the string found at
        /// Results[0].
        /// </summary>
        private void OnFetchPOD_FilterScreenAdditionalFiltersForUserCompleted(object state) {
            if ((this.FetchPOD_FilterScreenAdditionalFiltersForUserCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPOD_FilterScreenAdditionalFiltersForUserCompleted(this, new FetchPOD_FilterScreenAdditionalFiltersForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPOD_FilterScreenAdditionalFiltersForUserAsync(int userId) {
            this.FetchPOD_FilterScreenAdditionalFiltersForUserAsync(userId, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use, so repeated calls cost only the InvokeAsync
        /// dispatch.
        /// </summary>
        public void FetchPOD_FilterScreenAdditionalFiltersForUserAsync(int userId, object userState) {
            if ((this.onBeginFetchPOD_FilterScreenAdditionalFiltersForUserDelegate == null)) {
                this.onBeginFetchPOD_FilterScreenAdditionalFiltersForUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPOD_FilterScreenAdditionalFiltersForUser);
            }
            if ((this.onEndFetchPOD_FilterScreenAdditionalFiltersForUserDelegate == null)) {
                this.onEndFetchPOD_FilterScreenAdditionalFiltersForUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPOD_FilterScreenAdditionalFiltersForUser);
            }
            if ((this.onFetchPOD_FilterScreenAdditionalFiltersForUserCompletedDelegate == null)) {
                this.onFetchPOD_FilterScreenAdditionalFiltersForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPOD_FilterScreenAdditionalFiltersForUserCompleted);
            }
            // The array holds userId alone, at index 0.
            base.InvokeAsync(this.onBeginFetchPOD_FilterScreenAdditionalFiltersForUserDelegate, new object[] {
                        userId}, this.onEndFetchPOD_FilterScreenAdditionalFiltersForUserDelegate, this.onFetchPOD_FilterScreenAdditionalFiltersForUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends companyId and a filter object. This method does not check the filter before it
        /// goes to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePOD_FilterScreenAdditionalFilters(int companyId, Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePOD_FilterScreenAdditionalFilters(companyId, filter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSavePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
            base.Channel.EndSavePOD_FilterScreenAdditionalFilters(result);
        }
        
        private System.IAsyncResult OnBeginSavePOD_FilterScreenAdditionalFilters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null filter survives this reference cast and is passed on unchanged.
            Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter = ((Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePOD_FilterScreenAdditionalFilters(companyId, filter, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result to carry, so null is returned. The Save completion handler therefore
        /// never reads Results.
        /// </summary>
        private object[] OnEndSavePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSavePOD_FilterScreenAdditionalFilters(result);
            // Returning null here is what leads the completion to use plain
            // AsyncCompletedEventArgs.
            return null;
        }
        
        /// <summary>
        /// Subscribers only learn success, error or cancellation. No value comes back from a save.
        /// </summary>
        private void OnSavePOD_FilterScreenAdditionalFiltersCompleted(object state) {
            if ((this.SavePOD_FilterScreenAdditionalFiltersCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, because the operation has no return value.
                this.SavePOD_FilterScreenAdditionalFiltersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePOD_FilterScreenAdditionalFiltersAsync(int companyId, Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter) {
            this.SavePOD_FilterScreenAdditionalFiltersAsync(companyId, filter, null);
        }
        
        /// <summary>
        /// The filter is stored by reference in the argument array and read back by the begin
        /// handler.
        /// </summary>
        public void SavePOD_FilterScreenAdditionalFiltersAsync(int companyId, Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, object userState) {
            if ((this.onBeginSavePOD_FilterScreenAdditionalFiltersDelegate == null)) {
                this.onBeginSavePOD_FilterScreenAdditionalFiltersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSavePOD_FilterScreenAdditionalFilters);
            }
            if ((this.onEndSavePOD_FilterScreenAdditionalFiltersDelegate == null)) {
                this.onEndSavePOD_FilterScreenAdditionalFiltersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSavePOD_FilterScreenAdditionalFilters);
            }
            if ((this.onSavePOD_FilterScreenAdditionalFiltersCompletedDelegate == null)) {
                this.onSavePOD_FilterScreenAdditionalFiltersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePOD_FilterScreenAdditionalFiltersCompleted);
            }
            // companyId at index 0 and filter at index 1. Swapping them breaks the casts in
            // OnBeginSavePOD_FilterScreenAdditionalFilters with an InvalidCastException.
            base.InvokeAsync(this.onBeginSavePOD_FilterScreenAdditionalFiltersDelegate, new object[] {
                        companyId,
                        filter}, this.onEndSavePOD_FilterScreenAdditionalFiltersDelegate, this.onSavePOD_FilterScreenAdditionalFiltersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as the save operation: companyId plus a filter object, with no result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletePOD_FilterScreenAdditionalFilters(int companyId, Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePOD_FilterScreenAdditionalFilters(companyId, filter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
            base.Channel.EndDeletePOD_FilterScreenAdditionalFilters(result);
        }
        
        private System.IAsyncResult OnBeginDeletePOD_FilterScreenAdditionalFilters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is companyId and index 1 is filter, matching the order in
            // DeletePOD_FilterScreenAdditionalFiltersAsync.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter = ((Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePOD_FilterScreenAdditionalFilters(companyId, filter, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the delete produces no value.
        /// </summary>
        private object[] OnEndDeletePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeletePOD_FilterScreenAdditionalFilters(result);
            return null;
        }
        
        /// <summary>
        /// With no subscriber, a failed delete goes unnoticed on the client.
        /// </summary>
        private void OnDeletePOD_FilterScreenAdditionalFiltersCompleted(object state) {
            if ((this.DeletePOD_FilterScreenAdditionalFiltersCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs: it carries only the error, cancellation and user
                // state.
                this.DeletePOD_FilterScreenAdditionalFiltersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePOD_FilterScreenAdditionalFiltersAsync(int companyId, Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter) {
            this.DeletePOD_FilterScreenAdditionalFiltersAsync(companyId, filter, null);
        }
        
        /// <summary>
        /// The delegates are cached in their own fields, so delete calls never share state with
        /// save calls.
        /// </summary>
        public void DeletePOD_FilterScreenAdditionalFiltersAsync(int companyId, Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, object userState) {
            if ((this.onBeginDeletePOD_FilterScreenAdditionalFiltersDelegate == null)) {
                this.onBeginDeletePOD_FilterScreenAdditionalFiltersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePOD_FilterScreenAdditionalFilters);
            }
            if ((this.onEndDeletePOD_FilterScreenAdditionalFiltersDelegate == null)) {
                this.onEndDeletePOD_FilterScreenAdditionalFiltersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePOD_FilterScreenAdditionalFilters);
            }
            if ((this.onDeletePOD_FilterScreenAdditionalFiltersCompletedDelegate == null)) {
                this.onDeletePOD_FilterScreenAdditionalFiltersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePOD_FilterScreenAdditionalFiltersCompleted);
            }
            // Same two-element layout as the save call. The order must match the begin handler.
            base.InvokeAsync(this.onBeginDeletePOD_FilterScreenAdditionalFiltersDelegate, new object[] {
                        companyId,
                        filter}, this.onEndDeletePOD_FilterScreenAdditionalFiltersDelegate, this.onDeletePOD_FilterScreenAdditionalFiltersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Company-wide fetch of restricted access groups, with a string result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRestrictedAccessGroupsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRestrictedAccessGroupsForCompany(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRestrictedAccessGroupsForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchRestrictedAccessGroupsForCompany(result);
        }
        
        /// <summary>
        /// Single argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRestrictedAccessGroupsForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchRestrictedAccessGroupsForCompany(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchRestrictedAccessGroupsForCompany(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRestrictedAccessGroupsForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRestrictedAccessGroupsForCompanyCompleted on the context captured at the
        /// start of the call.
        /// </summary>
        private void OnFetchRestrictedAccessGroupsForCompanyCompleted(object state) {
            if ((this.FetchRestrictedAccessGroupsForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRestrictedAccessGroupsForCompanyCompleted(this, new FetchRestrictedAccessGroupsForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRestrictedAccessGroupsForCompanyAsync(int companyId) {
            this.FetchRestrictedAccessGroupsForCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Standard cached-delegate dispatch through InvokeAsync.
        /// </summary>
        public void FetchRestrictedAccessGroupsForCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchRestrictedAccessGroupsForCompanyDelegate == null)) {
                this.onBeginFetchRestrictedAccessGroupsForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchRestrictedAccessGroupsForCompany);
            }
            if ((this.onEndFetchRestrictedAccessGroupsForCompanyDelegate == null)) {
                this.onEndFetchRestrictedAccessGroupsForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchRestrictedAccessGroupsForCompany);
            }
            if ((this.onFetchRestrictedAccessGroupsForCompanyCompletedDelegate == null)) {
                this.onFetchRestrictedAccessGroupsForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRestrictedAccessGroupsForCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRestrictedAccessGroupsForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchRestrictedAccessGroupsForCompanyDelegate, this.onFetchRestrictedAccessGroupsForCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Narrows the company fetch by a RestrictedAccessGroupType value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRestrictedAccessGroupsForCompanyByType(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRestrictedAccessGroupsForCompanyByType(companyId, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRestrictedAccessGroupsForCompanyByType(System.IAsyncResult result) {
            return base.Channel.EndFetchRestrictedAccessGroupsForCompanyByType(result);
        }
        
        private System.IAsyncResult OnBeginFetchRestrictedAccessGroupsForCompanyByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Element 1 holds the enum value boxed by the public method. Unboxing succeeds only
            // for that enum or a value with the same underlying type.
            Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type = ((Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchRestrictedAccessGroupsForCompanyByType(companyId, type, callback, asyncState);
        }
        
        private object[] OnEndFetchRestrictedAccessGroupsForCompanyByType(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRestrictedAccessGroupsForCompanyByType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The string result is at Results[0], placed there by
        /// OnEndFetchRestrictedAccessGroupsForCompanyByType.
        /// </summary>
        private void OnFetchRestrictedAccessGroupsForCompanyByTypeCompleted(object state) {
            if ((this.FetchRestrictedAccessGroupsForCompanyByTypeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRestrictedAccessGroupsForCompanyByTypeCompleted(this, new FetchRestrictedAccessGroupsForCompanyByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRestrictedAccessGroupsForCompanyByTypeAsync(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type) {
            this.FetchRestrictedAccessGroupsForCompanyByTypeAsync(companyId, type, null);
        }
        
        /// <summary>
        /// The type argument is boxed into the array alongside companyId.
        /// </summary>
        public void FetchRestrictedAccessGroupsForCompanyByTypeAsync(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type, object userState) {
            if ((this.onBeginFetchRestrictedAccessGroupsForCompanyByTypeDelegate == null)) {
                this.onBeginFetchRestrictedAccessGroupsForCompanyByTypeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchRestrictedAccessGroupsForCompanyByType);
            }
            if ((this.onEndFetchRestrictedAccessGroupsForCompanyByTypeDelegate == null)) {
                this.onEndFetchRestrictedAccessGroupsForCompanyByTypeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchRestrictedAccessGroupsForCompanyByType);
            }
            if ((this.onFetchRestrictedAccessGroupsForCompanyByTypeCompletedDelegate == null)) {
                this.onFetchRestrictedAccessGroupsForCompanyByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRestrictedAccessGroupsForCompanyByTypeCompleted);
            }
            // companyId at index 0 and type at index 1.
            base.InvokeAsync(this.onBeginFetchRestrictedAccessGroupsForCompanyByTypeDelegate, new object[] {
                        companyId,
                        type}, this.onEndFetchRestrictedAccessGroupsForCompanyByTypeDelegate, this.onFetchRestrictedAccessGroupsForCompanyByTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single group by its long id within a company.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchRestrictedAccessGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRestrictedAccessGroup(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchRestrictedAccessGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchRestrictedAccessGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchRestrictedAccessGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A boxed int cannot be unboxed to long. Element 1 must stay a long, which the long
            // parameter of FetchRestrictedAccessGroupAsync guarantees.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchRestrictedAccessGroup(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchRestrictedAccessGroup(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchRestrictedAccessGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRestrictedAccessGroupCompleted with the single string result.
        /// </summary>
        private void OnFetchRestrictedAccessGroupCompleted(object state) {
            if ((this.FetchRestrictedAccessGroupCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRestrictedAccessGroupCompleted(this, new FetchRestrictedAccessGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchRestrictedAccessGroupAsync(int companyId, long id) {
            this.FetchRestrictedAccessGroupAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Delegates are cached on first use, as in the other Async methods.
        /// </summary>
        public void FetchRestrictedAccessGroupAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchRestrictedAccessGroupDelegate == null)) {
                this.onBeginFetchRestrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchRestrictedAccessGroup);
            }
            if ((this.onEndFetchRestrictedAccessGroupDelegate == null)) {
                this.onEndFetchRestrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchRestrictedAccessGroup);
            }
            if ((this.onFetchRestrictedAccessGroupCompletedDelegate == null)) {
                this.onFetchRestrictedAccessGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRestrictedAccessGroupCompleted);
            }
            // companyId at index 0 and the long id at index 1.
            base.InvokeAsync(this.onBeginFetchRestrictedAccessGroupDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchRestrictedAccessGroupDelegate, this.onFetchRestrictedAccessGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the void filter save, this save returns a string from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveRestrictedAccessGroup(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRestrictedAccessGroup(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveRestrictedAccessGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveRestrictedAccessGroup(result);
        }
        
        private System.IAsyncResult OnBeginSaveRestrictedAccessGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The group instance is passed by reference. A null instance survives the cast
            // unchanged.
            Pelratia.AdvancedServices.Settings.RestrictedAccessGroup instance = ((Pelratia.AdvancedServices.Settings.RestrictedAccessGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveRestrictedAccessGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by the save is wrapped at index 0, like the fetch results.
        /// </summary>
        private object[] OnEndSaveRestrictedAccessGroup(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveRestrictedAccessGroup(result);
            return new object[] {
                    retVal};
        }
    }
}
