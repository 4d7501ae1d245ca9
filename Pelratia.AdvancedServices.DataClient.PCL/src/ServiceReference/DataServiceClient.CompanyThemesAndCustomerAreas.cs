/*
 * Wraps the service contract's asynchronous calls for company themes, customer areas, a
 * customer-area code uniqueness check and a driver peer group in the event-based pattern. Each
 * operation follows the same path. A public Async method caches three delegates and hands them,
 * with its arguments boxed into an object array, to ClientBase.InvokeAsync. InvokeAsync calls the
 * OnBegin handler, which unboxes the arguments by position and starts the call through the
 * explicit Begin implementation on the channel. When the call ends, the OnEnd handler calls End
 * and packs any return value into an array, and that outcome is posted to the On…Completed
 * callback, which raises the matching public event. The cached delegate fields and the events are
 * shared by every call made on one client instance.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the peer-group call has
        /// ended. The state it receives carries either the end step's result array or the exception
        /// that step threw. When no handler is attached, the outcome, including any error, is
        /// dropped without anyone seeing it.
        /// </summary>
        private void OnFetchDrivrPeerGroupForDriverCompleted(object state) {
            if ((this.FetchDrivrPeerGroupForDriverCompleted != null)) {
                // The cast holds because InvokeAsync posts this type to the callback; invoking
                // this method with any other state object would throw InvalidCastException.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type so handlers get a typed view. UserState is the object given to the
                // Async overload, which lets a caller tell overlapping calls apart.
                this.FetchDrivrPeerGroupForDriverCompleted(this, new FetchDrivrPeerGroupForDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload with a null user state; the result still comes only through the
        /// Completed event, never as a return value.
        /// </summary>
        public void FetchDrivrPeerGroupForDriverAsync(long driverId) {
            this.FetchDrivrPeerGroupForDriverAsync(driverId, null);
        }
        /// <summary>
        /// Returns as soon as the call is queued; the outcome arrives later through
        /// FetchDrivrPeerGroupForDriverCompleted.
        /// </summary>
        public void FetchDrivrPeerGroupForDriverAsync(long driverId, object userState) {
            // Each of the three delegates is built on the first call and kept in a field, so later
            // calls on the same client reuse it rather than allocating a new one.
            if ((this.onBeginFetchDrivrPeerGroupForDriverDelegate == null)) {
                this.onBeginFetchDrivrPeerGroupForDriverDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDrivrPeerGroupForDriver);
            }
            if ((this.onEndFetchDrivrPeerGroupForDriverDelegate == null)) {
                this.onEndFetchDrivrPeerGroupForDriverDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDrivrPeerGroupForDriver);
            }
            if ((this.onFetchDrivrPeerGroupForDriverCompletedDelegate == null)) {
                this.onFetchDrivrPeerGroupForDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDrivrPeerGroupForDriverCompleted);
            }
            // The argument array is the contract with the begin handler. driverId goes in boxed as
            // a long at index 0 and must be unboxed as exactly long there, because unboxing to any
            // other numeric type throws.
            base.InvokeAsync(this.onBeginFetchDrivrPeerGroupForDriverDelegate, new object[] {
                        driverId}, this.onEndFetchDrivrPeerGroupForDriverDelegate, this.onFetchDrivrPeerGroupForDriverCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit implementation that forwards straight to the channel and is reachable only
        /// through an IDataService reference; the attribute hides it from ordinary code completion
        /// so most callers use the event-based method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCompanyThemeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyThemeCollection(companyId, callback, asyncState);
        }
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. A service fault
        /// surfaces here as an exception, which InvokeAsync catches and reports as the event's
        /// Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCompanyThemeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyThemeCollection(result);
        }
        /// <summary>
        /// Called by InvokeAsync with the array built in FetchCompanyThemeCollectionAsync, so index
        /// 0 holds the boxed int companyId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyThemeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast to IDataService is needed to reach the explicit implementation, which has
            // no public name on the class itself.
            return ((IDataService)(this)).BeginFetchCompanyThemeCollection(companyId, callback, asyncState);
        }
        /// <summary>
        /// The returned array becomes e.Results in the completed callback, with the service's
        /// string at index 0.
        /// </summary>
        private object[] OnEndFetchCompanyThemeCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCompanyThemeCollection(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Same relay as for the peer-group call, here translating the generic completion args into
        /// FetchCompanyThemeCollectionCompletedEventArgs.
        /// </summary>
        private void OnFetchCompanyThemeCollectionCompleted(object state) {
            if ((this.FetchCompanyThemeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyThemeCollectionCompleted(this, new FetchCompanyThemeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the collection fetch without a user state, so handlers see UserState as null.
        /// </summary>
        public void FetchCompanyThemeCollectionAsync(int companyId) {
            this.FetchCompanyThemeCollectionAsync(companyId, null);
        }
        /// <summary>
        /// The caller's userState passes through InvokeAsync untouched and comes back on the event.
        /// </summary>
        public void FetchCompanyThemeCollectionAsync(int companyId, object userState) {
            // Lazy creation here means the first call on a client pays for the three delegates and
            // every later call reuses them.
            if ((this.onBeginFetchCompanyThemeCollectionDelegate == null)) {
                this.onBeginFetchCompanyThemeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyThemeCollection);
            }
            if ((this.onEndFetchCompanyThemeCollectionDelegate == null)) {
                this.onEndFetchCompanyThemeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCompanyThemeCollection);
            }
            if ((this.onFetchCompanyThemeCollectionCompletedDelegate == null)) {
                this.onFetchCompanyThemeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyThemeCollectionCompleted);
            }
            // InvokeAsync captures the calling thread's synchronization context and posts the
            // completed callback through it. Handlers of FetchCompanyThemeCollectionCompleted
            // therefore run on that context, for example the UI thread when the call is started
            // from one.
            base.InvokeAsync(this.onBeginFetchCompanyThemeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyThemeCollectionDelegate, this.onFetchCompanyThemeCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Variant of the collection fetch that takes a second int and forwards both ids to the
        /// channel in the same order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCompanyThemeCollectionForDesktop(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyThemeCollectionForDesktop(companyId, creatorId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCompanyThemeCollectionForDesktop(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyThemeCollectionForDesktop(result);
        }
        /// <summary>
        /// Position matters here: index 0 is companyId and index 1 is creatorId, matching the order
        /// used when the array is filled. Both values are int, so swapping them would compile and
        /// run but send each id to the wrong parameter.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyThemeCollectionForDesktop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchCompanyThemeCollectionForDesktop(companyId, creatorId, callback, asyncState);
        }
        /// <summary>
        /// Packs the string result at index 0 for the completed callback; an exception from End
        /// skips this return and becomes the event's Error.
        /// </summary>
        private object[] OnEndFetchCompanyThemeCollectionForDesktop(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCompanyThemeCollectionForDesktop(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FetchCompanyThemeCollectionForDesktopCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchCompanyThemeCollectionForDesktopCompleted(object state) {
            if ((this.FetchCompanyThemeCollectionForDesktopCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyThemeCollectionForDesktopCompleted(this, new FetchCompanyThemeCollectionForDesktopCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Two-id overload with a null user state.
        /// </summary>
        public void FetchCompanyThemeCollectionForDesktopAsync(int companyId, int creatorId) {
            this.FetchCompanyThemeCollectionForDesktopAsync(companyId, creatorId, null);
        }
        /// <summary>
        /// Caches the begin, end and completed delegates for this operation on first use, then
        /// queues the call.
        /// </summary>
        public void FetchCompanyThemeCollectionForDesktopAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchCompanyThemeCollectionForDesktopDelegate == null)) {
                this.onBeginFetchCompanyThemeCollectionForDesktopDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyThemeCollectionForDesktop);
            }
            if ((this.onEndFetchCompanyThemeCollectionForDesktopDelegate == null)) {
                this.onEndFetchCompanyThemeCollectionForDesktopDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCompanyThemeCollectionForDesktop);
            }
            if ((this.onFetchCompanyThemeCollectionForDesktopCompletedDelegate == null)) {
                this.onFetchCompanyThemeCollectionForDesktopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyThemeCollectionForDesktopCompleted);
            }
            // For companyId 12 and creatorId 7 the array is {12, 7}, and the begin handler reads
            // back 12 from index 0 and 7 from index 1.
            base.InvokeAsync(this.onBeginFetchCompanyThemeCollectionForDesktopDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchCompanyThemeCollectionForDesktopDelegate, this.onFetchCompanyThemeCollectionForDesktopCompletedDelegate, userState);
        }
        /// <summary>
        /// Fetches a single theme by a long id, unlike the int company id used by the collection
        /// fetches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCompanyTheme(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyTheme(id, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCompanyTheme(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyTheme(result);
        }
        private System.IAsyncResult OnBeginFetchCompanyTheme(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id was boxed as long when the array was built, so this unbox matches. Passing an
            // int-typed value into the array instead would make this line throw.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCompanyTheme(id, callback, asyncState);
        }
        /// <summary>
        /// The string returned by End is wrapped so InvokeAsync can hand it on as e.Results[0].
        /// </summary>
        private object[] OnEndFetchCompanyTheme(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCompanyTheme(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Relays the single-theme outcome to FetchCompanyThemeCompleted, if anyone is listening.
        /// </summary>
        private void OnFetchCompanyThemeCompleted(object state) {
            if ((this.FetchCompanyThemeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyThemeCompleted(this, new FetchCompanyThemeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload of the single-theme fetch.
        /// </summary>
        public void FetchCompanyThemeAsync(long id) {
            this.FetchCompanyThemeAsync(id, null);
        }
        /// <summary>
        /// Same three-delegate setup as the other operations, keyed to the single-theme handlers.
        /// </summary>
        public void FetchCompanyThemeAsync(long id, object userState) {
            if ((this.onBeginFetchCompanyThemeDelegate == null)) {
                this.onBeginFetchCompanyThemeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyTheme);
            }
            if ((this.onEndFetchCompanyThemeDelegate == null)) {
                this.onEndFetchCompanyThemeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCompanyTheme);
            }
            if ((this.onFetchCompanyThemeCompletedDelegate == null)) {
                this.onFetchCompanyThemeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyThemeCompleted);
            }
            // The long id is boxed into the one-element array read by OnBeginFetchCompanyTheme.
            base.InvokeAsync(this.onBeginFetchCompanyThemeDelegate, new object[] {
                        id}, this.onEndFetchCompanyThemeDelegate, this.onFetchCompanyThemeCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends a CompanyTheme to the service; End yields a string, which the completed event
        /// exposes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveCompanyTheme(Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCompanyTheme(companyTheme, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveCompanyTheme(System.IAsyncResult result) {
            return base.Channel.EndSaveCompanyTheme(result);
        }
        /// <summary>
        /// The theme reference is read from index 0 as given. A null entry casts to null without
        /// error and is passed on to the channel as it is.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCompanyTheme(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme = ((Pelratia.AdvancedServices.Settings.CompanyTheme)(inValues[0]));
            return ((IDataService)(this)).BeginSaveCompanyTheme(companyTheme, callback, asyncState);
        }
        /// <summary>
        /// Wraps the string returned for the save so the event args can expose it.
        /// </summary>
        private object[] OnEndSaveCompanyTheme(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveCompanyTheme(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Only the save's own event is raised, with SaveCompanyThemeCompletedEventArgs built from
        /// the generic completion data.
        /// </summary>
        private void OnSaveCompanyThemeCompleted(object state) {
            if ((this.SaveCompanyThemeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompanyThemeCompleted(this, new SaveCompanyThemeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Saves with a null user state; handlers see UserState as null.
        /// </summary>
        public void SaveCompanyThemeAsync(Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme) {
            this.SaveCompanyThemeAsync(companyTheme, null);
        }
        /// <summary>
        /// Builds the save delegates on first use and then queues the call.
        /// </summary>
        public void SaveCompanyThemeAsync(Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme, object userState) {
            if ((this.onBeginSaveCompanyThemeDelegate == null)) {
                this.onBeginSaveCompanyThemeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCompanyTheme);
            }
            if ((this.onEndSaveCompanyThemeDelegate == null)) {
                this.onEndSaveCompanyThemeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCompanyTheme);
            }
            if ((this.onSaveCompanyThemeCompletedDelegate == null)) {
                this.onSaveCompanyThemeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompanyThemeCompleted);
            }
            // The same theme instance placed in the array is what the begin handler reads back at
            // index 0.
            base.InvokeAsync(this.onBeginSaveCompanyThemeDelegate, new object[] {
                        companyTheme}, this.onEndSaveCompanyThemeDelegate, this.onSaveCompanyThemeCompletedDelegate, userState);
        }
        /// <summary>
        /// Delete has a void End on the contract, so this operation produces no result value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteCompanyTheme(Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCompanyTheme(companyTheme, callback, asyncState);
        }
        /// <summary>
        /// Called only to finish the call and surface any fault; there is nothing to return.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeleteCompanyTheme(System.IAsyncResult result) {
            base.Channel.EndDeleteCompanyTheme(result);
        }
        private System.IAsyncResult OnBeginDeleteCompanyTheme(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme = ((Pelratia.AdvancedServices.Settings.CompanyTheme)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteCompanyTheme(companyTheme, callback, asyncState);
        }
        /// <summary>
        /// With no return value, null is handed to InvokeAsync as the results, and the delete
        /// completed handler never reads Results.
        /// </summary>
        private object[] OnEndDeleteCompanyTheme(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteCompanyTheme(result);
            return null;
        }
        /// <summary>
        /// Raises DeleteCompanyThemeCompleted with plain AsyncCompletedEventArgs carrying only
        /// Error, Cancelled and UserState, since there is no payload.
        /// </summary>
        private void OnDeleteCompanyThemeCompleted(object state) {
            if ((this.DeleteCompanyThemeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompanyThemeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload of the theme delete.
        /// </summary>
        public void DeleteCompanyThemeAsync(Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme) {
            this.DeleteCompanyThemeAsync(companyTheme, null);
        }
        /// <summary>
        /// Wires the delete's begin and end handlers and its completed callback, creating each once
        /// per client.
        /// </summary>
        public void DeleteCompanyThemeAsync(Pelratia.AdvancedServices.Settings.CompanyTheme companyTheme, object userState) {
            if ((this.onBeginDeleteCompanyThemeDelegate == null)) {
                this.onBeginDeleteCompanyThemeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteCompanyTheme);
            }
            if ((this.onEndDeleteCompanyThemeDelegate == null)) {
                this.onEndDeleteCompanyThemeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteCompanyTheme);
            }
            if ((this.onDeleteCompanyThemeCompletedDelegate == null)) {
                this.onDeleteCompanyThemeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompanyThemeCompleted);
            }
            // The theme to delete is boxed by reference at index 0 for OnBeginDeleteCompanyTheme.
            base.InvokeAsync(this.onBeginDeleteCompanyThemeDelegate, new object[] {
                        companyTheme}, this.onEndDeleteCompanyThemeDelegate, this.onDeleteCompanyThemeCompletedDelegate, userState);
        }
        /// <summary>
        /// Fetches the customer-area collection for an int company id; End returns a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCustomerAreaCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerAreaCollection(companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCustomerAreaCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerAreaCollection(result);
        }
        /// <summary>
        /// Unboxes companyId from index 0 as int, matching the value stored by
        /// FetchCustomerAreaCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerAreaCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomerAreaCollection(companyId, callback, asyncState);
        }
        /// <summary>
        /// Wraps the returned string at index 0 for the completed callback.
        /// </summary>
        private object[] OnEndFetchCustomerAreaCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerAreaCollection(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FetchCustomerAreaCollectionCompleted when subscribed; otherwise the result and
        /// any error are discarded.
        /// </summary>
        private void OnFetchCustomerAreaCollectionCompleted(object state) {
            if ((this.FetchCustomerAreaCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerAreaCollectionCompleted(this, new FetchCustomerAreaCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload of the customer-area collection fetch.
        /// </summary>
        public void FetchCustomerAreaCollectionAsync(int companyId) {
            this.FetchCustomerAreaCollectionAsync(companyId, null);
        }
        /// <summary>
        /// Creates the three delegates for this operation once per client and reuses them
        /// afterwards.
        /// </summary>
        public void FetchCustomerAreaCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCustomerAreaCollectionDelegate == null)) {
                this.onBeginFetchCustomerAreaCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerAreaCollection);
            }
            if ((this.onEndFetchCustomerAreaCollectionDelegate == null)) {
                this.onEndFetchCustomerAreaCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerAreaCollection);
            }
            if ((this.onFetchCustomerAreaCollectionCompletedDelegate == null)) {
                this.onFetchCustomerAreaCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAreaCollectionCompleted);
            }
            // companyId is boxed as int, which is the exact type
            // OnBeginFetchCustomerAreaCollection unboxes.
            base.InvokeAsync(this.onBeginFetchCustomerAreaCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCustomerAreaCollectionDelegate, this.onFetchCustomerAreaCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Fetches one customer area by a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCustomerArea(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerArea(id, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCustomerArea(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerArea(result);
        }
        /// <summary>
        /// The id must arrive boxed as long, as FetchCustomerAreaAsync stores it.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomerArea(id, callback, asyncState);
        }
        /// <summary>
        /// Wraps the single string result so InvokeAsync can pass it on.
        /// </summary>
        private object[] OnEndFetchCustomerArea(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerArea(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FetchCustomerAreaCompleted with typed args when a handler is present.
        /// </summary>
        private void OnFetchCustomerAreaCompleted(object state) {
            if ((this.FetchCustomerAreaCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerAreaCompleted(this, new FetchCustomerAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload of the single customer-area fetch.
        /// </summary>
        public void FetchCustomerAreaAsync(long id) {
            this.FetchCustomerAreaAsync(id, null);
        }
        /// <summary>
        /// Same delegate caching and queuing as the other fetch operations, keyed to the
        /// customer-area handlers.
        /// </summary>
        public void FetchCustomerAreaAsync(long id, object userState) {
            if ((this.onBeginFetchCustomerAreaDelegate == null)) {
                this.onBeginFetchCustomerAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerArea);
            }
            if ((this.onEndFetchCustomerAreaDelegate == null)) {
                this.onEndFetchCustomerAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerArea);
            }
            if ((this.onFetchCustomerAreaCompletedDelegate == null)) {
                this.onFetchCustomerAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAreaCompleted);
            }
            // One-element array holding the boxed long id.
            base.InvokeAsync(this.onBeginFetchCustomerAreaDelegate, new object[] {
                        id}, this.onEndFetchCustomerAreaDelegate, this.onFetchCustomerAreaCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends a CustomerArea to the service; End yields a string that the event passes back to
        /// the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveCustomerArea(CustomerArea customerArea, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomerArea(customerArea, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveCustomerArea(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomerArea(result);
        }
        /// <summary>
        /// Reads the customer area back from index 0. A null entry passes through without error.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomerArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CustomerArea customerArea = ((CustomerArea)(inValues[0]));
            return ((IDataService)(this)).BeginSaveCustomerArea(customerArea, callback, asyncState);
        }
        /// <summary>
        /// Wraps the save's string result for SaveCustomerAreaCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveCustomerArea(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveCustomerArea(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Relays the save outcome to SaveCustomerAreaCompleted.
        /// </summary>
        private void OnSaveCustomerAreaCompleted(object state) {
            if ((this.SaveCustomerAreaCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomerAreaCompleted(this, new SaveCustomerAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload of the customer-area save.
        /// </summary>
        public void SaveCustomerAreaAsync(CustomerArea customerArea) {
            this.SaveCustomerAreaAsync(customerArea, null);
        }
        /// <summary>
        /// Caches the save delegates on first use and queues the call.
        /// </summary>
        public void SaveCustomerAreaAsync(CustomerArea customerArea, object userState) {
            if ((this.onBeginSaveCustomerAreaDelegate == null)) {
                this.onBeginSaveCustomerAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCustomerArea);
            }
            if ((this.onEndSaveCustomerAreaDelegate == null)) {
                this.onEndSaveCustomerAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCustomerArea);
            }
            if ((this.onSaveCustomerAreaCompletedDelegate == null)) {
                this.onSaveCustomerAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomerAreaCompleted);
            }
            // The customer area instance goes into the array by reference at index 0.
            base.InvokeAsync(this.onBeginSaveCustomerAreaDelegate, new object[] {
                        customerArea}, this.onEndSaveCustomerAreaDelegate, this.onSaveCustomerAreaCompletedDelegate, userState);
        }
        /// <summary>
        /// Delete returns nothing from End, mirroring the theme delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteCustomerArea(CustomerArea customerArea, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCustomerArea(customerArea, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeleteCustomerArea(System.IAsyncResult result) {
            base.Channel.EndDeleteCustomerArea(result);
        }
        /// <summary>
        /// Unpacks the customer area from index 0 and starts the delete through the explicit Begin.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCustomerArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CustomerArea customerArea = ((CustomerArea)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteCustomerArea(customerArea, callback, asyncState);
        }
        /// <summary>
        /// Ends the call only to surface any fault; the null result means handlers get no Results.
        /// </summary>
        private object[] OnEndDeleteCustomerArea(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteCustomerArea(result);
            return null;
        }
        /// <summary>
        /// Raises DeleteCustomerAreaCompleted with only error, cancellation and user state.
        /// </summary>
        private void OnDeleteCustomerAreaCompleted(object state) {
            if ((this.DeleteCustomerAreaCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCustomerAreaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload of the customer-area delete.
        /// </summary>
        public void DeleteCustomerAreaAsync(CustomerArea customerArea) {
            this.DeleteCustomerAreaAsync(customerArea, null);
        }
        /// <summary>
        /// Builds the delete delegates once per client, then queues the call.
        /// </summary>
        public void DeleteCustomerAreaAsync(CustomerArea customerArea, object userState) {
            if ((this.onBeginDeleteCustomerAreaDelegate == null)) {
                this.onBeginDeleteCustomerAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteCustomerArea);
            }
            if ((this.onEndDeleteCustomerAreaDelegate == null)) {
                this.onEndDeleteCustomerAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteCustomerArea);
            }
            if ((this.onDeleteCustomerAreaCompletedDelegate == null)) {
                this.onDeleteCustomerAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerAreaCompleted);
            }
            // The customer area to delete is boxed at index 0.
            base.InvokeAsync(this.onBeginDeleteCustomerAreaDelegate, new object[] {
                        customerArea}, this.onEndDeleteCustomerAreaDelegate, this.onDeleteCustomerAreaCompletedDelegate, userState);
        }
        /// <summary>
        /// Asks the service whether a code is unique for the given haulterId and customerId; End
        /// yields a bool rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginValidateCustomerAreaCodeUnique(string code, int haulterId, int customerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateCustomerAreaCodeUnique(code, haulterId, customerId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndValidateCustomerAreaCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateCustomerAreaCodeUnique(result);
        }
        /// <summary>
        /// The indices map as 0 to code, 1 to haulterId and 2 to customerId. code is a reference,
        /// so a null entry is accepted, while both ints must be present as boxed int or the unbox
        /// throws.
        /// </summary>
        private System.IAsyncResult OnBeginValidateCustomerAreaCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            int haulterId = ((int)(inValues[1]));
            int customerId = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginValidateCustomerAreaCodeUnique(code, haulterId, customerId, callback, asyncState);
        }
        /// <summary>
        /// The bool is boxed into index 0 of the result array, so handlers receive it through the
        /// typed args rather than directly.
        /// </summary>
        private object[] OnEndValidateCustomerAreaCodeUnique(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndValidateCustomerAreaCodeUnique(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Relays the uniqueness answer or any error to ValidateCustomerAreaCodeUniqueCompleted.
        /// </summary>
        private void OnValidateCustomerAreaCodeUniqueCompleted(object state) {
            if ((this.ValidateCustomerAreaCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateCustomerAreaCodeUniqueCompleted(this, new ValidateCustomerAreaCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null user state. The begin handler reads the three values back by index
        /// in this same order, so the array that carries them must keep that order.
        /// </summary>
        public void ValidateCustomerAreaCodeUniqueAsync(string code, int haulterId, int customerId) {
            this.ValidateCustomerAreaCodeUniqueAsync(code, haulterId, customerId, null);
        }
    }
}
