/*
 * Wraps eight operations of ISecureDataService in the event-based asynchronous pattern on top of
 * the WCF ClientBase proxy. Most operations follow one shape: explicit Begin/End methods forward
 * to the channel; a private OnBegin unpacks an object array by position and starts the call; OnEnd
 * finishes it and packs the reply into an array (or null when there is none); and OnCompleted
 * turns ClientBase's completion args into a typed event. Each public XxxAsync method lazily caches
 * those three delegates in fields and hands them, with the packed arguments, to InvokeAsync. The
 * packing order in XxxAsync must match the unpacking indexes in OnBegin.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an ISecureDataService
        /// reference. It ends the tree-menu call by passing the IAsyncResult to the channel, which
        /// returns the service's string reply or throws the fault or communication error. The
        /// EditorBrowsable attribute marks it as an advanced member for editor member lists.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUsersTreeMenuCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersTreeMenuCollection(result);
        }

        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate. InvokeAsync calls it with the array built in
        /// FetchUsersTreeMenuCollectionAsync, so each index here must name the same argument as the
        /// slot it was packed into.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUsersTreeMenuCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing requires the slot to hold a boxed int. A null here throws
            // NullReferenceException, and any other type throws InvalidCastException, before any
            // request is sent.
            int companyId = ((int)(inValues[0]));
            string userName = ((string)(inValues[1]));
            // Slot 2 must hold a boxed UserRole. Slot 1 is a string, so a null in that slot passes
            // the cast and is sent as it is.
            Pelratia.AdvancedServices.Settings.UserRole userRole = ((Pelratia.AdvancedServices.Settings.UserRole)(inValues[2]));
            int creatorId = ((int)(inValues[3]));
            // The cast to the interface is required because Begin is implemented explicitly and
            // cannot be called on this otherwise. The callback and asyncState come from
            // InvokeAsync, so completion returns to ClientBase, which then runs the end delegate.
            return ((ISecureDataService)(this)).BeginFetchUsersTreeMenuCollection(companyId, userName, userRole, creatorId, callback, asyncState);
        }

        /// <summary>
        /// ClientBase runs this once the channel operation has finished. If End throws, InvokeAsync
        /// records the exception in the completion args' Error instead of Results. Otherwise the
        /// one-element array becomes e.Results, with the string reply at index 0.
        /// </summary>
        private object[] OnEndFetchUsersTreeMenuCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUsersTreeMenuCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// InvokeAsync posts this SendOrPostCallback to the synchronization context that was
        /// current when the call started, so subscribers run there, for example on a UI thread. The
        /// state is the InvokeAsyncCompletedEventArgs that ClientBase built. With no subscriber,
        /// the result and any error are dropped without notice.
        /// </summary>
        private void OnFetchUsersTreeMenuCollectionCompleted(object state) {
            if ((this.FetchUsersTreeMenuCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the raw Results array, Error, Cancelled flag and caller's UserState into
                // the operation's own event-args type, so handlers get one object that carries
                // both the outcome and the correlation token.
                this.FetchUsersTreeMenuCollectionCompleted(this, new FetchUsersTreeMenuCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so if several of these calls are in flight, their completions
        /// cannot be told apart by UserState in the handler.
        /// </summary>
        public void FetchUsersTreeMenuCollectionAsync(int companyId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int creatorId) {
            this.FetchUsersTreeMenuCollectionAsync(companyId, userName, userRole, creatorId, null);
        }

        /// <summary>
        /// Returns as soon as the call is queued; the reply arrives only through
        /// FetchUsersTreeMenuCollectionCompleted. The three delegates are created on first use and
        /// kept in instance fields, so later calls reuse the same instances instead of allocating
        /// new ones.
        /// </summary>
        public void FetchUsersTreeMenuCollectionAsync(int companyId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int creatorId, object userState) {
            if ((this.onBeginFetchUsersTreeMenuCollectionDelegate == null)) {
                this.onBeginFetchUsersTreeMenuCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUsersTreeMenuCollection);
            }
            if ((this.onEndFetchUsersTreeMenuCollectionDelegate == null)) {
                this.onEndFetchUsersTreeMenuCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUsersTreeMenuCollection);
            }
            if ((this.onFetchUsersTreeMenuCollectionCompletedDelegate == null)) {
                this.onFetchUsersTreeMenuCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersTreeMenuCollectionCompleted);
            }
            // The packing order companyId, userName, userRole, creatorId becomes indexes 0 to 3,
            // which OnBeginFetchUsersTreeMenuCollection reads back. The int and enum values are
            // boxed here. userState travels unchanged to e.UserState.
            base.InvokeAsync(this.onBeginFetchUsersTreeMenuCollectionDelegate, new object[] {
                        companyId,
                        userName,
                        userRole,
                        creatorId}, this.onEndFetchUsersTreeMenuCollectionDelegate, this.onFetchUsersTreeMenuCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the favourites fetch on the proxy channel with the caller's callback and state.
        /// It returns the channel's IAsyncResult, which must later be passed to
        /// EndFetchUsersMenuFavorites.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUsersMenuFavorites(int companyId, int userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersMenuFavorites(companyId, userId, callback, asyncState);
        }

        /// <summary>
        /// Completes the favourites fetch. It returns the service's string reply, or rethrows
        /// whatever the channel raised while the call ran.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUsersMenuFavorites(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersMenuFavorites(result);
        }

        /// <summary>
        /// Reads the two ints packed by FetchUsersMenuFavoritesAsync: index 0 is companyId and
        /// index 1 is userId. Swapping the packing order would not fail a cast, because both are
        /// ints, but it would silently send the values in the wrong roles.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUsersMenuFavorites(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUsersMenuFavorites(companyId, userId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply as Results[0] for the completion event. An exception from End
        /// propagates to InvokeAsync and surfaces as e.Error instead.
        /// </summary>
        private object[] OnEndFetchUsersMenuFavorites(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUsersMenuFavorites(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the captured synchronization context. The null check means the raw
        /// InvokeAsyncCompletedEventArgs is discarded when nobody listens to
        /// FetchUsersMenuFavoritesCompleted.
        /// </summary>
        private void OnFetchUsersMenuFavoritesCompleted(object state) {
            if ((this.FetchUsersMenuFavoritesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersMenuFavoritesCompleted(this, new FetchUsersMenuFavoritesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void FetchUsersMenuFavoritesAsync(int companyId, int userId) {
            this.FetchUsersMenuFavoritesAsync(companyId, userId, null);
        }

        /// <summary>
        /// Lazily builds and caches the begin, end and completion delegates for this operation,
        /// then queues the call. Each call reuses the cached delegates, and nothing is returned to
        /// the caller.
        /// </summary>
        public void FetchUsersMenuFavoritesAsync(int companyId, int userId, object userState) {
            if ((this.onBeginFetchUsersMenuFavoritesDelegate == null)) {
                this.onBeginFetchUsersMenuFavoritesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUsersMenuFavorites);
            }
            if ((this.onEndFetchUsersMenuFavoritesDelegate == null)) {
                this.onEndFetchUsersMenuFavoritesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUsersMenuFavorites);
            }
            if ((this.onFetchUsersMenuFavoritesCompletedDelegate == null)) {
                this.onFetchUsersMenuFavoritesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersMenuFavoritesCompleted);
            }
            // Two-slot array, {companyId, userId}. Its order has to match the indexes read in
            // OnBeginFetchUsersMenuFavorites.
            base.InvokeAsync(this.onBeginFetchUsersMenuFavoritesDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchUsersMenuFavoritesDelegate, this.onFetchUsersMenuFavoritesCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends companyId, userId and compressedFavourites through the channel. The string is
        /// passed exactly as received.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveUsersMenuFavourites(int companyId, int userId, string compressedFavourites, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUsersMenuFavourites(companyId, userId, compressedFavourites, callback, asyncState);
        }

        /// <summary>
        /// The operation returns no value, so End only finishes the call and throws if the channel
        /// reported a failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveUsersMenuFavourites(System.IAsyncResult result) {
            base.Channel.EndSaveUsersMenuFavourites(result);
        }

        /// <summary>
        /// Unpacks three slots: index 0 is companyId, index 1 is userId and index 2 is
        /// compressedFavourites. Because the string is a reference type, a null in slot 2 passes
        /// the cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUsersMenuFavourites(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string compressedFavourites = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginSaveUsersMenuFavourites(companyId, userId, compressedFavourites, callback, asyncState);
        }

        /// <summary>
        /// There is no reply to carry, so this returns null. The completion args therefore have no
        /// Results, and only Error, Cancelled and UserState mean anything for this operation.
        /// </summary>
        private object[] OnEndSaveUsersMenuFavourites(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveUsersMenuFavourites(result);
            return null;
        }

        /// <summary>
        /// Unlike the fetch operations, this raises a plain AsyncCompletedEventArgs with no result
        /// payload. Handlers learn of success only through a null Error and a false Cancelled.
        /// </summary>
        private void OnSaveUsersMenuFavouritesCompleted(object state) {
            if ((this.SaveUsersMenuFavouritesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUsersMenuFavouritesCompleted(this, new global::System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Queues the save with a null userState, so the completion handler cannot tell overlapping
        /// saves apart.
        /// </summary>
        public void SaveUsersMenuFavouritesAsync(int companyId, int userId, string compressedFavourites) {
            this.SaveUsersMenuFavouritesAsync(companyId, userId, compressedFavourites, null);
        }

        /// <summary>
        /// Same lazy delegate caching as the other operations. Callers must subscribe to
        /// SaveUsersMenuFavouritesCompleted to learn whether the save failed, because this method
        /// neither waits nor throws for service errors.
        /// </summary>
        public void SaveUsersMenuFavouritesAsync(int companyId, int userId, string compressedFavourites, object userState) {
            if ((this.onBeginSaveUsersMenuFavouritesDelegate == null)) {
                this.onBeginSaveUsersMenuFavouritesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveUsersMenuFavourites);
            }
            if ((this.onEndSaveUsersMenuFavouritesDelegate == null)) {
                this.onEndSaveUsersMenuFavouritesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveUsersMenuFavourites);
            }
            if ((this.onSaveUsersMenuFavouritesCompletedDelegate == null)) {
                this.onSaveUsersMenuFavouritesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUsersMenuFavouritesCompleted);
            }
            // Slots {companyId, userId, compressedFavourites} line up with indexes 0 to 2 in
            // OnBeginSaveUsersMenuFavourites.
            base.InvokeAsync(this.onBeginSaveUsersMenuFavouritesDelegate, new object[] {
                        companyId,
                        userId,
                        compressedFavourites}, this.onEndSaveUsersMenuFavouritesDelegate, this.onSaveUsersMenuFavouritesCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the QuickSearchCriteria object to the channel, which serializes it as part of
        /// the request. The reply is read later through EndSaveJobQuickSearchCriteria.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveJobQuickSearchCriteria(int companyId, Pelratia.AdvancedServices.Jobs.QuickSearchCriteria instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobQuickSearchCriteria(companyId, instance, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveJobQuickSearchCriteria(System.IAsyncResult result) {
            return base.Channel.EndSaveJobQuickSearchCriteria(result);
        }

        /// <summary>
        /// Index 1 holds the QuickSearchCriteria reference itself rather than a copy. Whatever
        /// state that object has when the channel serializes it is what gets sent.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobQuickSearchCriteria(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.QuickSearchCriteria instance = ((Pelratia.AdvancedServices.Jobs.QuickSearchCriteria)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJobQuickSearchCriteria(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Puts the string returned by the save into Results[0], so
        /// SaveJobQuickSearchCriteriaCompletedEventArgs can expose it to the handler.
        /// </summary>
        private object[] OnEndSaveJobQuickSearchCriteria(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveJobQuickSearchCriteria(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posts the typed completion to subscribers of SaveJobQuickSearchCriteriaCompleted. If
        /// none are attached, the reply is lost.
        /// </summary>
        private void OnSaveJobQuickSearchCriteriaCompleted(object state) {
            if ((this.SaveJobQuickSearchCriteriaCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobQuickSearchCriteriaCompleted(this, new SaveJobQuickSearchCriteriaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveJobQuickSearchCriteriaAsync(int companyId, Pelratia.AdvancedServices.Jobs.QuickSearchCriteria instance) {
            this.SaveJobQuickSearchCriteriaAsync(companyId, instance, null);
        }

        /// <summary>
        /// Packs companyId into index 0 and instance into index 1, then queues the call through
        /// InvokeAsync using the cached delegates.
        /// </summary>
        public void SaveJobQuickSearchCriteriaAsync(int companyId, Pelratia.AdvancedServices.Jobs.QuickSearchCriteria instance, object userState) {
            if ((this.onBeginSaveJobQuickSearchCriteriaDelegate == null)) {
                this.onBeginSaveJobQuickSearchCriteriaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobQuickSearchCriteria);
            }
            if ((this.onEndSaveJobQuickSearchCriteriaDelegate == null)) {
                this.onEndSaveJobQuickSearchCriteriaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobQuickSearchCriteria);
            }
            if ((this.onSaveJobQuickSearchCriteriaCompletedDelegate == null)) {
                this.onSaveJobQuickSearchCriteriaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobQuickSearchCriteriaCompleted);
            }
            base.InvokeAsync(this.onBeginSaveJobQuickSearchCriteriaDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJobQuickSearchCriteriaDelegate, this.onSaveJobQuickSearchCriteriaCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes all six query inputs to the channel in declared order. Service-side handling of
        /// the date range and variance values is outside this proxy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchFuelDropItemCollection(int companyId, string unitIds, System.DateTime fromDate, System.DateTime toDate, int variancePercentage, Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFuelDropItemCollection(companyId, unitIds, fromDate, toDate, variancePercentage, varianceOption, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchFuelDropItemCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchFuelDropItemCollection(result);
        }

        /// <summary>
        /// Unpacks six positional slots. For example, FetchFuelDropItemCollectionAsync packs
        /// companyId to 0, unitIds to 1, fromDate to 2, toDate to 3, variancePercentage to 4 and
        /// varianceOption to 5. Reordering either side breaks the cast, or swaps fromDate and
        /// toDate with no error.
        /// </summary>
        private System.IAsyncResult OnBeginFetchFuelDropItemCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            string unitIds = ((string)(inValues[1]));
            // The DateTime slots are unboxed. Slots 2 and 3 are both DateTime, so a swap between
            // them would pass unnoticed.
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            int variancePercentage = ((int)(inValues[4]));
            Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption = ((Pelratia.AdvancedServices.Tracking.FuelVarianceOption)(inValues[5]));
            return ((ISecureDataService)(this)).BeginFetchFuelDropItemCollection(companyId, unitIds, fromDate, toDate, variancePercentage, varianceOption, callback, asyncState);
        }

        /// <summary>
        /// Carries the string reply as the single Results entry for
        /// FetchFuelDropItemCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchFuelDropItemCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchFuelDropItemCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the context captured at call time and forwards the outcome to subscribers of
        /// FetchFuelDropItemCollectionCompleted.
        /// </summary>
        private void OnFetchFuelDropItemCollectionCompleted(object state) {
            if ((this.FetchFuelDropItemCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFuelDropItemCollectionCompleted(this, new FetchFuelDropItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchFuelDropItemCollectionAsync(int companyId, string unitIds, System.DateTime fromDate, System.DateTime toDate, int variancePercentage, Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption) {
            this.FetchFuelDropItemCollectionAsync(companyId, unitIds, fromDate, toDate, variancePercentage, varianceOption, null);
        }

        /// <summary>
        /// Queues the fuel-drop query. The delegates are cached in fields on first use, and the six
        /// values are boxed into the array that OnBeginFetchFuelDropItemCollection reads.
        /// </summary>
        public void FetchFuelDropItemCollectionAsync(int companyId, string unitIds, System.DateTime fromDate, System.DateTime toDate, int variancePercentage, Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption, object userState) {
            if ((this.onBeginFetchFuelDropItemCollectionDelegate == null)) {
                this.onBeginFetchFuelDropItemCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchFuelDropItemCollection);
            }
            if ((this.onEndFetchFuelDropItemCollectionDelegate == null)) {
                this.onEndFetchFuelDropItemCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchFuelDropItemCollection);
            }
            if ((this.onFetchFuelDropItemCollectionCompletedDelegate == null)) {
                this.onFetchFuelDropItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFuelDropItemCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchFuelDropItemCollectionDelegate, new object[] {
                        companyId,
                        unitIds,
                        fromDate,
                        toDate,
                        variancePercentage,
                        varianceOption}, this.onEndFetchFuelDropItemCollectionDelegate, this.onFetchFuelDropItemCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// unitId is a long here, unlike the int companyId, and is forwarded to the channel as a
        /// long.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchFuelDropTrackingEvents(int companyId, long unitId, System.DateTime fromEventTime, System.DateTime toEventTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFuelDropTrackingEvents(companyId, unitId, fromEventTime, toEventTime, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchFuelDropTrackingEvents(System.IAsyncResult result) {
            return base.Channel.EndFetchFuelDropTrackingEvents(result);
        }

        /// <summary>
        /// The array comes from FetchFuelDropTrackingEventsAsync. Its slots are companyId at index
        /// 0, unitId at 1, fromEventTime at 2 and toEventTime at 3.
        /// </summary>
        private System.IAsyncResult OnBeginFetchFuelDropTrackingEvents(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs an exact type match. The public method boxes a long parameter, so
            // this succeeds, but packing a boxed int into slot 1 would throw InvalidCastException
            // here even though int widens to long.
            long unitId = ((long)(inValues[1]));
            System.DateTime fromEventTime = ((System.DateTime)(inValues[2]));
            System.DateTime toEventTime = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchFuelDropTrackingEvents(companyId, unitId, fromEventTime, toEventTime, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply for the completion event. Errors from End reach the handler as
        /// e.Error.
        /// </summary>
        private object[] OnEndFetchFuelDropTrackingEvents(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchFuelDropTrackingEvents(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posts the typed completion to subscribers of FetchFuelDropTrackingEventsCompleted,
        /// carrying the raw Results along with the Error, Cancelled and UserState values.
        /// </summary>
        private void OnFetchFuelDropTrackingEventsCompleted(object state) {
            if ((this.FetchFuelDropTrackingEventsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFuelDropTrackingEventsCompleted(this, new FetchFuelDropTrackingEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchFuelDropTrackingEventsAsync(int companyId, long unitId, System.DateTime fromEventTime, System.DateTime toEventTime) {
            this.FetchFuelDropTrackingEventsAsync(companyId, unitId, fromEventTime, toEventTime, null);
        }

        /// <summary>
        /// Lazily creates and caches the three delegates, then boxes the four arguments in the
        /// order that OnBeginFetchFuelDropTrackingEvents expects.
        /// </summary>
        public void FetchFuelDropTrackingEventsAsync(int companyId, long unitId, System.DateTime fromEventTime, System.DateTime toEventTime, object userState) {
            if ((this.onBeginFetchFuelDropTrackingEventsDelegate == null)) {
                this.onBeginFetchFuelDropTrackingEventsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchFuelDropTrackingEvents);
            }
            if ((this.onEndFetchFuelDropTrackingEventsDelegate == null)) {
                this.onEndFetchFuelDropTrackingEventsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchFuelDropTrackingEvents);
            }
            if ((this.onFetchFuelDropTrackingEventsCompletedDelegate == null)) {
                this.onFetchFuelDropTrackingEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFuelDropTrackingEventsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchFuelDropTrackingEventsDelegate, new object[] {
                        companyId,
                        unitId,
                        fromEventTime,
                        toEventTime}, this.onEndFetchFuelDropTrackingEventsDelegate, this.onFetchFuelDropTrackingEventsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the session id, date-order choice and date range to the channel and returns the
        /// channel's IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLoadJobDailyCounts(int companyId, string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLoadJobDailyCounts(companyId, sessionId, dateOrder, fromDate, toDate, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLoadJobDailyCounts(System.IAsyncResult result) {
            return base.Channel.EndFetchLoadJobDailyCounts(result);
        }

        /// <summary>
        /// Five slots: companyId at 0, sessionId at 1, dateOrder at 2, fromDate at 3 and toDate at
        /// 4. Slot 2 must hold a boxed ManifestDateOrder for the unbox to succeed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLoadJobDailyCounts(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            string sessionId = ((string)(inValues[1]));
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[2]));
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchLoadJobDailyCounts(companyId, sessionId, dateOrder, fromDate, toDate, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply into Results[0] for FetchLoadJobDailyCountsCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchLoadJobDailyCounts(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLoadJobDailyCounts(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the completed call to subscribers of FetchLoadJobDailyCountsCompleted on the
        /// captured synchronization context.
        /// </summary>
        private void OnFetchLoadJobDailyCountsCompleted(object state) {
            if ((this.FetchLoadJobDailyCountsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLoadJobDailyCountsCompleted(this, new FetchLoadJobDailyCountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchLoadJobDailyCountsAsync(int companyId, string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchLoadJobDailyCountsAsync(companyId, sessionId, dateOrder, fromDate, toDate, null);
        }

        /// <summary>
        /// Packs the five arguments in the order that OnBeginFetchLoadJobDailyCounts reads them,
        /// reusing the delegates once they have been created.
        /// </summary>
        public void FetchLoadJobDailyCountsAsync(int companyId, string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchLoadJobDailyCountsDelegate == null)) {
                this.onBeginFetchLoadJobDailyCountsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLoadJobDailyCounts);
            }
            if ((this.onEndFetchLoadJobDailyCountsDelegate == null)) {
                this.onEndFetchLoadJobDailyCountsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLoadJobDailyCounts);
            }
            if ((this.onFetchLoadJobDailyCountsCompletedDelegate == null)) {
                this.onFetchLoadJobDailyCountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLoadJobDailyCountsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLoadJobDailyCountsDelegate, new object[] {
                        companyId,
                        sessionId,
                        dateOrder,
                        fromDate,
                        toDate}, this.onEndFetchLoadJobDailyCountsDelegate, this.onFetchLoadJobDailyCountsCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a single forDay instead of a date range and forwards it unchanged to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDailyJobStatistics(int companyId, string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime forDay, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyJobStatistics(companyId, sessionId, dateOrder, forDay, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDailyJobStatistics(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyJobStatistics(result);
        }

        /// <summary>
        /// Four slots: companyId at 0, sessionId at 1, dateOrder at 2 and forDay at 3, matching the
        /// array built in FetchDailyJobStatisticsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDailyJobStatistics(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            string sessionId = ((string)(inValues[1]));
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[2]));
            System.DateTime forDay = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchDailyJobStatistics(companyId, sessionId, dateOrder, forDay, callback, asyncState);
        }

        /// <summary>
        /// Passes on the string reply as the single Results entry.
        /// </summary>
        private object[] OnEndFetchDailyJobStatistics(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDailyJobStatistics(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchDailyJobStatisticsCompleted with the typed args. When there are no
        /// subscribers, the outcome is dropped.
        /// </summary>
        private void OnFetchDailyJobStatisticsCompleted(object state) {
            if ((this.FetchDailyJobStatisticsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyJobStatisticsCompleted(this, new FetchDailyJobStatisticsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchDailyJobStatisticsAsync(int companyId, string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime forDay) {
            this.FetchDailyJobStatisticsAsync(companyId, sessionId, dateOrder, forDay, null);
        }

        /// <summary>
        /// Queues the statistics call with the cached delegates. Its array order must stay aligned
        /// with OnBeginFetchDailyJobStatistics.
        /// </summary>
        public void FetchDailyJobStatisticsAsync(int companyId, string sessionId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateOrder, System.DateTime forDay, object userState) {
            if ((this.onBeginFetchDailyJobStatisticsDelegate == null)) {
                this.onBeginFetchDailyJobStatisticsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDailyJobStatistics);
            }
            if ((this.onEndFetchDailyJobStatisticsDelegate == null)) {
                this.onEndFetchDailyJobStatisticsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDailyJobStatistics);
            }
            if ((this.onFetchDailyJobStatisticsCompletedDelegate == null)) {
                this.onFetchDailyJobStatisticsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyJobStatisticsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDailyJobStatisticsDelegate, new object[] {
                        companyId,
                        sessionId,
                        dateOrder,
                        forDay}, this.onEndFetchDailyJobStatisticsDelegate, this.onFetchDailyJobStatisticsCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a status change for a load, with seven inputs in total, including a PodDetail
        /// object and who made the change. The channel reply is a bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginStatusChangeLoad(int companyId, string loadReference, System.DateTime loadDate, Pelratia.AdvancedServices.Jobs.JobStatus newStatus, Pelratia.AdvancedServices.Jobs.PodDetail podDetail, System.DateTime statusDateTime, string statusChangedBy, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStatusChangeLoad(companyId, loadReference, loadDate, newStatus, podDetail, statusDateTime, statusChangedBy, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndStatusChangeLoad(System.IAsyncResult result) {
            return base.Channel.EndStatusChangeLoad(result);
        }

        /// <summary>
        /// Seven slots: companyId at 0, loadReference at 1, loadDate at 2, newStatus at 3,
        /// podDetail at 4, statusDateTime at 5 and statusChangedBy at 6. Slots 2 and 5 are both
        /// DateTime, so confusing them would pass the casts silently.
        /// </summary>
        private System.IAsyncResult OnBeginStatusChangeLoad(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            string loadReference = ((string)(inValues[1]));
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            Pelratia.AdvancedServices.Jobs.JobStatus newStatus = ((Pelratia.AdvancedServices.Jobs.JobStatus)(inValues[3]));
            // PodDetail is cast as a reference, so a null in slot 4 reaches the channel as it is.
            Pelratia.AdvancedServices.Jobs.PodDetail podDetail = ((Pelratia.AdvancedServices.Jobs.PodDetail)(inValues[4]));
            System.DateTime statusDateTime = ((System.DateTime)(inValues[5]));
            string statusChangedBy = ((string)(inValues[6]));
            return ((ISecureDataService)(this)).BeginStatusChangeLoad(companyId, loadReference, loadDate, newStatus, podDetail, statusDateTime, statusChangedBy, callback, asyncState);
        }

        /// <summary>
        /// The bool reply is boxed into Results[0], where StatusChangeLoadCompletedEventArgs
        /// receives it.
        /// </summary>
        private object[] OnEndStatusChangeLoad(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndStatusChangeLoad(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posts the status-change outcome to subscribers of StatusChangeLoadCompleted. If none are
        /// attached, the bool result and any error are discarded.
        /// </summary>
        private void OnStatusChangeLoadCompleted(object state) {
            if ((this.StatusChangeLoadCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.StatusChangeLoadCompleted(this, new StatusChangeLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
