/*
 * Exposes the service's jargon, server-version and tracking-session operations to callers through
 * the event-based asynchronous pattern, built on the channel's Begin/End calls. For each
 * operation, the public XxxAsync method lazily caches three delegates and hands them to
 * ClientBase.InvokeAsync together with the arguments boxed into an object array. InvokeAsync calls
 * the OnBeginXxx adapter, which unpacks that array by position and calls the explicit
 * ISecureDataService.BeginXxx, which forwards to the channel. When the reply arrives, OnEndXxx
 * calls EndXxx and wraps the return value in an object array. The posted OnXxxCompleted callback
 * then raises the XxxCompleted event with typed arguments carrying the results, error,
 * cancellation flag and user state.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the server-version call
        /// finishes. It goes through the AsyncOperation created when the call started, so with a UI
        /// synchronization context the event fires on that thread. If nobody has subscribed, the
        /// result and any error are dropped without notice.
        /// </summary>
        private void OnFetchServerVersionCompleted(object state) {
            if ((this.FetchServerVersionCompleted != null)) {
                // The cast holds because InvokeAsync always posts an InvokeAsyncCompletedEventArgs
                // as the state object of this callback.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Error carries any exception that InvokeAsync caught from the End call.
                // Cancelled and UserState are passed through unchanged, so handlers should check
                // Error before reading the result.
                this.FetchServerVersionCompleted(this, new FetchServerVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so several concurrent server-version calls made through this
        /// overload cannot be told apart by UserState in their completion events.
        /// </summary>
        public void FetchServerVersionAsync(int companyId) {
            this.FetchServerVersionAsync(companyId, null);
        }

        /// <summary>
        /// Each of the three delegate fields is built on the first call only and reused by later
        /// calls. This avoids allocating new delegates for every request.
        /// </summary>
        public void FetchServerVersionAsync(int companyId, object userState) {
            if ((this.onBeginFetchServerVersionDelegate == null)) {
                this.onBeginFetchServerVersionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchServerVersion);
            }
            if ((this.onEndFetchServerVersionDelegate == null)) {
                this.onEndFetchServerVersionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchServerVersion);
            }
            if ((this.onFetchServerVersionCompletedDelegate == null)) {
                this.onFetchServerVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchServerVersionCompleted);
            }
            // The single element of the argument array is read back by position in the begin
            // adapter. userState travels separately and is returned as e.UserState.
            base.InvokeAsync(this.onBeginFetchServerVersionDelegate, new object[] {
                        companyId}, this.onEndFetchServerVersionDelegate, this.onFetchServerVersionCompletedDelegate, userState);
        }

        /// <summary>
        /// This explicit interface implementation is hidden from IntelliSense by
        /// EditorBrowsableState.Advanced. It forwards unchanged to the channel proxy, which
        /// performs the actual request and later invokes callback with asyncState.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchJargonCollection(int companyId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJargonCollection(companyId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJargonCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchJargonCollection(result);
        }

        /// <summary>
        /// Adapts ClientBase's BeginOperationDelegate shape, which passes untyped argument arrays,
        /// to the typed interface method by unpacking inValues by position.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchJargonCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // This is an unboxing cast, so index 0 must hold a boxed int exactly; the async
            // method's int parameter guarantees that.
            int companyId = ((int)(inValues[0]));
            // The cast to the interface is needed because BeginFetchJargonCollection is
            // implemented explicitly and cannot be called through this directly.
            return ((ISecureDataService)(this)).BeginFetchJargonCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply in a one-element array. InvokeAsync exposes that array as
        /// e.Results, from which the typed completed arguments are built.
        /// </summary>
        private object[] OnEndFetchJargonCollection(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJargonCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchJargonCollectionCompleted on the captured context. When there are no
        /// subscribers the returned string is discarded.
        /// </summary>
        private void OnFetchJargonCollectionCompleted(object state) {
            if ((this.FetchJargonCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJargonCollectionCompleted(this, new FetchJargonCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same as the two-argument overload with userState null.
        /// </summary>
        public void FetchJargonCollectionAsync(int companyId) {
            this.FetchJargonCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Runs the shared pattern: cache the begin, end and completion delegates once, then start
        /// the call through InvokeAsync, which returns before the reply arrives.
        /// </summary>
        public void FetchJargonCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchJargonCollectionDelegate == null)) {
                this.onBeginFetchJargonCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJargonCollection);
            }
            if ((this.onEndFetchJargonCollectionDelegate == null)) {
                this.onEndFetchJargonCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJargonCollection);
            }
            if ((this.onFetchJargonCollectionCompletedDelegate == null)) {
                this.onFetchJargonCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJargonCollectionCompleted);
            }
            // companyId is boxed at index 0, which is the position OnBeginFetchJargonCollection
            // reads it from.
            base.InvokeAsync(this.onBeginFetchJargonCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJargonCollectionDelegate, this.onFetchJargonCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards both identifiers unchanged to the channel proxy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchJargon(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJargon(companyId, id, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJargon(global::System.IAsyncResult result) {
            return base.Channel.EndFetchJargon(result);
        }

        /// <summary>
        /// Reads index 0 as int and index 1 as long. These positions must match the order used when
        /// the array is built in FetchJargonAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchJargon(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The unboxing cast needs a boxed long. Because FetchJargonAsync declares id as long,
            // the array always holds one; a boxed int in this slot would throw
            // InvalidCastException.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJargon(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Packages the string from EndFetchJargon as the only element of the results array.
        /// </summary>
        private object[] OnEndFetchJargon(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJargon(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchJargonCompleted with the results, error, cancellation flag and user state
        /// from the completed InvokeAsync operation.
        /// </summary>
        private void OnFetchJargonCompleted(object state) {
            if ((this.FetchJargonCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJargonCompleted(this, new FetchJargonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchJargonAsync(int companyId, long id) {
            this.FetchJargonAsync(companyId, id, null);
        }

        /// <summary>
        /// With two values, the array is built as { companyId, id }, matching the reads at index 0
        /// and 1 in OnBeginFetchJargon.
        /// </summary>
        public void FetchJargonAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchJargonDelegate == null)) {
                this.onBeginFetchJargonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJargon);
            }
            if ((this.onEndFetchJargonDelegate == null)) {
                this.onEndFetchJargonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJargon);
            }
            if ((this.onFetchJargonCompletedDelegate == null)) {
                this.onFetchJargonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJargonCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJargonDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchJargonDelegate, this.onFetchJargonCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards companyId and regionCode to the channel's existence check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginJargonExists(int companyId, string regionCode, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJargonExists(companyId, regionCode, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndJargonExists(global::System.IAsyncResult result) {
            return base.Channel.EndJargonExists(result);
        }

        /// <summary>
        /// Unpacks the int and the string in the order JargonExistsAsync stores them.
        /// </summary>
        private global::System.IAsyncResult OnBeginJargonExists(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A reference cast, so a null regionCode stays null and reaches the channel unchanged.
            string regionCode = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginJargonExists(companyId, regionCode, callback, asyncState);
        }

        /// <summary>
        /// The bool is boxed into the results array. Handlers therefore receive it through
        /// JargonExistsCompletedEventArgs, not as a return value.
        /// </summary>
        private object[] OnEndJargonExists(global::System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndJargonExists(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises JargonExistsCompleted. If the call failed, e.Error is set, and the results array
        /// does not hold a reliable bool.
        /// </summary>
        private void OnJargonExistsCompleted(object state) {
            if ((this.JargonExistsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.JargonExistsCompleted(this, new JargonExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void JargonExistsAsync(int companyId, string regionCode) {
            this.JargonExistsAsync(companyId, regionCode, null);
        }

        /// <summary>
        /// Caches the three JargonExists delegates on first use and starts the call with {
        /// companyId, regionCode }.
        /// </summary>
        public void JargonExistsAsync(int companyId, string regionCode, object userState) {
            if ((this.onBeginJargonExistsDelegate == null)) {
                this.onBeginJargonExistsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginJargonExists);
            }
            if ((this.onEndJargonExistsDelegate == null)) {
                this.onEndJargonExistsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndJargonExists);
            }
            if ((this.onJargonExistsCompletedDelegate == null)) {
                this.onJargonExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJargonExistsCompleted);
            }
            base.InvokeAsync(this.onBeginJargonExistsDelegate, new object[] {
                        companyId,
                        regionCode}, this.onEndJargonExistsDelegate, this.onJargonExistsCompletedDelegate, userState);
        }

        /// <summary>
        /// Hands the Jargon instance to the channel, which serializes it into the outgoing request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginSaveJargon(int companyId, global::Pelratia.AdvancedServices.Settings.Jargon instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJargon(companyId, instance, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveJargon(global::System.IAsyncResult result) {
            return base.Channel.EndSaveJargon(result);
        }

        /// <summary>
        /// Index 0 holds companyId and index 1 holds the Jargon; any reordering would make the
        /// casts fail at run time.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveJargon(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A reference cast, so a null instance passes through to the channel as null.
            global::Pelratia.AdvancedServices.Settings.Jargon instance = ((global::Pelratia.AdvancedServices.Settings.Jargon)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJargon(companyId, instance, callback, asyncState);
        }

        private object[] OnEndSaveJargon(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveJargon(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveJargonCompleted with the string produced by EndSaveJargon, or with the error
        /// if the save failed.
        /// </summary>
        private void OnSaveJargonCompleted(object state) {
            if ((this.SaveJargonCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJargonCompleted(this, new SaveJargonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveJargonAsync(int companyId, global::Pelratia.AdvancedServices.Settings.Jargon instance) {
            this.SaveJargonAsync(companyId, instance, null);
        }

        /// <summary>
        /// Stores companyId and the Jargon instance in the argument array in that order, then
        /// starts the save through InvokeAsync.
        /// </summary>
        public void SaveJargonAsync(int companyId, global::Pelratia.AdvancedServices.Settings.Jargon instance, object userState) {
            if ((this.onBeginSaveJargonDelegate == null)) {
                this.onBeginSaveJargonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJargon);
            }
            if ((this.onEndSaveJargonDelegate == null)) {
                this.onEndSaveJargonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJargon);
            }
            if ((this.onSaveJargonCompletedDelegate == null)) {
                this.onSaveJargonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJargonCompleted);
            }
            base.InvokeAsync(this.onBeginSaveJargonDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJargonDelegate, this.onSaveJargonCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the Jargon instance to be deleted, along with companyId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginDeleteJargon(int companyId, global::Pelratia.AdvancedServices.Settings.Jargon instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJargon(companyId, instance, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteJargon(global::System.IAsyncResult result) {
            base.Channel.EndDeleteJargon(result);
        }

        private global::System.IAsyncResult OnBeginDeleteJargon(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.Settings.Jargon instance = ((global::Pelratia.AdvancedServices.Settings.Jargon)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteJargon(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The End call completes the delete and lets InvokeAsync catch any fault. null is returned
        /// because there is no value to pass on.
        /// </summary>
        private object[] OnEndDeleteJargon(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteJargon(result);
            // A null results array is acceptable here, because OnDeleteJargonCompleted never reads
            // e.Results.
            return null;
        }

        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs, since deletion yields no result; handlers only
        /// see Error, Cancelled and UserState.
        /// </summary>
        private void OnDeleteJargonCompleted(object state) {
            if ((this.DeleteJargonCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteJargonCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteJargonAsync(int companyId, global::Pelratia.AdvancedServices.Settings.Jargon instance) {
            this.DeleteJargonAsync(companyId, instance, null);
        }

        /// <summary>
        /// Follows the same caching and InvokeAsync sequence as SaveJargonAsync, with { companyId,
        /// instance } as the arguments.
        /// </summary>
        public void DeleteJargonAsync(int companyId, global::Pelratia.AdvancedServices.Settings.Jargon instance, object userState) {
            if ((this.onBeginDeleteJargonDelegate == null)) {
                this.onBeginDeleteJargonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteJargon);
            }
            if ((this.onEndDeleteJargonDelegate == null)) {
                this.onEndDeleteJargonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteJargon);
            }
            if ((this.onDeleteJargonCompletedDelegate == null)) {
                this.onDeleteJargonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJargonCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteJargonDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteJargonDelegate, this.onDeleteJargonCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards companyId and regionCode to the channel for the per-user jargon lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchJargonForUser(int companyId, string regionCode, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJargonForUser(companyId, regionCode, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJargonForUser(global::System.IAsyncResult result) {
            return base.Channel.EndFetchJargonForUser(result);
        }

        /// <summary>
        /// Unpacks the int at index 0 and the string at index 1, matching FetchJargonForUserAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchJargonForUser(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string regionCode = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJargonForUser(companyId, regionCode, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned string as the single entry of the results array.
        /// </summary>
        private object[] OnEndFetchJargonForUser(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJargonForUser(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchJargonForUserCompleted on the captured context. Without subscribers, the
        /// reply is lost.
        /// </summary>
        private void OnFetchJargonForUserCompleted(object state) {
            if ((this.FetchJargonForUserCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJargonForUserCompleted(this, new FetchJargonForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchJargonForUserAsync(int companyId, string regionCode) {
            this.FetchJargonForUserAsync(companyId, regionCode, null);
        }

        /// <summary>
        /// Caches the three delegates for this operation and starts it with { companyId, regionCode
        /// }.
        /// </summary>
        public void FetchJargonForUserAsync(int companyId, string regionCode, object userState) {
            if ((this.onBeginFetchJargonForUserDelegate == null)) {
                this.onBeginFetchJargonForUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJargonForUser);
            }
            if ((this.onEndFetchJargonForUserDelegate == null)) {
                this.onEndFetchJargonForUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJargonForUser);
            }
            if ((this.onFetchJargonForUserCompletedDelegate == null)) {
                this.onFetchJargonForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJargonForUserCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJargonForUserDelegate, new object[] {
                        companyId,
                        regionCode}, this.onEndFetchJargonForUserDelegate, this.onFetchJargonForUserCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only companyId, like FetchJargonCollection, and forwards it to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchJargonKeyCollection(int companyId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJargonKeyCollection(companyId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJargonKeyCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchJargonKeyCollection(result);
        }

        /// <summary>
        /// Reads the single boxed int stored by FetchJargonKeyCollectionAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchJargonKeyCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchJargonKeyCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Packages the string reply for FetchJargonKeyCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchJargonKeyCollection(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJargonKeyCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchJargonKeyCollectionCompleted with the outcome of the completed operation.
        /// </summary>
        private void OnFetchJargonKeyCollectionCompleted(object state) {
            if ((this.FetchJargonKeyCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJargonKeyCollectionCompleted(this, new FetchJargonKeyCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchJargonKeyCollectionAsync(int companyId) {
            this.FetchJargonKeyCollectionAsync(companyId, null);
        }

        /// <summary>
        /// On the first call, creates the begin, end and completion delegates for the
        /// key-collection fetch, then starts it with companyId.
        /// </summary>
        public void FetchJargonKeyCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchJargonKeyCollectionDelegate == null)) {
                this.onBeginFetchJargonKeyCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJargonKeyCollection);
            }
            if ((this.onEndFetchJargonKeyCollectionDelegate == null)) {
                this.onEndFetchJargonKeyCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJargonKeyCollection);
            }
            if ((this.onFetchJargonKeyCollectionCompletedDelegate == null)) {
                this.onFetchJargonKeyCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJargonKeyCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJargonKeyCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJargonKeyCollectionDelegate, this.onFetchJargonKeyCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards companyId and the string sessionId to the channel's tracking-session lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchTrackingSession(int companyId, string sessionId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingSession(companyId, sessionId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrackingSession(global::System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingSession(result);
        }

        /// <summary>
        /// sessionId is read from index 1 with a reference cast, so null is passed on unchanged.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchTrackingSession(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string sessionId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchTrackingSession(companyId, sessionId, callback, asyncState);
        }

        /// <summary>
        /// Returns the string from EndFetchTrackingSession as the only element of the results
        /// array.
        /// </summary>
        private object[] OnEndFetchTrackingSession(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackingSession(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchTrackingSessionCompleted with the results, error, cancellation flag and user
        /// state.
        /// </summary>
        private void OnFetchTrackingSessionCompleted(object state) {
            if ((this.FetchTrackingSessionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingSessionCompleted(this, new FetchTrackingSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchTrackingSessionAsync(int companyId, string sessionId) {
            this.FetchTrackingSessionAsync(companyId, sessionId, null);
        }

        /// <summary>
        /// Starts the session fetch with { companyId, sessionId }, reusing cached delegates after
        /// the first call.
        /// </summary>
        public void FetchTrackingSessionAsync(int companyId, string sessionId, object userState) {
            if ((this.onBeginFetchTrackingSessionDelegate == null)) {
                this.onBeginFetchTrackingSessionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingSession);
            }
            if ((this.onEndFetchTrackingSessionDelegate == null)) {
                this.onEndFetchTrackingSessionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTrackingSession);
            }
            if ((this.onFetchTrackingSessionCompletedDelegate == null)) {
                this.onFetchTrackingSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingSessionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTrackingSessionDelegate, new object[] {
                        companyId,
                        sessionId}, this.onEndFetchTrackingSessionDelegate, this.onFetchTrackingSessionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards all five arguments to the channel in the same order the interface declares
        /// them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchTrackedUnit(int companyId, int userId, long unitId, System.DateTime date, int dateOrder, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackedUnit(companyId, userId, unitId, date, dateOrder, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrackedUnit(global::System.IAsyncResult result) {
            return base.Channel.EndFetchTrackedUnit(result);
        }

        /// <summary>
        /// Unpacks five positional values whose types differ. Each cast must find exactly the boxed
        /// type that FetchTrackedUnitAsync stored.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchTrackedUnit(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // Index 2 must be a boxed long. Because unitId is declared long in the async method,
            // this holds; a boxed int here would throw.
            long unitId = ((long)(inValues[2]));
            // DateTime is a value type, so it is unboxed as a copy. Its Kind is whatever the
            // caller supplied, and no conversion happens here.
            System.DateTime date = ((System.DateTime)(inValues[3]));
            int dateOrder = ((int)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchTrackedUnit(companyId, userId, unitId, date, dateOrder, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply as the single results entry.
        /// </summary>
        private object[] OnEndFetchTrackedUnit(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackedUnit(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchTrackedUnitCompleted. Handlers tell overlapping requests apart by
        /// e.UserState.
        /// </summary>
        private void OnFetchTrackedUnitCompleted(object state) {
            if ((this.FetchTrackedUnitCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackedUnitCompleted(this, new FetchTrackedUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchTrackedUnitAsync(int companyId, int userId, long unitId, System.DateTime date, int dateOrder) {
            this.FetchTrackedUnitAsync(companyId, userId, unitId, date, dateOrder, null);
        }

        /// <summary>
        /// Caches the three delegates for this operation and hands InvokeAsync the five arguments
        /// in declaration order.
        /// </summary>
        public void FetchTrackedUnitAsync(int companyId, int userId, long unitId, System.DateTime date, int dateOrder, object userState) {
            if ((this.onBeginFetchTrackedUnitDelegate == null)) {
                this.onBeginFetchTrackedUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTrackedUnit);
            }
            if ((this.onEndFetchTrackedUnitDelegate == null)) {
                this.onEndFetchTrackedUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTrackedUnit);
            }
            if ((this.onFetchTrackedUnitCompletedDelegate == null)) {
                this.onFetchTrackedUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackedUnitCompleted);
            }
            // For example, a call with (7, 42, 900L, someDate, 1) produces { 7, 42, 900L,
            // someDate, 1 }, which OnBeginFetchTrackedUnit reads back as int, int, long, DateTime
            // and int.
            base.InvokeAsync(this.onBeginFetchTrackedUnitDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        date,
                        dateOrder}, this.onEndFetchTrackedUnitDelegate, this.onFetchTrackedUnitCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same first four arguments as BeginFetchTrackedUnit but no dateOrder, and
        /// forwards them to the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchTrackedUnitAtSpecifiedTime(int companyId, int userId, long unitId, System.DateTime date, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackedUnitAtSpecifiedTime(companyId, userId, unitId, date, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrackedUnitAtSpecifiedTime(global::System.IAsyncResult result) {
            return base.Channel.EndFetchTrackedUnitAtSpecifiedTime(result);
        }

        /// <summary>
        /// Reads four positional values: int, int, long and DateTime. These must match the array
        /// built by the userState overload of FetchTrackedUnitAtSpecifiedTimeAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchTrackedUnitAtSpecifiedTime(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            System.DateTime date = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchTrackedUnitAtSpecifiedTime(companyId, userId, unitId, date, callback, asyncState);
        }

        /// <summary>
        /// Packages the string reply for FetchTrackedUnitAtSpecifiedTimeCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchTrackedUnitAtSpecifiedTime(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackedUnitAtSpecifiedTime(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchTrackedUnitAtSpecifiedTimeCompleted with the result, or with the error
        /// caught from the End call.
        /// </summary>
        private void OnFetchTrackedUnitAtSpecifiedTimeCompleted(object state) {
            if ((this.FetchTrackedUnitAtSpecifiedTimeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackedUnitAtSpecifiedTimeCompleted(this, new FetchTrackedUnitAtSpecifiedTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards to the overload that takes a userState, passing null, so completions from this
        /// overload carry a null UserState.
        /// </summary>
        public void FetchTrackedUnitAtSpecifiedTimeAsync(int companyId, int userId, long unitId, System.DateTime date) {
            this.FetchTrackedUnitAtSpecifiedTimeAsync(companyId, userId, unitId, date, null);
        }
    }
}
