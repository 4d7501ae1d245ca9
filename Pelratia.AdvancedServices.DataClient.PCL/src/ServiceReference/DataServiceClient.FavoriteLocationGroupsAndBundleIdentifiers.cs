/*
 * Adds event-based asynchronous wrappers to a WCF client for several service operations: saving,
 * deleting and checking deletion of favourite location groups, fetching, checking, saving and
 * deleting company bundle identifiers, ShowPDA, SaveVehiclePing, and a Begin forwarder for
 * FetchSQLUpdate. An operation runs through one chain. The public XxxAsync method packs its
 * arguments into an object array and hands three cached delegates to ClientBase.InvokeAsync.
 * OnBeginXxx unpacks the array by position and calls the explicit IDataService Begin method, which
 * forwards to the channel; OnEndXxx finishes the call and wraps any return value in an array.
 * OnXxxCompleted then raises the XxxCompleted event, and the delegate fields it relies on are
 * created on first use and reused for later calls on the same client instance.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Passing null as user state means the completed event arguments carry a null UserState,
        /// so a caller that starts several saves on one client cannot tell their completions apart
        /// by state and should use the other overload.
        /// </summary>
        public void SaveFavoriteLocationGroupAsync(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup) {
            this.SaveFavoriteLocationGroupAsync(favoriteLocationGroup, null);
        }
        
        /// <summary>
        /// Builds the begin, end and completion delegates on first use, then starts the call; the
        /// begin handler reads its input back from the object array by position, so the group must
        /// stay at index 0.
        /// </summary>
        public void SaveFavoriteLocationGroupAsync(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, object userState) {
            // Each delegate field is filled only while it is still null, so a client instance
            // builds its delegates once and every later call reuses the same instances.
            if ((this.onBeginSaveFavoriteLocationGroupDelegate == null)) {
                this.onBeginSaveFavoriteLocationGroupDelegate = new BeginOperationDelegate(this.OnBeginSaveFavoriteLocationGroup);
            }
            if ((this.onEndSaveFavoriteLocationGroupDelegate == null)) {
                this.onEndSaveFavoriteLocationGroupDelegate = new EndOperationDelegate(this.OnEndSaveFavoriteLocationGroup);
            }
            if ((this.onSaveFavoriteLocationGroupCompletedDelegate == null)) {
                this.onSaveFavoriteLocationGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFavoriteLocationGroupCompleted);
            }
            // InvokeAsync returns at once; the completion callback is posted later through the
            // synchronization context captured during this call, so a handler subscribed on a UI
            // thread runs on that thread.
            base.InvokeAsync(this.onBeginSaveFavoriteLocationGroupDelegate, new object[] {
                        favoriteLocationGroup}, this.onEndSaveFavoriteLocationGroupDelegate, this.onSaveFavoriteLocationGroupCompletedDelegate, userState);
        }

        #region IDataService Member

        ///// Start Favourite Location Group
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteFavoriteLocationGroup(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, System.AsyncCallback callback, object asyncState) {
            // As an explicit interface member this is reachable only through an IDataService
            // reference, which is why the private begin handlers cast this before calling it; it
            // adds nothing to the channel call.
            return base.Channel.BeginDeleteFavoriteLocationGroup(favoriteLocationGroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteFavoriteLocationGroup(System.IAsyncResult result) {
            // When the channel call failed, the exception surfaces here; InvokeAsync catches it
            // and delivers it as the Error of the completed event arguments instead of throwing to
            // the code that started the call.
            base.Channel.EndDeleteFavoriteLocationGroup(result);
        }
        
        /// <summary>
        /// The input array is the one packed in DeleteFavoriteLocationGroupAsync, so index 0 holds
        /// the group; a null entry casts to a null reference, while an entry of another type throws
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFavoriteLocationGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup = ((Pelratia.AdvancedServices.Settings.FavoriteLocationGroup)(inValues[0]));
            // Casting to IDataService is needed to reach the explicit Begin implementation above,
            // since it cannot be called through this directly.
            return ((IDataService)(this)).BeginDeleteFavoriteLocationGroup(favoriteLocationGroup, callback, asyncState);
        }
        
        private object[] OnEndDeleteFavoriteLocationGroup(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteFavoriteLocationGroup(result);
            // The operation returns nothing, so there is no result array; the completion handler
            // builds plain AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        
        /// <summary>
        /// The state is the InvokeAsyncCompletedEventArgs produced by InvokeAsync; when no handler
        /// is subscribed the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnDeleteFavoriteLocationGroupCompleted(object state) {
            if ((this.DeleteFavoriteLocationGroupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are copied, so a handler must check Error
                // before assuming the group was deleted.
                this.DeleteFavoriteLocationGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteFavoriteLocationGroupAsync(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup) {
            this.DeleteFavoriteLocationGroupAsync(favoriteLocationGroup, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the save operation, with its own three fields, so delete and
        /// save calls never share delegates.
        /// </summary>
        public void DeleteFavoriteLocationGroupAsync(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, object userState) {
            if ((this.onBeginDeleteFavoriteLocationGroupDelegate == null)) {
                this.onBeginDeleteFavoriteLocationGroupDelegate = new BeginOperationDelegate(this.OnBeginDeleteFavoriteLocationGroup);
            }
            if ((this.onEndDeleteFavoriteLocationGroupDelegate == null)) {
                this.onEndDeleteFavoriteLocationGroupDelegate = new EndOperationDelegate(this.OnEndDeleteFavoriteLocationGroup);
            }
            if ((this.onDeleteFavoriteLocationGroupCompletedDelegate == null)) {
                this.onDeleteFavoriteLocationGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFavoriteLocationGroupCompleted);
            }
            // The group travels as the single element of the input array that
            // OnBeginDeleteFavoriteLocationGroup reads at index 0.
            base.InvokeAsync(this.onBeginDeleteFavoriteLocationGroupDelegate, new object[] {
                        favoriteLocationGroup}, this.onEndDeleteFavoriteLocationGroupDelegate, this.onDeleteFavoriteLocationGroupCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletionAllowedFavoriteLocationGroup(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, System.AsyncCallback callback, object asyncState) {
            // Hands the group to the channel and returns the pending-call handle that the matching
            // End method needs.
            return base.Channel.BeginDeletionAllowedFavoriteLocationGroup(favoriteLocationGroup, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndDeletionAllowedFavoriteLocationGroup(System.IAsyncResult result) {
            // The server's answer is a bool, which reaches the caller only through the completed
            // event, never as a return value of the public Async method.
            return base.Channel.EndDeletionAllowedFavoriteLocationGroup(result);
        }
        
        private System.IAsyncResult OnBeginDeletionAllowedFavoriteLocationGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup = ((Pelratia.AdvancedServices.Settings.FavoriteLocationGroup)(inValues[0]));
            return ((IDataService)(this)).BeginDeletionAllowedFavoriteLocationGroup(favoriteLocationGroup, callback, asyncState);
        }
        
        /// <summary>
        /// Results must come back as an object array; the bool is boxed into a one-element array,
        /// so a true answer becomes new object[] { true } and is handed on as e.Results.
        /// </summary>
        private object[] OnEndDeletionAllowedFavoriteLocationGroup(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndDeletionAllowedFavoriteLocationGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Nothing is raised without a subscriber, so an unobserved deletion check, like an
        /// unobserved error, is discarded.
        /// </summary>
        private void OnDeletionAllowedFavoriteLocationGroupCompleted(object state) {
            if ((this.DeletionAllowedFavoriteLocationGroupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Unlike the void operations, this passes e.Results into a typed event-args class
                // along with the error state, so the handler receives the boxed bool wrapped in a
                // typed argument.
                this.DeletionAllowedFavoriteLocationGroupCompleted(this, new DeletionAllowedFavoriteLocationGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletionAllowedFavoriteLocationGroupAsync(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup) {
            this.DeletionAllowedFavoriteLocationGroupAsync(favoriteLocationGroup, null);
        }
        
        /// <summary>
        /// Uses its own cached delegates, so a deletion check and a delete on the same client do
        /// not overwrite each other's completion handlers.
        /// </summary>
        public void DeletionAllowedFavoriteLocationGroupAsync(Pelratia.AdvancedServices.Settings.FavoriteLocationGroup favoriteLocationGroup, object userState) {
            if ((this.onBeginDeletionAllowedFavoriteLocationGroupDelegate == null)) {
                this.onBeginDeletionAllowedFavoriteLocationGroupDelegate = new BeginOperationDelegate(this.OnBeginDeletionAllowedFavoriteLocationGroup);
            }
            if ((this.onEndDeletionAllowedFavoriteLocationGroupDelegate == null)) {
                this.onEndDeletionAllowedFavoriteLocationGroupDelegate = new EndOperationDelegate(this.OnEndDeletionAllowedFavoriteLocationGroup);
            }
            if ((this.onDeletionAllowedFavoriteLocationGroupCompletedDelegate == null)) {
                this.onDeletionAllowedFavoriteLocationGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletionAllowedFavoriteLocationGroupCompleted);
            }
            // The group is packed alone at index 0, matching the unpacking in
            // OnBeginDeletionAllowedFavoriteLocationGroup.
            base.InvokeAsync(this.onBeginDeletionAllowedFavoriteLocationGroupDelegate, new object[] {
                        favoriteLocationGroup}, this.onEndDeletionAllowedFavoriteLocationGroupDelegate, this.onDeletionAllowedFavoriteLocationGroupCompletedDelegate, userState);
        }

        ///// End Favourite Location Group

        ///// Start BundleIdentifier
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCompanyBundleIdentifierCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // The company id is passed as an int, matching the int unboxed from index 0 in
            // OnBeginFetchCompanyBundleIdentifierCollection.
            return base.Channel.BeginFetchCompanyBundleIdentifierCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCompanyBundleIdentifierCollection(System.IAsyncResult result) {
            // The whole collection arrives as one string rather than a typed list; any parsing is
            // left to the code handling the completed event.
            return base.Channel.EndFetchCompanyBundleIdentifierCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompanyBundleIdentifierCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing must name the exact boxed type: the array entry is a boxed int from
            // FetchCompanyBundleIdentifierCollectionAsync, so it succeeds, whereas a boxed long at
            // this index would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCompanyBundleIdentifierCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchCompanyBundleIdentifierCollection(System.IAsyncResult result) {
            // The string may be null if the service returns none; it is wrapped as is, giving a
            // one-element array either way.
            string retVal = ((IDataService)(this)).EndFetchCompanyBundleIdentifierCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanyBundleIdentifierCollectionCompleted(object state) {
            if ((this.FetchCompanyBundleIdentifierCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The results array from OnEndFetchCompanyBundleIdentifierCollection is passed on
                // as e.Results, together with error, cancellation and user state.
                this.FetchCompanyBundleIdentifierCollectionCompleted(this, new FetchCompanyBundleIdentifierCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCompanyBundleIdentifierCollectionAsync(int companyId) {
            this.FetchCompanyBundleIdentifierCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Delegates are created once per client instance and reused; the company id is then boxed
        /// into the input array as an int.
        /// </summary>
        public void FetchCompanyBundleIdentifierCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanyBundleIdentifierCollectionDelegate == null)) {
                this.onBeginFetchCompanyBundleIdentifierCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanyBundleIdentifierCollection);
            }
            if ((this.onEndFetchCompanyBundleIdentifierCollectionDelegate == null)) {
                this.onEndFetchCompanyBundleIdentifierCollectionDelegate = new EndOperationDelegate(this.OnEndFetchCompanyBundleIdentifierCollection);
            }
            if ((this.onFetchCompanyBundleIdentifierCollectionCompletedDelegate == null)) {
                this.onFetchCompanyBundleIdentifierCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyBundleIdentifierCollectionCompleted);
            }
            // Only the company id goes into the input array, so the begin handler reads a single
            // element at index 0.
            base.InvokeAsync(this.onBeginFetchCompanyBundleIdentifierCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyBundleIdentifierCollectionDelegate, this.onFetchCompanyBundleIdentifierCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCompanyBundleIdentifier(long id, System.AsyncCallback callback, object asyncState) {
            // The identifier here is a long, unlike the int company id of the collection fetch,
            // and the types must not be mixed when packing and unpacking.
            return base.Channel.BeginFetchCompanyBundleIdentifier(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCompanyBundleIdentifier(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyBundleIdentifier(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompanyBundleIdentifier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing as long works because FetchCompanyBundleIdentifierAsync takes a long
            // parameter: a call with 42 converts the literal to long before boxing, so the entry
            // is a boxed long.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCompanyBundleIdentifier(id, callback, asyncState);
        }
        
        private object[] OnEndFetchCompanyBundleIdentifier(System.IAsyncResult result) {
            // The fetched identifier comes back as a string and is wrapped in a one-element array
            // for the completed event.
            string retVal = ((IDataService)(this)).EndFetchCompanyBundleIdentifier(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanyBundleIdentifierCompleted(object state) {
            if ((this.FetchCompanyBundleIdentifierCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed event arguments receive the results array, so a handler reads the
                // string from them only after checking Error.
                this.FetchCompanyBundleIdentifierCompleted(this, new FetchCompanyBundleIdentifierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCompanyBundleIdentifierAsync(long id) {
            this.FetchCompanyBundleIdentifierAsync(id, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations, keyed to this operation's own three
        /// fields.
        /// </summary>
        public void FetchCompanyBundleIdentifierAsync(long id, object userState) {
            if ((this.onBeginFetchCompanyBundleIdentifierDelegate == null)) {
                this.onBeginFetchCompanyBundleIdentifierDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanyBundleIdentifier);
            }
            if ((this.onEndFetchCompanyBundleIdentifierDelegate == null)) {
                this.onEndFetchCompanyBundleIdentifierDelegate = new EndOperationDelegate(this.OnEndFetchCompanyBundleIdentifier);
            }
            if ((this.onFetchCompanyBundleIdentifierCompletedDelegate == null)) {
                this.onFetchCompanyBundleIdentifierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyBundleIdentifierCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanyBundleIdentifierDelegate, new object[] {
                        id}, this.onEndFetchCompanyBundleIdentifierDelegate, this.onFetchCompanyBundleIdentifierCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCheckCompanyBundleIdentifierExits(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
            // Two values precede the callback, so the input array for this operation holds two
            // elements rather than one.
            return base.Channel.BeginCheckCompanyBundleIdentifierExits(companyId, applicationIdentifier, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndCheckCompanyBundleIdentifierExits(System.IAsyncResult result) {
            return base.Channel.EndCheckCompanyBundleIdentifierExits(result);
        }
        
        private System.IAsyncResult OnBeginCheckCompanyBundleIdentifierExits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Position matters: index 0 is the int company id and index 1 the string identifier,
            // matching the array built in CheckCompanyBundleIdentifierExitsAsync; swapping the
            // order in only one place makes the int unboxing throw.
            int companyId = ((int)(inValues[0]));
            string applicationIdentifier = ((string)(inValues[1]));
            // Both unpacked values go to the explicit interface member, which passes them to the
            // channel in the same order.
            return ((IDataService)(this)).BeginCheckCompanyBundleIdentifierExits(companyId, applicationIdentifier, callback, asyncState);
        }
        
        private object[] OnEndCheckCompanyBundleIdentifierExits(System.IAsyncResult result) {
            // The existence check yields a bool, boxed into a one-element array as in the deletion
            // check.
            bool retVal = ((IDataService)(this)).EndCheckCompanyBundleIdentifierExits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckCompanyBundleIdentifierExitsCompleted(object state) {
            if ((this.CheckCompanyBundleIdentifierExitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raised only when a handler is subscribed; the typed arguments carry the boxed
                // bool in e.Results.
                this.CheckCompanyBundleIdentifierExitsCompleted(this, new CheckCompanyBundleIdentifierExitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckCompanyBundleIdentifierExitsAsync(int companyId, string applicationIdentifier) {
            this.CheckCompanyBundleIdentifierExitsAsync(companyId, applicationIdentifier, null);
        }
        
        /// <summary>
        /// The user state is not part of the input array; InvokeAsync carries it separately and
        /// hands it back as e.UserState.
        /// </summary>
        public void CheckCompanyBundleIdentifierExitsAsync(int companyId, string applicationIdentifier, object userState) {
            if ((this.onBeginCheckCompanyBundleIdentifierExitsDelegate == null)) {
                this.onBeginCheckCompanyBundleIdentifierExitsDelegate = new BeginOperationDelegate(this.OnBeginCheckCompanyBundleIdentifierExits);
            }
            if ((this.onEndCheckCompanyBundleIdentifierExitsDelegate == null)) {
                this.onEndCheckCompanyBundleIdentifierExitsDelegate = new EndOperationDelegate(this.OnEndCheckCompanyBundleIdentifierExits);
            }
            if ((this.onCheckCompanyBundleIdentifierExitsCompletedDelegate == null)) {
                this.onCheckCompanyBundleIdentifierExitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckCompanyBundleIdentifierExitsCompleted);
            }
            // For companyId 7 and identifier s, the array is { 7, s }, which
            // OnBeginCheckCompanyBundleIdentifierExits reads back by index.
            base.InvokeAsync(this.onBeginCheckCompanyBundleIdentifierExitsDelegate, new object[] {
                        companyId,
                        applicationIdentifier}, this.onEndCheckCompanyBundleIdentifierExitsDelegate, this.onCheckCompanyBundleIdentifierExitsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCompanyBundleIdentifier(Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier, System.AsyncCallback callback, object asyncState) {
            // The bundle identifier object is passed to the channel unchanged; nothing here checks
            // it before sending.
            return base.Channel.BeginSaveCompanyBundleIdentifier(bundleIdentifier, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveCompanyBundleIdentifier(System.IAsyncResult result) {
            // Saving yields a string from the service, delivered to the caller only through
            // SaveCompanyBundleIdentifierCompleted.
            return base.Channel.EndSaveCompanyBundleIdentifier(result);
        }
        
        private System.IAsyncResult OnBeginSaveCompanyBundleIdentifier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the identifier object from index 0; a null entry passes through as a null
            // reference.
            Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier = ((Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier)(inValues[0]));
            return ((IDataService)(this)).BeginSaveCompanyBundleIdentifier(bundleIdentifier, callback, asyncState);
        }
        
        private object[] OnEndSaveCompanyBundleIdentifier(System.IAsyncResult result) {
            // The returned string is wrapped in a one-element array so it reaches the typed event
            // arguments as e.Results.
            string retVal = ((IDataService)(this)).EndSaveCompanyBundleIdentifier(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompanyBundleIdentifierCompleted(object state) {
            if ((this.SaveCompanyBundleIdentifierCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, cancellation and user state travel with the results, so a failed save
                // still raises the event, with Error set.
                this.SaveCompanyBundleIdentifierCompleted(this, new SaveCompanyBundleIdentifierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCompanyBundleIdentifierAsync(Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier) {
            this.SaveCompanyBundleIdentifierAsync(bundleIdentifier, null);
        }
        
        /// <summary>
        /// Save and delete of bundle identifiers keep separate delegate fields, so both can be
        /// started on one client.
        /// </summary>
        public void SaveCompanyBundleIdentifierAsync(Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier, object userState) {
            if ((this.onBeginSaveCompanyBundleIdentifierDelegate == null)) {
                this.onBeginSaveCompanyBundleIdentifierDelegate = new BeginOperationDelegate(this.OnBeginSaveCompanyBundleIdentifier);
            }
            if ((this.onEndSaveCompanyBundleIdentifierDelegate == null)) {
                this.onEndSaveCompanyBundleIdentifierDelegate = new EndOperationDelegate(this.OnEndSaveCompanyBundleIdentifier);
            }
            if ((this.onSaveCompanyBundleIdentifierCompletedDelegate == null)) {
                this.onSaveCompanyBundleIdentifierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompanyBundleIdentifierCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCompanyBundleIdentifierDelegate, new object[] {
                        bundleIdentifier}, this.onEndSaveCompanyBundleIdentifierDelegate, this.onSaveCompanyBundleIdentifierCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteCompanyBundleIdentifier(Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier, System.AsyncCallback callback, object asyncState) {
            // Delete takes the whole identifier object rather than an id, forwarded unchanged to
            // the channel.
            return base.Channel.BeginDeleteCompanyBundleIdentifier(bundleIdentifier, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteCompanyBundleIdentifier(System.IAsyncResult result) {
            // Any failure of the delete surfaces here and reaches the caller as e.Error, since the
            // operation has no return value.
            base.Channel.EndDeleteCompanyBundleIdentifier(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCompanyBundleIdentifier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier = ((Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteCompanyBundleIdentifier(bundleIdentifier, callback, asyncState);
        }
        
        private object[] OnEndDeleteCompanyBundleIdentifier(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteCompanyBundleIdentifier(result);
            // Returning null signals no results; the completion handler uses plain
            // AsyncCompletedEventArgs and does not read Results.
            return null;
        }
        
        private void OnDeleteCompanyBundleIdentifierCompleted(object state) {
            if ((this.DeleteCompanyBundleIdentifierCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // A handler learns of success only by finding Error null and Cancelled false.
                this.DeleteCompanyBundleIdentifierCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCompanyBundleIdentifierAsync(Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier) {
            this.DeleteCompanyBundleIdentifierAsync(bundleIdentifier, null);
        }
        
        /// <summary>
        /// Same lazy setup; the identifier object is the single input at index 0.
        /// </summary>
        public void DeleteCompanyBundleIdentifierAsync(Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier bundleIdentifier, object userState) {
            if ((this.onBeginDeleteCompanyBundleIdentifierDelegate == null)) {
                this.onBeginDeleteCompanyBundleIdentifierDelegate = new BeginOperationDelegate(this.OnBeginDeleteCompanyBundleIdentifier);
            }
            if ((this.onEndDeleteCompanyBundleIdentifierDelegate == null)) {
                this.onEndDeleteCompanyBundleIdentifierDelegate = new EndOperationDelegate(this.OnEndDeleteCompanyBundleIdentifier);
            }
            if ((this.onDeleteCompanyBundleIdentifierCompletedDelegate == null)) {
                this.onDeleteCompanyBundleIdentifierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompanyBundleIdentifierCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCompanyBundleIdentifierDelegate, new object[] {
                        bundleIdentifier}, this.onEndDeleteCompanyBundleIdentifierDelegate, this.onDeleteCompanyBundleIdentifierCompletedDelegate, userState);
        }

        ///// End BundleIdentifier

        ///// Start ShowPDA
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginShowPDA(string xml, System.AsyncCallback callback, object asyncState) {
            // The XML string is forwarded as given; nothing here parses or checks it.
            return base.Channel.BeginShowPDA(xml, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndShowPDA(System.IAsyncResult result) {
            // The operation has no return value; calling End completes the call and surfaces any
            // channel failure.
            base.Channel.EndShowPDA(result);
        }
        
        private System.IAsyncResult OnBeginShowPDA(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The string is read from index 0 of the array packed in ShowPDAAsync; a null string
            // casts without error.
            string xml = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginShowPDA(xml, callback, asyncState);
        }
        
        private object[] OnEndShowPDA(System.IAsyncResult result) {
            ((IDataService)(this)).EndShowPDA(result);
            // Null results match the plain AsyncCompletedEventArgs built in OnShowPDACompleted.
            return null;
        }
        
        private void OnShowPDACompleted(object state) {
            if ((this.ShowPDACompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Only success or failure is reported; no data comes back from this operation.
                this.ShowPDACompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ShowPDAAsync(string xml) {
            this.ShowPDAAsync(xml, null);
        }
        
        /// <summary>
        /// Delegates are cached per client instance, and the XML string is the sole input passed to
        /// InvokeAsync.
        /// </summary>
        public void ShowPDAAsync(string xml, object userState) {
            if ((this.onBeginShowPDADelegate == null)) {
                this.onBeginShowPDADelegate = new BeginOperationDelegate(this.OnBeginShowPDA);
            }
            if ((this.onEndShowPDADelegate == null)) {
                this.onEndShowPDADelegate = new EndOperationDelegate(this.OnEndShowPDA);
            }
            if ((this.onShowPDACompletedDelegate == null)) {
                this.onShowPDACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnShowPDACompleted);
            }
            base.InvokeAsync(this.onBeginShowPDADelegate, new object[] {
                        xml}, this.onEndShowPDADelegate, this.onShowPDACompletedDelegate, userState);
        }
        ///// End ShowPDA

        ///// Start SaveVehiclePing
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveVehiclePing(string compressedVehiclePing, System.AsyncCallback callback, object asyncState) {
            // The ping string is forwarded unchanged; nothing in this client compresses,
            // decompresses or checks it.
            return base.Channel.BeginSaveVehiclePing(compressedVehiclePing, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveVehiclePing(System.IAsyncResult result) {
            base.Channel.EndSaveVehiclePing(result);
        }
        
        private System.IAsyncResult OnBeginSaveVehiclePing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string compressedVehiclePing = ((string)(inValues[0]));
            // Reads the string back from index 0 of the array built in SaveVehiclePingAsync.
            return ((IDataService)(this)).BeginSaveVehiclePing(compressedVehiclePing, callback, asyncState);
        }
        
        private object[] OnEndSaveVehiclePing(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveVehiclePing(result);
            // No return value, so no result array; only error and cancellation reach the completed
            // event.
            return null;
        }
        
        private void OnSaveVehiclePingCompleted(object state) {
            if ((this.SaveVehiclePingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // With no subscriber the outcome is dropped, so a failed ping save goes unnoticed
                // unless a handler is attached.
                this.SaveVehiclePingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveVehiclePingAsync(string compressedVehiclePing) {
            this.SaveVehiclePingAsync(compressedVehiclePing, null);
        }
        
        /// <summary>
        /// Same lazy caching of the three delegates, reused for every later ping sent through this
        /// client instance.
        /// </summary>
        public void SaveVehiclePingAsync(string compressedVehiclePing, object userState) {
            if ((this.onBeginSaveVehiclePingDelegate == null)) {
                this.onBeginSaveVehiclePingDelegate = new BeginOperationDelegate(this.OnBeginSaveVehiclePing);
            }
            if ((this.onEndSaveVehiclePingDelegate == null)) {
                this.onEndSaveVehiclePingDelegate = new EndOperationDelegate(this.OnEndSaveVehiclePing);
            }
            if ((this.onSaveVehiclePingCompletedDelegate == null)) {
                this.onSaveVehiclePingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVehiclePingCompleted);
            }
            // The ping string is the single input; userState is carried separately and returned as
            // e.UserState.
            base.InvokeAsync(this.onBeginSaveVehiclePingDelegate, new object[] {
                        compressedVehiclePing}, this.onEndSaveVehiclePingDelegate, this.onSaveVehiclePingCompletedDelegate, userState);
        }
        ///// End SaveVehiclePing

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchSQLUpdate(long id, System.AsyncCallback callback, object asyncState) {
            // Forwards the id, callback and state to the channel and returns its pending-call
            // handle; no XxxAsync wrapper or completion handler is built for this operation here.
            return base.Channel.BeginFetchSQLUpdate(id, callback, asyncState);
        }
        #endregion
    }
}
