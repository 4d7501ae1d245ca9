/*
 * Turns the service's Begin/End operation pairs for PDA app updates, their install directories and
 * their files into event-based asynchronous calls. An operation runs along one chain: a public
 * XxxAsync method creates and caches three delegates, then passes them with the packed arguments
 * to ClientBase.InvokeAsync. InvokeAsync calls the OnBeginXxx adapter, which unpacks the object[]
 * and calls the explicit IDataService.BeginXxx, which forwards to base.Channel. When the call
 * finishes, OnEndXxx calls EndXxx and wraps any return value in an object[], and OnXxxCompleted
 * raises XxxCompleted with those results, the error, the cancel flag and the caller's user state.
 * Operations that return nothing produce a null results array and raise plain
 * AsyncCompletedEventArgs.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Completion callback that SavePDAAppUpdateAsync registers with InvokeAsync; the state
        /// argument is the completed-args object ClientBase builds once the end delegate has run.
        /// With no subscriber attached, the outcome, including any error, is dropped without
        /// notice.
        /// </summary>
        private void OnSavePDAAppUpdateCompleted(object state) {
            if ((this.SavePDAAppUpdateCompleted != null)) {
                // ClientBase hands its own InvokeAsyncCompletedEventArgs to the posted callback,
                // so this cast matches what it sends.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array the end delegate returned. If the End call threw,
                // ClientBase leaves Results null and puts the exception in e.Error, so handlers
                // must check Error before reading the result.
                this.SavePDAAppUpdateCompleted(this, new SavePDAAppUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state. Every completion started through it carries a null
        /// UserState, so overlapping calls cannot be told apart by that value.
        /// </summary>
        public void SavePDAAppUpdateAsync(Pelratia.AdvancedServices.PDA.AppUpdate appUpdate) {
            this.SavePDAAppUpdateAsync(appUpdate, null);
        }
        
        /// <summary>
        /// Returns as soon as the call has started. The outcome arrives only through
        /// SavePDAAppUpdateCompleted, never as a return value or a thrown exception.
        /// </summary>
        public void SavePDAAppUpdateAsync(Pelratia.AdvancedServices.PDA.AppUpdate appUpdate, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls on
            // this instance reuse the same delegate objects instead of allocating new ones.
            if ((this.onBeginSavePDAAppUpdateDelegate == null)) {
                this.onBeginSavePDAAppUpdateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePDAAppUpdate);
            }
            if ((this.onEndSavePDAAppUpdateDelegate == null)) {
                this.onEndSavePDAAppUpdateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePDAAppUpdate);
            }
            if ((this.onSavePDAAppUpdateCompletedDelegate == null)) {
                this.onSavePDAAppUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAAppUpdateCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element array, then calls the end
            // delegate when the call completes, then posts the completed callback through the
            // synchronization context captured here. Handlers therefore run on that context, for
            // example the UI thread if the call was made from one.
            base.InvokeAsync(this.onBeginSavePDAAppUpdateDelegate, new object[] {
                        appUpdate}, this.onEndSavePDAAppUpdateDelegate, this.onSavePDAAppUpdateCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation: it can be reached only through an IDataService
        /// reference, which is why the OnBegin adapters cast this first. EditorBrowsable(Advanced)
        /// hides it from default code completion. The entity, callback and state go to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeletePDAAppUpdate(Pelratia.AdvancedServices.PDA.AppUpdate appUpdate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAAppUpdate(appUpdate, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the delete on the channel. A fault or communication error is thrown from this
        /// call; ClientBase catches it and reports it as the completed event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeletePDAAppUpdate(System.IAsyncResult result) {
            base.Channel.EndDeletePDAAppUpdate(result);
        }
        
        /// <summary>
        /// Has the shape of BeginOperationDelegate. It reads the entity from inValues[0], the slot
        /// DeletePDAAppUpdateAsync fills, and starts the call. Anything other than an AppUpdate in
        /// that slot would make the cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePDAAppUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.AppUpdate appUpdate = ((Pelratia.AdvancedServices.PDA.AppUpdate)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeletePDAAppUpdate(appUpdate, callback, asyncState);
        }
        
        /// <summary>
        /// Has the shape of EndOperationDelegate. Delete returns nothing, so the adapter returns
        /// null rather than an empty array, and nothing downstream reads Results for this
        /// operation.
        /// </summary>
        private object[] OnEndDeletePDAAppUpdate(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeletePDAAppUpdate(result);
            return null;
        }
        
        /// <summary>
        /// Completed callback for the delete. Because there is no result to carry, it raises the
        /// base AsyncCompletedEventArgs, which holds only the error, the cancellation flag and the
        /// user state.
        /// </summary>
        private void OnDeletePDAAppUpdateCompleted(object state) {
            if ((this.DeletePDAAppUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A failed delete shows up here as a non-null e.Error instead of an exception, so
                // a handler that ignores Error would treat a failure as success.
                this.DeletePDAAppUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; completions report a null UserState.
        /// </summary>
        public void DeletePDAAppUpdateAsync(Pelratia.AdvancedServices.PDA.AppUpdate appUpdate) {
            this.DeletePDAAppUpdateAsync(appUpdate, null);
        }
        
        /// <summary>
        /// Follows the same sequence as the save: cached delegates, a one-element argument array,
        /// and the result reported through DeletePDAAppUpdateCompleted.
        /// </summary>
        public void DeletePDAAppUpdateAsync(Pelratia.AdvancedServices.PDA.AppUpdate appUpdate, object userState) {
            if ((this.onBeginDeletePDAAppUpdateDelegate == null)) {
                this.onBeginDeletePDAAppUpdateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePDAAppUpdate);
            }
            if ((this.onEndDeletePDAAppUpdateDelegate == null)) {
                this.onEndDeletePDAAppUpdateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePDAAppUpdate);
            }
            if ((this.onDeletePDAAppUpdateCompletedDelegate == null)) {
                this.onDeletePDAAppUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAAppUpdateCompleted);
            }
            // Example: DeletePDAAppUpdateAsync(u, "row7") builds {u}. OnBeginDeletePDAAppUpdate
            // casts inValues[0] back to u and the channel call runs. OnEndDeletePDAAppUpdate
            // returns null, and on success the handler receives Error null and UserState "row7".
            base.InvokeAsync(this.onBeginDeletePDAAppUpdateDelegate, new object[] {
                        appUpdate}, this.onEndDeletePDAAppUpdateDelegate, this.onDeletePDAAppUpdateCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes no inputs, so only the callback and the async state are forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchPDAAppUpdateInstallDirectories(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateInstallDirectories(callback, asyncState);
        }
        
        /// <summary>
        /// The install-directory data comes back as one string; this class hands it on without
        /// parsing it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchPDAAppUpdateInstallDirectories(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateInstallDirectories(result);
        }
        
        /// <summary>
        /// Ignores inValues. FetchPDAAppUpdateInstallDirectoriesAsync passes null for it, and that
        /// works because nothing here indexes the array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAAppUpdateInstallDirectories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchPDAAppUpdateInstallDirectories(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string in a one-element array, so subscribers find it at Results[0] of the
        /// completed arguments.
        /// </summary>
        private object[] OnEndFetchPDAAppUpdateInstallDirectories(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchPDAAppUpdateInstallDirectories(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The results array goes into FetchPDAAppUpdateInstallDirectoriesCompletedEventArgs; that
        /// is the only way the fetched string reaches a subscriber.
        /// </summary>
        private void OnFetchPDAAppUpdateInstallDirectoriesCompleted(object state) {
            if ((this.FetchPDAAppUpdateInstallDirectoriesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateInstallDirectoriesCompleted(this, new FetchPDAAppUpdateInstallDirectoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the fetch with a null user state.
        /// </summary>
        public void FetchPDAAppUpdateInstallDirectoriesAsync() {
            this.FetchPDAAppUpdateInstallDirectoriesAsync(null);
        }
        
        /// <summary>
        /// Lazily creates and caches the delegate trio for this fetch, then starts it without
        /// blocking.
        /// </summary>
        public void FetchPDAAppUpdateInstallDirectoriesAsync(object userState) {
            if ((this.onBeginFetchPDAAppUpdateInstallDirectoriesDelegate == null)) {
                this.onBeginFetchPDAAppUpdateInstallDirectoriesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateInstallDirectories);
            }
            if ((this.onEndFetchPDAAppUpdateInstallDirectoriesDelegate == null)) {
                this.onEndFetchPDAAppUpdateInstallDirectoriesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateInstallDirectories);
            }
            if ((this.onFetchPDAAppUpdateInstallDirectoriesCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateInstallDirectoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateInstallDirectoriesCompleted);
            }
            // Passes null instead of an argument array because there are no inputs; the begin
            // adapter never touches it.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateInstallDirectoriesDelegate, null, this.onEndFetchPDAAppUpdateInstallDirectoriesDelegate, this.onFetchPDAAppUpdateInstallDirectoriesCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the directory entity to the channel. The matching End returns a string, unlike
        /// the delete operations, which return nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSavePDAAppUpdateInstallDirectory(Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAAppUpdateInstallDirectory(appUpdateInstallDirectory, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service produced for the save, or throws the call's fault, which
        /// ClientBase turns into the event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSavePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
            return base.Channel.EndSavePDAAppUpdateInstallDirectory(result);
        }
        
        /// <summary>
        /// Unpacks the directory from slot 0, the slot SavePDAAppUpdateInstallDirectoryAsync fills,
        /// before starting the call.
        /// </summary>
        private System.IAsyncResult OnBeginSavePDAAppUpdateInstallDirectory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory = ((Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSavePDAAppUpdateInstallDirectory(appUpdateInstallDirectory, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string result of the save at Results[0] of the array ClientBase hands to the
        /// completed callback.
        /// </summary>
        private object[] OnEndSavePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSavePDAAppUpdateInstallDirectory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePDAAppUpdateInstallDirectoryCompleted with the results array; nothing happens
        /// if no handler is attached.
        /// </summary>
        private void OnSavePDAAppUpdateInstallDirectoryCompleted(object state) {
            if ((this.SavePDAAppUpdateInstallDirectoryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAAppUpdateInstallDirectoryCompleted(this, new SavePDAAppUpdateInstallDirectoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void SavePDAAppUpdateInstallDirectoryAsync(Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory) {
            this.SavePDAAppUpdateInstallDirectoryAsync(appUpdateInstallDirectory, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the save; the outcome comes only
        /// through the completed event.
        /// </summary>
        public void SavePDAAppUpdateInstallDirectoryAsync(Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory, object userState) {
            if ((this.onBeginSavePDAAppUpdateInstallDirectoryDelegate == null)) {
                this.onBeginSavePDAAppUpdateInstallDirectoryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePDAAppUpdateInstallDirectory);
            }
            if ((this.onEndSavePDAAppUpdateInstallDirectoryDelegate == null)) {
                this.onEndSavePDAAppUpdateInstallDirectoryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePDAAppUpdateInstallDirectory);
            }
            if ((this.onSavePDAAppUpdateInstallDirectoryCompletedDelegate == null)) {
                this.onSavePDAAppUpdateInstallDirectoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAAppUpdateInstallDirectoryCompleted);
            }
            // Boxes the single argument into the array that
            // OnBeginSavePDAAppUpdateInstallDirectory reads back at index 0.
            base.InvokeAsync(this.onBeginSavePDAAppUpdateInstallDirectoryDelegate, new object[] {
                        appUpdateInstallDirectory}, this.onEndSavePDAAppUpdateInstallDirectoryDelegate, this.onSavePDAAppUpdateInstallDirectoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the directory to delete, with the caller's callback and state, to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeletePDAAppUpdateInstallDirectory(Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAAppUpdateInstallDirectory(appUpdateInstallDirectory, callback, asyncState);
        }
        
        /// <summary>
        /// Void End: success means the call returns normally, and failure means it throws, which
        /// ClientBase reports as Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeletePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
            base.Channel.EndDeletePDAAppUpdateInstallDirectory(result);
        }
        
        /// <summary>
        /// Reads the directory back from slot 0 and starts the delete through the interface, since
        /// the Begin method is implemented explicitly.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePDAAppUpdateInstallDirectory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory = ((Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeletePDAAppUpdateInstallDirectory(appUpdateInstallDirectory, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null results because the delete has no return value.
        /// </summary>
        private object[] OnEndDeletePDAAppUpdateInstallDirectory(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeletePDAAppUpdateInstallDirectory(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, because a delete has only error, cancel and
        /// user-state information to report.
        /// </summary>
        private void OnDeletePDAAppUpdateInstallDirectoryCompleted(object state) {
            if ((this.DeletePDAAppUpdateInstallDirectoryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePDAAppUpdateInstallDirectoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null user state.
        /// </summary>
        public void DeletePDAAppUpdateInstallDirectoryAsync(Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory) {
            this.DeletePDAAppUpdateInstallDirectoryAsync(appUpdateInstallDirectory, null);
        }
        
        /// <summary>
        /// Same sequence as the other operations: cached delegates, one packed argument, and the
        /// outcome reported through the completed event.
        /// </summary>
        public void DeletePDAAppUpdateInstallDirectoryAsync(Pelratia.AdvancedServices.PDA.AppUpdateInstallDirectory appUpdateInstallDirectory, object userState) {
            if ((this.onBeginDeletePDAAppUpdateInstallDirectoryDelegate == null)) {
                this.onBeginDeletePDAAppUpdateInstallDirectoryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePDAAppUpdateInstallDirectory);
            }
            if ((this.onEndDeletePDAAppUpdateInstallDirectoryDelegate == null)) {
                this.onEndDeletePDAAppUpdateInstallDirectoryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePDAAppUpdateInstallDirectory);
            }
            if ((this.onDeletePDAAppUpdateInstallDirectoryCompletedDelegate == null)) {
                this.onDeletePDAAppUpdateInstallDirectoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAAppUpdateInstallDirectoryCompleted);
            }
            // The directory entity is the only element; its position must match the inValues[0]
            // read in the begin adapter.
            base.InvokeAsync(this.onBeginDeletePDAAppUpdateInstallDirectoryDelegate, new object[] {
                        appUpdateInstallDirectory}, this.onEndDeletePDAAppUpdateInstallDirectoryDelegate, this.onDeletePDAAppUpdateInstallDirectoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches the whole file collection; there are no inputs, so only the callback and state
        /// pass through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchPDAAppUpdateFileCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateFileCollection(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection as one string that this class does not interpret.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchPDAAppUpdateFileCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateFileCollection(result);
        }
        
        /// <summary>
        /// inValues is unused; the caller passes null here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAAppUpdateFileCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchPDAAppUpdateFileCollection(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fetched string as the single element of the results array.
        /// </summary>
        private object[] OnEndFetchPDAAppUpdateFileCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchPDAAppUpdateFileCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the results to FetchPDAAppUpdateFileCollectionCompletedEventArgs so subscribers
        /// can read the string.
        /// </summary>
        private void OnFetchPDAAppUpdateFileCollectionCompleted(object state) {
            if ((this.FetchPDAAppUpdateFileCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateFileCollectionCompleted(this, new FetchPDAAppUpdateFileCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the fetch with a null user state.
        /// </summary>
        public void FetchPDAAppUpdateFileCollectionAsync() {
            this.FetchPDAAppUpdateFileCollectionAsync(null);
        }
        
        /// <summary>
        /// Creates the delegates on first use and reuses them for every later fetch on this client.
        /// </summary>
        public void FetchPDAAppUpdateFileCollectionAsync(object userState) {
            if ((this.onBeginFetchPDAAppUpdateFileCollectionDelegate == null)) {
                this.onBeginFetchPDAAppUpdateFileCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateFileCollection);
            }
            if ((this.onEndFetchPDAAppUpdateFileCollectionDelegate == null)) {
                this.onEndFetchPDAAppUpdateFileCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateFileCollection);
            }
            if ((this.onFetchPDAAppUpdateFileCollectionCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateFileCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateFileCollectionCompleted);
            }
            // Passes null arguments: the operation has no inputs, and
            // OnBeginFetchPDAAppUpdateFileCollection does not read the array.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateFileCollectionDelegate, null, this.onEndFetchPDAAppUpdateFileCollectionDelegate, this.onFetchPDAAppUpdateFileCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the fetch above, this variant narrows the result by appUpdateId, which is passed
        /// to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchPDAAppUpdateFileCollectionForVersion(long appUpdateId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateFileCollectionForVersion(appUpdateId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string produced for the requested id, or throws the call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchPDAAppUpdateFileCollectionForVersion(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateFileCollectionForVersion(result);
        }
        
        /// <summary>
        /// The id arrives boxed in inValues[0]. Unboxing with (long) works only because
        /// FetchPDAAppUpdateFileCollectionForVersionAsync boxes a long there; a boxed int would
        /// throw InvalidCastException even though its value fits.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAAppUpdateFileCollectionForVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long appUpdateId = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchPDAAppUpdateFileCollectionForVersion(appUpdateId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the result string at Results[0].
        /// </summary>
        private object[] OnEndFetchPDAAppUpdateFileCollectionForVersion(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchPDAAppUpdateFileCollectionForVersion(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the completed event with the results array, the error, the cancel flag and the
        /// user state taken from ClientBase's arguments.
        /// </summary>
        private void OnFetchPDAAppUpdateFileCollectionForVersionCompleted(object state) {
            if ((this.FetchPDAAppUpdateFileCollectionForVersionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateFileCollectionForVersionCompleted(this, new FetchPDAAppUpdateFileCollectionForVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the fetch for one id with a null user state.
        /// </summary>
        public void FetchPDAAppUpdateFileCollectionForVersionAsync(long appUpdateId) {
            this.FetchPDAAppUpdateFileCollectionForVersionAsync(appUpdateId, null);
        }
        
        /// <summary>
        /// Lazily caches this operation's delegate trio, then starts the call.
        /// </summary>
        public void FetchPDAAppUpdateFileCollectionForVersionAsync(long appUpdateId, object userState) {
            if ((this.onBeginFetchPDAAppUpdateFileCollectionForVersionDelegate == null)) {
                this.onBeginFetchPDAAppUpdateFileCollectionForVersionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateFileCollectionForVersion);
            }
            if ((this.onEndFetchPDAAppUpdateFileCollectionForVersionDelegate == null)) {
                this.onEndFetchPDAAppUpdateFileCollectionForVersionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateFileCollectionForVersion);
            }
            if ((this.onFetchPDAAppUpdateFileCollectionForVersionCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateFileCollectionForVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateFileCollectionForVersionCompleted);
            }
            // Example: FetchPDAAppUpdateFileCollectionForVersionAsync(42, s) builds {42} with a
            // boxed long. The begin adapter unboxes 42 and calls the channel. The end adapter
            // returns {result}, and the handler sees Results[0] = result and UserState = s, or
            // Results null with Error set if the call failed.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateFileCollectionForVersionDelegate, new object[] {
                        appUpdateId}, this.onEndFetchPDAAppUpdateFileCollectionForVersionDelegate, this.onFetchPDAAppUpdateFileCollectionForVersionCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the file entity to the channel; the End half of this save returns a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSavePDAAppUpdateFile(Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAAppUpdateFile(appUpdateFile, callback, asyncState);
        }
        
        /// <summary>
        /// Returns that string, or throws the call's fault for ClientBase to report.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSavePDAAppUpdateFile(System.IAsyncResult result) {
            return base.Channel.EndSavePDAAppUpdateFile(result);
        }
        
        /// <summary>
        /// Takes the file from slot 0, the slot SavePDAAppUpdateFileAsync fills.
        /// </summary>
        private System.IAsyncResult OnBeginSavePDAAppUpdateFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile = ((Pelratia.AdvancedServices.PDA.AppUpdateFile)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSavePDAAppUpdateFile(appUpdateFile, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the only element of the results.
        /// </summary>
        private object[] OnEndSavePDAAppUpdateFile(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSavePDAAppUpdateFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePDAAppUpdateFileCompleted with the results; without subscribers the result
        /// and any error are discarded.
        /// </summary>
        private void OnSavePDAAppUpdateFileCompleted(object state) {
            if ((this.SavePDAAppUpdateFileCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAAppUpdateFileCompleted(this, new SavePDAAppUpdateFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void SavePDAAppUpdateFileAsync(Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile) {
            this.SavePDAAppUpdateFileAsync(appUpdateFile, null);
        }
        
        /// <summary>
        /// Reuses the cached delegates after the first call, then starts the save without blocking.
        /// </summary>
        public void SavePDAAppUpdateFileAsync(Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile, object userState) {
            if ((this.onBeginSavePDAAppUpdateFileDelegate == null)) {
                this.onBeginSavePDAAppUpdateFileDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePDAAppUpdateFile);
            }
            if ((this.onEndSavePDAAppUpdateFileDelegate == null)) {
                this.onEndSavePDAAppUpdateFileDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePDAAppUpdateFile);
            }
            if ((this.onSavePDAAppUpdateFileCompletedDelegate == null)) {
                this.onSavePDAAppUpdateFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAAppUpdateFileCompleted);
            }
            // The one-element array order must stay aligned with the inValues[0] read in
            // OnBeginSavePDAAppUpdateFile.
            base.InvokeAsync(this.onBeginSavePDAAppUpdateFileDelegate, new object[] {
                        appUpdateFile}, this.onEndSavePDAAppUpdateFileDelegate, this.onSavePDAAppUpdateFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the file to delete to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeletePDAAppUpdateFile(Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAAppUpdateFile(appUpdateFile, callback, asyncState);
        }
        
        /// <summary>
        /// Void End; any failure comes out as an exception that ClientBase turns into the event's
        /// Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeletePDAAppUpdateFile(System.IAsyncResult result) {
            base.Channel.EndDeletePDAAppUpdateFile(result);
        }
        
        /// <summary>
        /// Reads the file back from slot 0 before starting the delete through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePDAAppUpdateFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile = ((Pelratia.AdvancedServices.PDA.AppUpdateFile)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeletePDAAppUpdateFile(appUpdateFile, callback, asyncState);
        }
        
        /// <summary>
        /// No return value, so the results array is null.
        /// </summary>
        private object[] OnEndDeletePDAAppUpdateFile(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeletePDAAppUpdateFile(result);
            return null;
        }
        
        /// <summary>
        /// Reports only error, cancel and user state through plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnDeletePDAAppUpdateFileCompleted(object state) {
            if ((this.DeletePDAAppUpdateFileCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePDAAppUpdateFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null user state.
        /// </summary>
        public void DeletePDAAppUpdateFileAsync(Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile) {
            this.DeletePDAAppUpdateFileAsync(appUpdateFile, null);
        }
        
        /// <summary>
        /// Lazily caches this operation's delegates and then starts the delete.
        /// </summary>
        public void DeletePDAAppUpdateFileAsync(Pelratia.AdvancedServices.PDA.AppUpdateFile appUpdateFile, object userState) {
            if ((this.onBeginDeletePDAAppUpdateFileDelegate == null)) {
                this.onBeginDeletePDAAppUpdateFileDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePDAAppUpdateFile);
            }
            if ((this.onEndDeletePDAAppUpdateFileDelegate == null)) {
                this.onEndDeletePDAAppUpdateFileDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePDAAppUpdateFile);
            }
            if ((this.onDeletePDAAppUpdateFileCompletedDelegate == null)) {
                this.onDeletePDAAppUpdateFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAAppUpdateFileCompleted);
            }
            // Packs the file entity as the single argument the begin adapter expects.
            base.InvokeAsync(this.onBeginDeletePDAAppUpdateFileDelegate, new object[] {
                        appUpdateFile}, this.onEndDeletePDAAppUpdateFileDelegate, this.onDeletePDAAppUpdateFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches the state for one id; the id goes to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchPDAAppUpdateState(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateState(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the state as a string, or throws the call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchPDAAppUpdateState(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateState(result);
        }
        
        /// <summary>
        /// Unboxes the id from inValues[0]; the slot must hold a boxed long for this cast to
        /// succeed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAAppUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchPDAAppUpdateState(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the state string in a one-element array, so it would sit at Results[0] for a
        /// completion handler.
        /// </summary>
        private object[] OnEndFetchPDAAppUpdateState(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchPDAAppUpdateState(result);
            return new object[] {
                    retVal};
        }
    }
}
