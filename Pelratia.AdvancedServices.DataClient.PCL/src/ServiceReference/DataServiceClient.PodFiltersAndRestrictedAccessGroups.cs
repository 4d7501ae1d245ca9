#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Explicit interface implementation, so it can be reached only through an IDataService
        /// reference. EditorBrowsable Advanced hides it from IntelliSense unless advanced members
        /// are shown. It starts the call on the channel and returns the IAsyncResult that must
        /// later be given to EndFetchUserIndexesByOwner.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUserIndexesByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserIndexesByOwner(companyId, callback, asyncState);
        }

        /// <summary>
        /// Finishes the call started by the matching Begin member and yields the service's string
        /// result. A fault reported by the service is thrown from this End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUserIndexesByOwner(System.IAsyncResult result) {
            return base.Channel.EndFetchUserIndexesByOwner(result);
        }
        
        /// <summary>
        /// BeginOperationDelegate adapter for InvokeAsync. It receives the object[] built in
        /// FetchUserIndexesByOwnerAsync and reads it by position, so index 0 must hold the boxed
        /// companyId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserIndexesByOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast succeeds because the Async method boxes its own int parameter. For
            // example, companyId 42 is stored as a boxed 42 and read back here as 42.
            int companyId = ((int)(inValues[0]));
            // The cast to IDataService is needed to reach the explicit implementation above.
            // Calling the method directly on this would not compile.
            return ((IDataService)(this)).BeginFetchUserIndexesByOwner(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate adapter. InvokeAsync calls it after the Begin call completes, and
        /// the array it returns becomes InvokeAsyncCompletedEventArgs.Results.
        /// </summary>
        private object[] OnEndFetchUserIndexesByOwner(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUserIndexesByOwner(result);
            // InvokeAsync carries results as object[], so the single string is wrapped in a
            // one-element array. The typed event args later receive this array as e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts through the asynchronous operation it created
        /// when the call started. Handlers therefore run on the synchronization context captured at
        /// that point, such as a UI thread, when one exists.
        /// </summary>
        private void OnFetchUserIndexesByOwnerCompleted(object state) {
            // If nothing is subscribed, the result and any error are discarded without notice.
            if ((this.FetchUserIndexesByOwnerCompleted != null)) {
                // The posted state is the InvokeAsyncCompletedEventArgs built by InvokeAsync,
                // which holds Results, Error, Cancelled and the caller's UserState.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The sender is this client. UserState returns the token given to the Async
                // overload, so a caller running several fetches at once can tell their completions
                // apart.
                this.FetchUserIndexesByOwnerCompleted(this, new FetchUserIndexesByOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completion carries no caller
        /// token.
        /// </summary>
        public void FetchUserIndexesByOwnerAsync(int companyId) {
            this.FetchUserIndexesByOwnerAsync(companyId, null);
        }
        
        /// <summary>
        /// Starts the fetch and returns without waiting. The result reaches the caller only through
        /// the FetchUserIndexesByOwnerCompleted event.
        /// </summary>
        public void FetchUserIndexesByOwnerAsync(int companyId, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchUserIndexesByOwnerDelegate == null)) {
                this.onBeginFetchUserIndexesByOwnerDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUserIndexesByOwner);
            }
            if ((this.onEndFetchUserIndexesByOwnerDelegate == null)) {
                this.onEndFetchUserIndexesByOwnerDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUserIndexesByOwner);
            }
            if ((this.onFetchUserIndexesByOwnerCompletedDelegate == null)) {
                this.onFetchUserIndexesByOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserIndexesByOwnerCompleted);
            }
            // InvokeAsync runs the Begin adapter with the argument array, calls the End adapter
            // when the channel completes, then posts the completed callback with userState
            // attached. The order of this array fixes the indexes that the Begin adapter reads.
            base.InvokeAsync(this.onBeginFetchUserIndexesByOwnerDelegate, new object[] {
                        companyId}, this.onEndFetchUserIndexesByOwnerDelegate, this.onFetchUserIndexesByOwnerCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts fetching the additional filter-screen filters for one user on the channel. Like
        /// the other Begin members here, it can be called only through IDataService.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPOD_FilterScreenAdditionalFiltersForUser(int userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPOD_FilterScreenAdditionalFiltersForUser(userId, callback, asyncState);
        }

        /// <summary>
        /// Returns the string produced for the call identified by result. The IAsyncResult must be
        /// the one returned by the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPOD_FilterScreenAdditionalFiltersForUser(System.IAsyncResult result) {
            return base.Channel.EndFetchPOD_FilterScreenAdditionalFiltersForUser(result);
        }
        
        /// <summary>
        /// Reads userId from index 0, matching the one-element array built in
        /// FetchPOD_FilterScreenAdditionalFiltersForUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPOD_FilterScreenAdditionalFiltersForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPOD_FilterScreenAdditionalFiltersForUser(userId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result so that InvokeAsync can pass it on as e.Results.
        /// </summary>
        private object[] OnEndFetchPOD_FilterScreenAdditionalFiltersForUser(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPOD_FilterScreenAdditionalFiltersForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when the posted completion arrives. The typed args receive the result array
        /// together with the error, cancellation flag and user state.
        /// </summary>
        private void OnFetchPOD_FilterScreenAdditionalFiltersForUserCompleted(object state) {
            if ((this.FetchPOD_FilterScreenAdditionalFiltersForUserCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPOD_FilterScreenAdditionalFiltersForUserCompleted(this, new FetchPOD_FilterScreenAdditionalFiltersForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without a user state; it calls the full overload with null.
        /// </summary>
        public void FetchPOD_FilterScreenAdditionalFiltersForUserAsync(int userId) {
            this.FetchPOD_FilterScreenAdditionalFiltersForUserAsync(userId, null);
        }
        
        /// <summary>
        /// Follows the same lazy-delegate pattern, using this operation's own three cached fields.
        /// Pointing a field at another operation's adapter would send results to the wrong event.
        /// </summary>
        public void FetchPOD_FilterScreenAdditionalFiltersForUserAsync(int userId, object userState) {
            if ((this.onBeginFetchPOD_FilterScreenAdditionalFiltersForUserDelegate == null)) {
                this.onBeginFetchPOD_FilterScreenAdditionalFiltersForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPOD_FilterScreenAdditionalFiltersForUser);
            }
            if ((this.onEndFetchPOD_FilterScreenAdditionalFiltersForUserDelegate == null)) {
                this.onEndFetchPOD_FilterScreenAdditionalFiltersForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPOD_FilterScreenAdditionalFiltersForUser);
            }
            if ((this.onFetchPOD_FilterScreenAdditionalFiltersForUserCompletedDelegate == null)) {
                this.onFetchPOD_FilterScreenAdditionalFiltersForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPOD_FilterScreenAdditionalFiltersForUserCompleted);
            }
            // The int userId is boxed into the argument array here and unboxed again in
            // OnBeginFetchPOD_FilterScreenAdditionalFiltersForUser.
            base.InvokeAsync(this.onBeginFetchPOD_FilterScreenAdditionalFiltersForUserDelegate, new object[] {
                        userId}, this.onEndFetchPOD_FilterScreenAdditionalFiltersForUserDelegate, this.onFetchPOD_FilterScreenAdditionalFiltersForUserCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts sending a POD_FilterScreenAdditionalFilters object to the service to be saved,
        /// returning the IAsyncResult for the End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePOD_FilterScreenAdditionalFilters(Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePOD_FilterScreenAdditionalFilters(filter, callback, asyncState);
        }

        /// <summary>
        /// Returns void because the save yields no value. End only completes the call and surfaces
        /// any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSavePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
            base.Channel.EndSavePOD_FilterScreenAdditionalFilters(result);
        }
        
        /// <summary>
        /// Unpacks the filter from index 0 with a reference cast. A null filter passes through this
        /// cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSavePOD_FilterScreenAdditionalFilters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter = ((Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters)(inValues[0]));
            return ((IDataService)(this)).BeginSavePOD_FilterScreenAdditionalFilters(filter, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null instead of an array because the operation has no result. The completion
        /// callback below never reads Results.
        /// </summary>
        private object[] OnEndSavePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
            ((IDataService)(this)).EndSavePOD_FilterScreenAdditionalFilters(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because there is no result to carry. Subscribers
        /// learn whether the save succeeded only by checking Error and Cancelled.
        /// </summary>
        private void OnSavePOD_FilterScreenAdditionalFiltersCompleted(object state) {
            if ((this.SavePOD_FilterScreenAdditionalFiltersCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePOD_FilterScreenAdditionalFiltersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void SavePOD_FilterScreenAdditionalFiltersAsync(Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter) {
            this.SavePOD_FilterScreenAdditionalFiltersAsync(filter, null);
        }
        
        /// <summary>
        /// Queues the save and returns at once. Success or failure is reported only through
        /// SavePOD_FilterScreenAdditionalFiltersCompleted.
        /// </summary>
        public void SavePOD_FilterScreenAdditionalFiltersAsync(Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, object userState) {
            if ((this.onBeginSavePOD_FilterScreenAdditionalFiltersDelegate == null)) {
                this.onBeginSavePOD_FilterScreenAdditionalFiltersDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePOD_FilterScreenAdditionalFilters);
            }
            if ((this.onEndSavePOD_FilterScreenAdditionalFiltersDelegate == null)) {
                this.onEndSavePOD_FilterScreenAdditionalFiltersDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePOD_FilterScreenAdditionalFilters);
            }
            if ((this.onSavePOD_FilterScreenAdditionalFiltersCompletedDelegate == null)) {
                this.onSavePOD_FilterScreenAdditionalFiltersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePOD_FilterScreenAdditionalFiltersCompleted);
            }
            // The filter instance goes into the argument array as is, and the Begin adapter
            // retrieves it from index 0.
            base.InvokeAsync(this.onBeginSavePOD_FilterScreenAdditionalFiltersDelegate, new object[] {
                        filter}, this.onEndSavePOD_FilterScreenAdditionalFiltersDelegate, this.onSavePOD_FilterScreenAdditionalFiltersCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts removing the given filter on the channel. It takes the same filter type as the
        /// save operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePOD_FilterScreenAdditionalFilters(Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePOD_FilterScreenAdditionalFilters(filter, callback, asyncState);
        }

        /// <summary>
        /// Has no return value; End only finishes the call and raises any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeletePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
            base.Channel.EndDeletePOD_FilterScreenAdditionalFilters(result);
        }
        
        /// <summary>
        /// Recovers the filter from index 0 of the array built in
        /// DeletePOD_FilterScreenAdditionalFiltersAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePOD_FilterScreenAdditionalFilters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter = ((Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePOD_FilterScreenAdditionalFilters(filter, callback, asyncState);
        }
        
        /// <summary>
        /// The null return marks a void operation with no results to forward.
        /// </summary>
        private object[] OnEndDeletePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeletePOD_FilterScreenAdditionalFilters(result);
            return null;
        }
        
        /// <summary>
        /// As with the save, handlers receive only the error, cancellation flag and user state.
        /// </summary>
        private void OnDeletePOD_FilterScreenAdditionalFiltersCompleted(object state) {
            if ((this.DeletePOD_FilterScreenAdditionalFiltersCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePOD_FilterScreenAdditionalFiltersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void DeletePOD_FilterScreenAdditionalFiltersAsync(Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter) {
            this.DeletePOD_FilterScreenAdditionalFiltersAsync(filter, null);
        }
        
        /// <summary>
        /// Creates and caches this operation's delegates on first use, then starts the delete. The
        /// outcome is visible only through DeletePOD_FilterScreenAdditionalFiltersCompleted.
        /// </summary>
        public void DeletePOD_FilterScreenAdditionalFiltersAsync(Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, object userState) {
            if ((this.onBeginDeletePOD_FilterScreenAdditionalFiltersDelegate == null)) {
                this.onBeginDeletePOD_FilterScreenAdditionalFiltersDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePOD_FilterScreenAdditionalFilters);
            }
            if ((this.onEndDeletePOD_FilterScreenAdditionalFiltersDelegate == null)) {
                this.onEndDeletePOD_FilterScreenAdditionalFiltersDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePOD_FilterScreenAdditionalFilters);
            }
            if ((this.onDeletePOD_FilterScreenAdditionalFiltersCompletedDelegate == null)) {
                this.onDeletePOD_FilterScreenAdditionalFiltersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePOD_FilterScreenAdditionalFiltersCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePOD_FilterScreenAdditionalFiltersDelegate, new object[] {
                        filter}, this.onEndDeletePOD_FilterScreenAdditionalFiltersDelegate, this.onDeletePOD_FilterScreenAdditionalFiltersCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts fetching the restricted access groups for one company. The string result comes
        /// back through the End member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRestrictedAccessGroupsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRestrictedAccessGroupsForCompany(companyId, callback, asyncState);
        }

        /// <summary>
        /// Completes the call and returns the string the service sent for it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRestrictedAccessGroupsForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchRestrictedAccessGroupsForCompany(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0, as placed by FetchRestrictedAccessGroupsForCompanyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRestrictedAccessGroupsForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRestrictedAccessGroupsForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string into a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchRestrictedAccessGroupsForCompany(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRestrictedAccessGroupsForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic completion state into
        /// FetchRestrictedAccessGroupsForCompanyCompletedEventArgs, carrying the result array and
        /// the user state.
        /// </summary>
        private void OnFetchRestrictedAccessGroupsForCompanyCompleted(object state) {
            if ((this.FetchRestrictedAccessGroupsForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRestrictedAccessGroupsForCompanyCompleted(this, new FetchRestrictedAccessGroupsForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void FetchRestrictedAccessGroupsForCompanyAsync(int companyId) {
            this.FetchRestrictedAccessGroupsForCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Same three-delegate setup as the other operations, followed by InvokeAsync with a
        /// one-element argument array.
        /// </summary>
        public void FetchRestrictedAccessGroupsForCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchRestrictedAccessGroupsForCompanyDelegate == null)) {
                this.onBeginFetchRestrictedAccessGroupsForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRestrictedAccessGroupsForCompany);
            }
            if ((this.onEndFetchRestrictedAccessGroupsForCompanyDelegate == null)) {
                this.onEndFetchRestrictedAccessGroupsForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRestrictedAccessGroupsForCompany);
            }
            if ((this.onFetchRestrictedAccessGroupsForCompanyCompletedDelegate == null)) {
                this.onFetchRestrictedAccessGroupsForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRestrictedAccessGroupsForCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRestrictedAccessGroupsForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchRestrictedAccessGroupsForCompanyDelegate, this.onFetchRestrictedAccessGroupsForCompanyCompletedDelegate, userState);
        }

        /// <summary>
        /// Two-parameter variant: both the company id and a RestrictedAccessGroupType are forwarded
        /// to the channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRestrictedAccessGroupsForCompanyByType(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRestrictedAccessGroupsForCompanyByType(companyId, type, callback, asyncState);
        }

        /// <summary>
        /// Returns the string result of the filtered fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRestrictedAccessGroupsForCompanyByType(System.IAsyncResult result) {
            return base.Channel.EndFetchRestrictedAccessGroupsForCompanyByType(result);
        }
        
        /// <summary>
        /// Unpacks two values by position: index 0 is the company id and index 1 is the group type.
        /// For example, FetchRestrictedAccessGroupsForCompanyByTypeAsync(42, t) builds {42, t}, and
        /// this method reads back 42 and t.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRestrictedAccessGroupsForCompanyByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxes the enum value that the Async method boxed from its typed parameter.
            Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type = ((Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType)(inValues[1]));
            return ((IDataService)(this)).BeginFetchRestrictedAccessGroupsForCompanyByType(companyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchRestrictedAccessGroupsForCompanyByType(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRestrictedAccessGroupsForCompanyByType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchRestrictedAccessGroupsForCompanyByTypeCompletedEventArgs from the posted
        /// completion state.
        /// </summary>
        private void OnFetchRestrictedAccessGroupsForCompanyByTypeCompleted(object state) {
            if ((this.FetchRestrictedAccessGroupsForCompanyByTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRestrictedAccessGroupsForCompanyByTypeCompleted(this, new FetchRestrictedAccessGroupsForCompanyByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the three-argument overload.
        /// </summary>
        public void FetchRestrictedAccessGroupsForCompanyByTypeAsync(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type) {
            this.FetchRestrictedAccessGroupsForCompanyByTypeAsync(companyId, type, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use, then starts the call.
        /// </summary>
        public void FetchRestrictedAccessGroupsForCompanyByTypeAsync(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type, object userState) {
            if ((this.onBeginFetchRestrictedAccessGroupsForCompanyByTypeDelegate == null)) {
                this.onBeginFetchRestrictedAccessGroupsForCompanyByTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRestrictedAccessGroupsForCompanyByType);
            }
            if ((this.onEndFetchRestrictedAccessGroupsForCompanyByTypeDelegate == null)) {
                this.onEndFetchRestrictedAccessGroupsForCompanyByTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRestrictedAccessGroupsForCompanyByType);
            }
            if ((this.onFetchRestrictedAccessGroupsForCompanyByTypeCompletedDelegate == null)) {
                this.onFetchRestrictedAccessGroupsForCompanyByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRestrictedAccessGroupsForCompanyByTypeCompleted);
            }
            // The order companyId then type must stay in step with the indexes read in
            // OnBeginFetchRestrictedAccessGroupsForCompanyByType. Swapping them would give each
            // parameter the wrong value.
            base.InvokeAsync(this.onBeginFetchRestrictedAccessGroupsForCompanyByTypeDelegate, new object[] {
                        companyId,
                        type}, this.onEndFetchRestrictedAccessGroupsForCompanyByTypeDelegate, this.onFetchRestrictedAccessGroupsForCompanyByTypeCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts fetching a single restricted access group, identified by a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRestrictedAccessGroup(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRestrictedAccessGroup(id, callback, asyncState);
        }

        /// <summary>
        /// Returns the string the service produced for that group.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRestrictedAccessGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchRestrictedAccessGroup(result);
        }
        
        /// <summary>
        /// Begin adapter for the single-group fetch; the id is at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRestrictedAccessGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast unboxes a long, matching the long parameter boxed in
            // FetchRestrictedAccessGroupAsync. For example, FetchRestrictedAccessGroupAsync(7)
            // converts the int literal 7 to long before boxing, so this cast reads back 7L.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRestrictedAccessGroup(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result in a one-element array.
        /// </summary>
        private object[] OnEndFetchRestrictedAccessGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRestrictedAccessGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchRestrictedAccessGroupCompleted with typed args, if it has subscribers.
        /// </summary>
        private void OnFetchRestrictedAccessGroupCompleted(object state) {
            if ((this.FetchRestrictedAccessGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRestrictedAccessGroupCompleted(this, new FetchRestrictedAccessGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void FetchRestrictedAccessGroupAsync(long id) {
            this.FetchRestrictedAccessGroupAsync(id, null);
        }
        
        /// <summary>
        /// Standard lazy delegate setup followed by InvokeAsync with the boxed id.
        /// </summary>
        public void FetchRestrictedAccessGroupAsync(long id, object userState) {
            if ((this.onBeginFetchRestrictedAccessGroupDelegate == null)) {
                this.onBeginFetchRestrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRestrictedAccessGroup);
            }
            if ((this.onEndFetchRestrictedAccessGroupDelegate == null)) {
                this.onEndFetchRestrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRestrictedAccessGroup);
            }
            if ((this.onFetchRestrictedAccessGroupCompletedDelegate == null)) {
                this.onFetchRestrictedAccessGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRestrictedAccessGroupCompleted);
            }
            base.InvokeAsync(this.onBeginFetchRestrictedAccessGroupDelegate, new object[] {
                        id}, this.onEndFetchRestrictedAccessGroupDelegate, this.onFetchRestrictedAccessGroupCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts sending a RestrictedAccessGroup to the service to be saved.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveRestrictedAccessGroup(Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRestrictedAccessGroup(group, callback, asyncState);
        }

        /// <summary>
        /// Unlike the filter save, saving a group returns a string, which is delivered through
        /// SaveRestrictedAccessGroupCompletedEventArgs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveRestrictedAccessGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveRestrictedAccessGroup(result);
        }
        
        /// <summary>
        /// Recovers the group from index 0 with a reference cast; null is passed through unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRestrictedAccessGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group = ((Pelratia.AdvancedServices.Settings.RestrictedAccessGroup)(inValues[0]));
            return ((IDataService)(this)).BeginSaveRestrictedAccessGroup(group, callback, asyncState);
        }
        
        /// <summary>
        /// Because this save has a result, it returns a one-element array rather than null.
        /// </summary>
        private object[] OnEndSaveRestrictedAccessGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveRestrictedAccessGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards e.Results to the typed args so subscribers can read the string the save
        /// returned.
        /// </summary>
        private void OnSaveRestrictedAccessGroupCompleted(object state) {
            if ((this.SaveRestrictedAccessGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRestrictedAccessGroupCompleted(this, new SaveRestrictedAccessGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void SaveRestrictedAccessGroupAsync(Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group) {
            this.SaveRestrictedAccessGroupAsync(group, null);
        }
        
        /// <summary>
        /// Sets up the cached delegates for the group save and starts it. The outcome is reported
        /// only through SaveRestrictedAccessGroupCompleted.
        /// </summary>
        public void SaveRestrictedAccessGroupAsync(Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group, object userState) {
            if ((this.onBeginSaveRestrictedAccessGroupDelegate == null)) {
                this.onBeginSaveRestrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveRestrictedAccessGroup);
            }
            if ((this.onEndSaveRestrictedAccessGroupDelegate == null)) {
                this.onEndSaveRestrictedAccessGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveRestrictedAccessGroup);
            }
            if ((this.onSaveRestrictedAccessGroupCompletedDelegate == null)) {
                this.onSaveRestrictedAccessGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRestrictedAccessGroupCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRestrictedAccessGroupDelegate, new object[] {
                        group}, this.onEndSaveRestrictedAccessGroupDelegate, this.onSaveRestrictedAccessGroupCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts deleting the given group on the channel. The name spelling must match the
        /// IDataService member it implements.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteRetrictedAccessGroup(Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRetrictedAccessGroup(group, callback, asyncState);
        }

        /// <summary>
        /// Has no return value; End finishes the call and raises any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteRetrictedAccessGroup(System.IAsyncResult result) {
            base.Channel.EndDeleteRetrictedAccessGroup(result);
        }
        
        /// <summary>
        /// Unpacks the group from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteRetrictedAccessGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group = ((Pelratia.AdvancedServices.Settings.RestrictedAccessGroup)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteRetrictedAccessGroup(group, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because there are no results to forward.
        /// </summary>
        private object[] OnEndDeleteRetrictedAccessGroup(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteRetrictedAccessGroup(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteRetrictedAccessGroupCompleted with plain AsyncCompletedEventArgs, so only
        /// the error, cancellation flag and user state reach handlers.
        /// </summary>
        private void OnDeleteRetrictedAccessGroupCompleted(object state) {
            if ((this.DeleteRetrictedAccessGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRetrictedAccessGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the overload that takes one, which starts the delete.
        /// </summary>
        public void DeleteRetrictedAccessGroupAsync(Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group) {
            this.DeleteRetrictedAccessGroupAsync(group, null);
        }
    }
}
#pragma warning restore 1591
