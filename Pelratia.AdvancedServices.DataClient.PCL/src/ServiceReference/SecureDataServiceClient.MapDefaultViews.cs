/*
 * Wraps a set of map view and user selection preference operations on ISecureDataService in
 * event-based asynchronous methods. For most operations the pieces form one chain. A public
 * XxxAsync method lazily creates three delegates and caches them, then hands them to
 * ClientBase.InvokeAsync with an object array of arguments. InvokeAsync calls a private OnBegin
 * adapter, which unpacks that array and calls an explicit interface Begin method that forwards to
 * the WCF channel. When the call finishes, the OnEnd adapter collects the result. The
 * OnXxxCompleted handler then raises a public Completed event on the synchronization context
 * captured when the call started.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Passes a null userState, so completion events for several overlapping fetches cannot be
        /// told apart by their UserState.
        /// </summary>
        public void FetchMapSettingsAsync(int companyId, long userId) {
            this.FetchMapSettingsAsync(companyId, userId, null);
        }
        
        /// <summary>
        /// Creates the begin, end and completed delegates only on first use and keeps them in
        /// fields, so later calls reuse the same instances. companyId and userId are then boxed
        /// into the argument array in that order, and that array is what the begin delegate
        /// receives as inValues.
        /// </summary>
        public void FetchMapSettingsAsync(int companyId, long userId, object userState) {
            // Each of the three checks is independent, so a delegate created by an earlier call is
            // kept while any still-null one is filled in.
            if ((this.onBeginFetchMapSettingsDelegate == null)) {
                this.onBeginFetchMapSettingsDelegate = new BeginOperationDelegate(this.OnBeginFetchMapSettings);
            }
            if ((this.onEndFetchMapSettingsDelegate == null)) {
                this.onEndFetchMapSettingsDelegate = new EndOperationDelegate(this.OnEndFetchMapSettings);
            }
            if ((this.onFetchMapSettingsCompletedDelegate == null)) {
                this.onFetchMapSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapSettingsCompleted);
            }
            // InvokeAsync runs the begin delegate with the array, runs the end delegate once the
            // channel reports completion, and then posts the completed delegate with an
            // InvokeAsyncCompletedEventArgs. That state carries the results, the error, the
            // cancellation flag and userState. The method returns as soon as the call has started.
            base.InvokeAsync(this.onBeginFetchMapSettingsDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchMapSettingsDelegate, this.onFetchMapSettingsCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface member that hands the request straight to base.Channel. callback and
        /// asyncState are passed through unchanged so the WCF runtime can signal completion.
        /// Because it is explicit, it can only be reached through an ISecureDataService reference,
        /// and the EditorBrowsable setting keeps it out of ordinary completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveMapDefaultView(int companyId, Pelratia.AdvancedServices.Settings.MapDefaultView instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMapDefaultView(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginSaveMapDefaultView. Any error from the
        /// call is thrown from here, and not from the begin step.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveMapDefaultView(System.IAsyncResult result) {
            base.Channel.EndSaveMapDefaultView(result);
        }
        
        /// <summary>
        /// Begin adapter called by InvokeAsync. It reads inValues by position, index 0 as the int
        /// companyId and index 1 as the MapDefaultView, so it must stay in step with the array
        /// built in SaveMapDefaultViewAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMapDefaultView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the exact boxed type: index 0 must hold a boxed int, and a boxed
            // long there would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            // A reference cast, so a null instance is passed on to the channel as null rather than
            // failing here.
            Pelratia.AdvancedServices.Settings.MapDefaultView instance = ((Pelratia.AdvancedServices.Settings.MapDefaultView)(inValues[1]));
            // The cast to the interface is needed because the begin method is implemented
            // explicitly and cannot be called on this directly.
            return ((ISecureDataService)(this)).BeginSaveMapDefaultView(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns void, so after ending the call this hands back null instead of a
        /// results array. That is why the matching completion handler builds plain
        /// AsyncCompletedEventArgs and never reads e.Results.
        /// </summary>
        private object[] OnEndSaveMapDefaultView(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveMapDefaultView(result);
            return null;
        }
        
        /// <summary>
        /// Called by ClientBase on the synchronization context captured when
        /// SaveMapDefaultViewAsync was invoked, for example a UI thread. With no subscriber, the
        /// outcome, including any error, is discarded.
        /// </summary>
        private void OnSaveMapDefaultViewCompleted(object state) {
            if ((this.SaveMapDefaultViewCompleted != null)) {
                // Only Error, Cancelled and UserState are copied from the state, because a void
                // call produces no results.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMapDefaultViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand for the three-argument overload with a null userState.
        /// </summary>
        public void SaveMapDefaultViewAsync(int companyId, Pelratia.AdvancedServices.Settings.MapDefaultView instance) {
            this.SaveMapDefaultViewAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate caching as the other Async methods. Its array order,
        /// companyId then instance, matches the indices read in OnBeginSaveMapDefaultView.
        /// </summary>
        public void SaveMapDefaultViewAsync(int companyId, Pelratia.AdvancedServices.Settings.MapDefaultView instance, object userState) {
            if ((this.onBeginSaveMapDefaultViewDelegate == null)) {
                this.onBeginSaveMapDefaultViewDelegate = new BeginOperationDelegate(this.OnBeginSaveMapDefaultView);
            }
            if ((this.onEndSaveMapDefaultViewDelegate == null)) {
                this.onEndSaveMapDefaultViewDelegate = new EndOperationDelegate(this.OnEndSaveMapDefaultView);
            }
            if ((this.onSaveMapDefaultViewCompletedDelegate == null)) {
                this.onSaveMapDefaultViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMapDefaultViewCompleted);
            }
            // Success or failure becomes visible only through SaveMapDefaultViewCompleted; nothing
            // is returned or thrown here for service errors.
            base.InvokeAsync(this.onBeginSaveMapDefaultViewDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveMapDefaultViewDelegate, this.onSaveMapDefaultViewCompletedDelegate, userState);
        }
        /// <summary>
        /// Delete takes the whole MapDefaultView instance, just as save does, rather than an id,
        /// and forwards it unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteMapDefaultView(int companyId, Pelratia.AdvancedServices.Settings.MapDefaultView instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMapDefaultView(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a delete started by BeginDeleteMapDefaultView; a failed delete is thrown from
        /// this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteMapDefaultView(System.IAsyncResult result) {
            base.Channel.EndDeleteMapDefaultView(result);
        }
        
        /// <summary>
        /// Uses the same inValues layout as the save adapter: index 0 is the boxed int companyId
        /// and index 1 is the view instance.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMapDefaultView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.MapDefaultView instance = ((Pelratia.AdvancedServices.Settings.MapDefaultView)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteMapDefaultView(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing is returned by the service, so the results array handed to InvokeAsync is null.
        /// </summary>
        private object[] OnEndDeleteMapDefaultView(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteMapDefaultView(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteMapDefaultViewCompleted with only the error, cancellation flag and user
        /// state, as the save handler does.
        /// </summary>
        private void OnDeleteMapDefaultViewCompleted(object state) {
            if ((this.DeleteMapDefaultViewCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMapDefaultViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a delete with no userState attached.
        /// </summary>
        public void DeleteMapDefaultViewAsync(int companyId, Pelratia.AdvancedServices.Settings.MapDefaultView instance) {
            this.DeleteMapDefaultViewAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Caches the delete delegates on first use, then boxes companyId and instance in the order
        /// OnBeginDeleteMapDefaultView unpacks them.
        /// </summary>
        public void DeleteMapDefaultViewAsync(int companyId, Pelratia.AdvancedServices.Settings.MapDefaultView instance, object userState) {
            if ((this.onBeginDeleteMapDefaultViewDelegate == null)) {
                this.onBeginDeleteMapDefaultViewDelegate = new BeginOperationDelegate(this.OnBeginDeleteMapDefaultView);
            }
            if ((this.onEndDeleteMapDefaultViewDelegate == null)) {
                this.onEndDeleteMapDefaultViewDelegate = new EndOperationDelegate(this.OnEndDeleteMapDefaultView);
            }
            if ((this.onDeleteMapDefaultViewCompletedDelegate == null)) {
                this.onDeleteMapDefaultViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMapDefaultViewCompleted);
            }
            // Returns at once; subscribers to DeleteMapDefaultViewCompleted learn the result
            // later.
            base.InvokeAsync(this.onBeginDeleteMapDefaultViewDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteMapDefaultViewDelegate, this.onDeleteMapDefaultViewCompletedDelegate, userState);
        }
        /// <summary>
        /// Fetches one view by companyId and a long id. The reply comes back from the end step as a
        /// string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMapDefaultView(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapDefaultView(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply exactly as received; this client does no parsing of
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMapDefaultView(System.IAsyncResult result) {
            return base.Channel.EndFetchMapDefaultView(result);
        }
        
        /// <summary>
        /// Index 1 is unboxed as long. FetchMapDefaultViewAsync declares id as long, so a call such
        /// as FetchMapDefaultViewAsync(3, 42) widens 42 to long before boxing, and the unbox here
        /// succeeds.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMapDefaultView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchMapDefaultView(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply in a one-element array, which InvokeAsync passes on as e.Results. Index
        /// 0 is therefore the reply string.
        /// </summary>
        private object[] OnEndFetchMapDefaultView(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMapDefaultView(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unlike the save and delete handlers, this passes e.Results into a typed
        /// FetchMapDefaultViewCompletedEventArgs. When e.Error is set, the end step threw and no
        /// reply string was produced.
        /// </summary>
        private void OnFetchMapDefaultViewCompleted(object state) {
            if ((this.FetchMapDefaultViewCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchMapDefaultViewCompleted(this, new FetchMapDefaultViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the single-view fetch with a null userState.
        /// </summary>
        public void FetchMapDefaultViewAsync(int companyId, long id) {
            this.FetchMapDefaultViewAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Boxes companyId as int and id as long, the exact types OnBeginFetchMapDefaultView
        /// unboxes. Changing either parameter's type would break that unboxing at run time.
        /// </summary>
        public void FetchMapDefaultViewAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchMapDefaultViewDelegate == null)) {
                this.onBeginFetchMapDefaultViewDelegate = new BeginOperationDelegate(this.OnBeginFetchMapDefaultView);
            }
            if ((this.onEndFetchMapDefaultViewDelegate == null)) {
                this.onEndFetchMapDefaultViewDelegate = new EndOperationDelegate(this.OnEndFetchMapDefaultView);
            }
            if ((this.onFetchMapDefaultViewCompletedDelegate == null)) {
                this.onFetchMapDefaultViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapDefaultViewCompleted);
            }
            // Only the first call creates the three fetch delegates; every call still builds a
            // fresh argument array.
            base.InvokeAsync(this.onBeginFetchMapDefaultViewDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchMapDefaultViewDelegate, this.onFetchMapDefaultViewCompletedDelegate, userState);
        }
        /// <summary>
        /// Fetches the views for a user, keyed by companyId and userId. The reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMapDefaultViews(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapDefaultViews(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply string for the matching BeginFetchMapDefaultViews call, or throws that
        /// call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMapDefaultViews(System.IAsyncResult result) {
            return base.Channel.EndFetchMapDefaultViews(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 and userId from index 1, as built by
        /// FetchMapDefaultViewsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMapDefaultViews(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchMapDefaultViews(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string reply at index 0 of the results array that
        /// FetchMapDefaultViewsCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndFetchMapDefaultViews(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMapDefaultViews(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires FetchMapDefaultViewsCompleted only if someone subscribed; otherwise the reply is
        /// dropped.
        /// </summary>
        private void OnFetchMapDefaultViewsCompleted(object state) {
            if ((this.FetchMapDefaultViewsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchMapDefaultViewsCompleted(this, new FetchMapDefaultViewsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void FetchMapDefaultViewsAsync(int companyId, long userId) {
            this.FetchMapDefaultViewsAsync(companyId, userId, null);
        }
        
        /// <summary>
        /// The same lazy setup as the other Async methods, with companyId and userId boxed as int
        /// and long.
        /// </summary>
        public void FetchMapDefaultViewsAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchMapDefaultViewsDelegate == null)) {
                this.onBeginFetchMapDefaultViewsDelegate = new BeginOperationDelegate(this.OnBeginFetchMapDefaultViews);
            }
            if ((this.onEndFetchMapDefaultViewsDelegate == null)) {
                this.onEndFetchMapDefaultViewsDelegate = new EndOperationDelegate(this.OnEndFetchMapDefaultViews);
            }
            if ((this.onFetchMapDefaultViewsCompletedDelegate == null)) {
                this.onFetchMapDefaultViewsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapDefaultViewsCompleted);
            }
            // The reply is delivered later through FetchMapDefaultViewsCompleted, not returned
            // from this method.
            base.InvokeAsync(this.onBeginFetchMapDefaultViewsDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchMapDefaultViewsDelegate, this.onFetchMapDefaultViewsCompletedDelegate, userState);
        }
        /// <summary>
        /// A third user-level fetch with the same companyId and userId arguments and a string
        /// reply. It goes to its own service operation on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMapDefaultViewCollectionForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapDefaultViewCollectionForUser(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the collection fetch and returns the service's string unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMapDefaultViewCollectionForUser(System.IAsyncResult result) {
            return base.Channel.EndFetchMapDefaultViewCollectionForUser(result);
        }
        
        /// <summary>
        /// Positional unpacking: int at index 0, long at index 1. Both must match what
        /// FetchMapDefaultViewCollectionForUserAsync boxes.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMapDefaultViewCollectionForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchMapDefaultViewCollectionForUser(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply as the only element of the results array.
        /// </summary>
        private object[] OnEndFetchMapDefaultViewCollectionForUser(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMapDefaultViewCollectionForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands e.Results, including the reply at index 0, to
        /// FetchMapDefaultViewCollectionForUserCompletedEventArgs along with the error,
        /// cancellation and user state.
        /// </summary>
        private void OnFetchMapDefaultViewCollectionForUserCompleted(object state) {
            if ((this.FetchMapDefaultViewCollectionForUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchMapDefaultViewCollectionForUserCompleted(this, new FetchMapDefaultViewCollectionForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the collection fetch with no userState.
        /// </summary>
        public void FetchMapDefaultViewCollectionForUserAsync(int companyId, long userId) {
            this.FetchMapDefaultViewCollectionForUserAsync(companyId, userId, null);
        }
        
        /// <summary>
        /// Caches the three collection-fetch delegates on first use and builds the two-element
        /// argument array.
        /// </summary>
        public void FetchMapDefaultViewCollectionForUserAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchMapDefaultViewCollectionForUserDelegate == null)) {
                this.onBeginFetchMapDefaultViewCollectionForUserDelegate = new BeginOperationDelegate(this.OnBeginFetchMapDefaultViewCollectionForUser);
            }
            if ((this.onEndFetchMapDefaultViewCollectionForUserDelegate == null)) {
                this.onEndFetchMapDefaultViewCollectionForUserDelegate = new EndOperationDelegate(this.OnEndFetchMapDefaultViewCollectionForUser);
            }
            if ((this.onFetchMapDefaultViewCollectionForUserCompletedDelegate == null)) {
                this.onFetchMapDefaultViewCollectionForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapDefaultViewCollectionForUserCompleted);
            }
            // Control returns immediately; completion arrives through
            // FetchMapDefaultViewCollectionForUserCompleted.
            base.InvokeAsync(this.onBeginFetchMapDefaultViewCollectionForUserDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchMapDefaultViewCollectionForUserDelegate, this.onFetchMapDefaultViewCollectionForUserCompletedDelegate, userState);
        }
        /// <summary>
        /// Requests a user's initial map view with companyId and userId; the reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchInitialMapViewForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchInitialMapViewForUser(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the initial-view call and returns its string reply or throws its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchInitialMapViewForUser(System.IAsyncResult result) {
            return base.Channel.EndFetchInitialMapViewForUser(result);
        }
        
        /// <summary>
        /// Reads the same int and long layout used by the other user-level fetches.
        /// </summary>
        private System.IAsyncResult OnBeginFetchInitialMapViewForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchInitialMapViewForUser(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply so InvokeAsync can pass it on as e.Results.
        /// </summary>
        private object[] OnEndFetchInitialMapViewForUser(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchInitialMapViewForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchInitialMapViewForUserCompleted with the typed args when a handler is
        /// attached.
        /// </summary>
        private void OnFetchInitialMapViewForUserCompleted(object state) {
            if ((this.FetchInitialMapViewForUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchInitialMapViewForUserCompleted(this, new FetchInitialMapViewForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void FetchInitialMapViewForUserAsync(int companyId, long userId) {
            this.FetchInitialMapViewForUserAsync(companyId, userId, null);
        }
        
        /// <summary>
        /// Same delegate caching pattern; the array order, companyId then userId, is what
        /// OnBeginFetchInitialMapViewForUser expects.
        /// </summary>
        public void FetchInitialMapViewForUserAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchInitialMapViewForUserDelegate == null)) {
                this.onBeginFetchInitialMapViewForUserDelegate = new BeginOperationDelegate(this.OnBeginFetchInitialMapViewForUser);
            }
            if ((this.onEndFetchInitialMapViewForUserDelegate == null)) {
                this.onEndFetchInitialMapViewForUserDelegate = new EndOperationDelegate(this.OnEndFetchInitialMapViewForUser);
            }
            if ((this.onFetchInitialMapViewForUserCompletedDelegate == null)) {
                this.onFetchInitialMapViewForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInitialMapViewForUserCompleted);
            }
            // The call runs in the background, and its outcome is posted to the captured
            // synchronization context.
            base.InvokeAsync(this.onBeginFetchInitialMapViewForUserDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchInitialMapViewForUserDelegate, this.onFetchInitialMapViewForUserCompletedDelegate, userState);
        }
        /// <summary>
        /// Fetches selection preferences for a company user, keyed by companyId and userId. The
        /// reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUserSelectionPreferencesForCompanyUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserSelectionPreferencesForCompanyUser(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the preferences reply for the matching begin call, or throws that call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUserSelectionPreferencesForCompanyUser(System.IAsyncResult result) {
            return base.Channel.EndFetchUserSelectionPreferencesForCompanyUser(result);
        }
        
        /// <summary>
        /// Index 0 is unboxed as int and index 1 as long, matching
        /// FetchUserSelectionPreferencesForCompanyUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserSelectionPreferencesForCompanyUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUserSelectionPreferencesForCompanyUser(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// A single string becomes the one-element results array.
        /// </summary>
        private object[] OnEndFetchUserSelectionPreferencesForCompanyUser(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUserSelectionPreferencesForCompanyUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the results, error, cancellation and user state to the typed completion args.
        /// </summary>
        private void OnFetchUserSelectionPreferencesForCompanyUserCompleted(object state) {
            if ((this.FetchUserSelectionPreferencesForCompanyUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserSelectionPreferencesForCompanyUserCompleted(this, new FetchUserSelectionPreferencesForCompanyUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the preferences fetch with a null userState.
        /// </summary>
        public void FetchUserSelectionPreferencesForCompanyUserAsync(int companyId, long userId) {
            this.FetchUserSelectionPreferencesForCompanyUserAsync(companyId, userId, null);
        }
        
        /// <summary>
        /// Creates the preferences-fetch delegates once and reuses them on later calls.
        /// </summary>
        public void FetchUserSelectionPreferencesForCompanyUserAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchUserSelectionPreferencesForCompanyUserDelegate == null)) {
                this.onBeginFetchUserSelectionPreferencesForCompanyUserDelegate = new BeginOperationDelegate(this.OnBeginFetchUserSelectionPreferencesForCompanyUser);
            }
            if ((this.onEndFetchUserSelectionPreferencesForCompanyUserDelegate == null)) {
                this.onEndFetchUserSelectionPreferencesForCompanyUserDelegate = new EndOperationDelegate(this.OnEndFetchUserSelectionPreferencesForCompanyUser);
            }
            if ((this.onFetchUserSelectionPreferencesForCompanyUserCompletedDelegate == null)) {
                this.onFetchUserSelectionPreferencesForCompanyUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserSelectionPreferencesForCompanyUserCompleted);
            }
            // Completion is reported only through
            // FetchUserSelectionPreferencesForCompanyUserCompleted.
            base.InvokeAsync(this.onBeginFetchUserSelectionPreferencesForCompanyUserDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchUserSelectionPreferencesForCompanyUserDelegate, this.onFetchUserSelectionPreferencesForCompanyUserCompletedDelegate, userState);
        }
        /// <summary>
        /// Saves a UserSelectionPreference, passing the whole instance through to the channel; the
        /// service returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveUserSelectionPreference(int companyId, Pelratia.AdvancedServices.Settings.UserSelectionPreference instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserSelectionPreference(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save; a failed save is thrown from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveUserSelectionPreference(System.IAsyncResult result) {
            base.Channel.EndSaveUserSelectionPreference(result);
        }
        
        /// <summary>
        /// Index 1 is cast to UserSelectionPreference, so the array must hold that type, or null,
        /// at that position.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUserSelectionPreference(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.UserSelectionPreference instance = ((Pelratia.AdvancedServices.Settings.UserSelectionPreference)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveUserSelectionPreference(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// A void operation, so null is returned in place of a results array.
        /// </summary>
        private object[] OnEndSaveUserSelectionPreference(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveUserSelectionPreference(result);
            return null;
        }
        
        /// <summary>
        /// Builds plain AsyncCompletedEventArgs, because a save has no reply for subscribers to
        /// read.
        /// </summary>
        private void OnSaveUserSelectionPreferenceCompleted(object state) {
            if ((this.SaveUserSelectionPreferenceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserSelectionPreferenceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void SaveUserSelectionPreferenceAsync(int companyId, Pelratia.AdvancedServices.Settings.UserSelectionPreference instance) {
            this.SaveUserSelectionPreferenceAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Boxes companyId and the preference instance in the order the save adapter unpacks them.
        /// </summary>
        public void SaveUserSelectionPreferenceAsync(int companyId, Pelratia.AdvancedServices.Settings.UserSelectionPreference instance, object userState) {
            if ((this.onBeginSaveUserSelectionPreferenceDelegate == null)) {
                this.onBeginSaveUserSelectionPreferenceDelegate = new BeginOperationDelegate(this.OnBeginSaveUserSelectionPreference);
            }
            if ((this.onEndSaveUserSelectionPreferenceDelegate == null)) {
                this.onEndSaveUserSelectionPreferenceDelegate = new EndOperationDelegate(this.OnEndSaveUserSelectionPreference);
            }
            if ((this.onSaveUserSelectionPreferenceCompletedDelegate == null)) {
                this.onSaveUserSelectionPreferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserSelectionPreferenceCompleted);
            }
            // The save completes later; its error, if any, appears as Error on
            // SaveUserSelectionPreferenceCompleted.
            base.InvokeAsync(this.onBeginSaveUserSelectionPreferenceDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveUserSelectionPreferenceDelegate, this.onSaveUserSelectionPreferenceCompletedDelegate, userState);
        }
        /// <summary>
        /// Deletes a UserSelectionPreference given as a whole instance; the member name is used
        /// exactly as the service contract spells it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteUserSelectionPreferece(int companyId, Pelratia.AdvancedServices.Settings.UserSelectionPreference instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUserSelectionPreferece(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the delete; errors from the service surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteUserSelectionPreferece(System.IAsyncResult result) {
            base.Channel.EndDeleteUserSelectionPreferece(result);
        }
        
        /// <summary>
        /// Unpacks the same layout as the preference save adapter.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteUserSelectionPreferece(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.UserSelectionPreference instance = ((Pelratia.AdvancedServices.Settings.UserSelectionPreference)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteUserSelectionPreferece(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// No reply exists, so the results array is null.
        /// </summary>
        private object[] OnEndDeleteUserSelectionPreferece(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteUserSelectionPreferece(result);
            return null;
        }
        
        /// <summary>
        /// Reports only the error, cancellation flag and user state of the delete.
        /// </summary>
        private void OnDeleteUserSelectionPrefereceCompleted(object state) {
            if ((this.DeleteUserSelectionPrefereceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUserSelectionPrefereceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the preference delete with no userState.
        /// </summary>
        public void DeleteUserSelectionPrefereceAsync(int companyId, Pelratia.AdvancedServices.Settings.UserSelectionPreference instance) {
            this.DeleteUserSelectionPrefereceAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Lazily builds the delete delegates, then boxes companyId and instance for
        /// OnBeginDeleteUserSelectionPreferece.
        /// </summary>
        public void DeleteUserSelectionPrefereceAsync(int companyId, Pelratia.AdvancedServices.Settings.UserSelectionPreference instance, object userState) {
            if ((this.onBeginDeleteUserSelectionPrefereceDelegate == null)) {
                this.onBeginDeleteUserSelectionPrefereceDelegate = new BeginOperationDelegate(this.OnBeginDeleteUserSelectionPreferece);
            }
            if ((this.onEndDeleteUserSelectionPrefereceDelegate == null)) {
                this.onEndDeleteUserSelectionPrefereceDelegate = new EndOperationDelegate(this.OnEndDeleteUserSelectionPreferece);
            }
            if ((this.onDeleteUserSelectionPrefereceCompletedDelegate == null)) {
                this.onDeleteUserSelectionPrefereceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUserSelectionPrefereceCompleted);
            }
            // Returns immediately; DeleteUserSelectionPrefereceCompleted reports the outcome.
            base.InvokeAsync(this.onBeginDeleteUserSelectionPrefereceDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteUserSelectionPrefereceDelegate, this.onDeleteUserSelectionPrefereceCompletedDelegate, userState);
        }
        /// <summary>
        /// Requests a map menu template by companyId and a long id, forwarding directly to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMapMenuTemplate(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapMenuTemplate(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the template reply as a string, or throws the error from the matching begin
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMapMenuTemplate(System.IAsyncResult result) {
            return base.Channel.EndFetchMapMenuTemplate(result);
        }
    }
}
