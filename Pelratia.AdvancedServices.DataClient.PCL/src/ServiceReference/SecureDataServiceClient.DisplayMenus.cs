/*
 * Exposes display-menu and menu-header operations of a remote data service as event-based
 * asynchronous calls on this client. Every operation follows the same chain. A public ...Async
 * method packs its arguments into an object array and hands three cached delegates to
 * ClientBase.InvokeAsync. The begin delegate unpacks the array by position and calls an explicit
 * interface Begin member that forwards to the service channel. The end delegate calls the matching
 * End member and wraps any reply in an array, and the completion callback raises the operation's
 * Completed event. Fetch operations reply with a string; save and delete operations reply with
 * nothing.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Starts deleting one display menu and returns before the service answers; the outcome
        /// arrives later through the completion delegate as an event, never as a return value or a
        /// thrown exception. companyId sits at index 0 and instance at index 1 of the array given
        /// to the begin delegate, so the two orders must stay in step. userState is not inspected
        /// here; it comes back as UserState on the completion arguments, which lets a caller tell
        /// overlapping requests apart.
        /// </summary>
        public void DeleteDisplayMenuAsync(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenu instance, object userState) {
            // Each of the three delegates is built on first use and kept in a field, so later
            // calls on the same client reuse the same instances instead of allocating new ones
            // every time.
            if ((this.onBeginDeleteDisplayMenuDelegate == null)) {
                this.onBeginDeleteDisplayMenuDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteDisplayMenu);
            }
            // The end delegate runs once the channel call has finished; the array it returns
            // becomes the Results carried by the completion arguments.
            if ((this.onEndDeleteDisplayMenuDelegate == null)) {
                this.onEndDeleteDisplayMenuDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteDisplayMenu);
            }
            // InvokeAsync posts this callback through the synchronization context it captured when
            // the call started, so in a UI application the Completed event runs on the thread that
            // started the call rather than on a channel thread.
            if ((this.onDeleteDisplayMenuCompletedDelegate == null)) {
                this.onDeleteDisplayMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDisplayMenuCompleted);
            }
            // InvokeAsync calls the begin delegate with the packed array, then the end delegate
            // with the resulting IAsyncResult, then posts the completion callback. An exception
            // from the end step is caught there and reported as Error rather than thrown to
            // whoever called this method.
            base.InvokeAsync(this.onBeginDeleteDisplayMenuDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteDisplayMenuDelegate, this.onDeleteDisplayMenuCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface member, so it can be reached only through an
        /// ISecureDataService reference. It passes companyId, the callback and asyncState straight
        /// to the channel proxy, which sends the request. The EditorBrowsable attribute only
        /// changes how the member appears in editor completion lists and has no effect at run time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDisplayMenus(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenus(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. It returns the
        /// service's string reply, or throws whatever fault or communication error ended the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDisplayMenus(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenus(result);
        }

        /// <summary>
        /// Adapter with the BeginOperationDelegate signature. It unboxes companyId from index 0 of
        /// the array that FetchDisplayMenusAsync built, and casts this to the interface because
        /// that is the only way to reach the explicit Begin member. callback and asyncState come
        /// from InvokeAsync and must be passed on unchanged so the end step can find its operation
        /// context.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayMenus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchDisplayMenus(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Runs from the channel's completion callback. The single string reply becomes element 0
        /// of a one-item array, because EndOperationDelegate must return object[]. If the End call
        /// throws, no array is built and InvokeAsync delivers the exception as Error with no
        /// results.
        /// </summary>
        private object[] OnEndFetchDisplayMenus(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDisplayMenus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs that InvokeAsync posts. With no subscriber to
        /// FetchDisplayMenusCompleted, both the reply and any error are dropped without notice.
        /// Otherwise Results, Error, Cancelled and UserState are copied into the operation-specific
        /// argument type, and the event is raised with this client as sender.
        /// </summary>
        private void OnFetchDisplayMenusCompleted(object state) {
            if ((this.FetchDisplayMenusCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenusCompleted(this, new FetchDisplayMenusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState, so the completion arguments carry
        /// no caller token.
        /// </summary>
        public void FetchDisplayMenusAsync(int companyId) {
            this.FetchDisplayMenusAsync(companyId, null);
        }
        
        public void FetchDisplayMenusAsync(int companyId, object userState) {
            if ((this.onBeginFetchDisplayMenusDelegate == null)) {
                this.onBeginFetchDisplayMenusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenus);
            }
            if ((this.onEndFetchDisplayMenusDelegate == null)) {
                this.onEndFetchDisplayMenusDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenus);
            }
            if ((this.onFetchDisplayMenusCompletedDelegate == null)) {
                this.onFetchDisplayMenusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenusCompleted);
            }
            // A one-element array, because OnBeginFetchDisplayMenus reads only index 0. Adding a
            // parameter means adding an element here and a read at the same index there.
            base.InvokeAsync(this.onBeginFetchDisplayMenusDelegate, new object[] {
                        companyId}, this.onEndFetchDisplayMenusDelegate, this.onFetchDisplayMenusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDisplayMenusByHeader(int companyId, long headerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenusByHeader(companyId, headerId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDisplayMenusByHeader(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenusByHeader(result);
        }

        /// <summary>
        /// Reads two positions: companyId as int from index 0 and headerId as long from index 1.
        /// Unboxing needs the exact boxed type, so index 1 must hold a boxed long. It does, because
        /// the public method declares headerId as long before boxing it. A boxed int at that index
        /// would make the cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayMenusByHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long headerId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDisplayMenusByHeader(companyId, headerId, callback, asyncState);
        }
        
        /// <summary>
        /// The channel's string reply goes into index 0, the position from which the completion
        /// arguments take it as Results.
        /// </summary>
        private object[] OnEndFetchDisplayMenusByHeader(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDisplayMenusByHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDisplayMenusByHeaderCompleted only when a handler is attached. Error and
        /// Cancelled pass through unchanged, so handlers must check them before using the reply.
        /// </summary>
        private void OnFetchDisplayMenusByHeaderCompleted(object state) {
            if ((this.FetchDisplayMenusByHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenusByHeaderCompleted(this, new FetchDisplayMenusByHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without a caller token; it forwards to the full overload with a null userState.
        /// </summary>
        public void FetchDisplayMenusByHeaderAsync(int companyId, long headerId) {
            this.FetchDisplayMenusByHeaderAsync(companyId, headerId, null);
        }
        
        /// <summary>
        /// Packs companyId and then headerId. This order is the contract with
        /// OnBeginFetchDisplayMenusByHeader, which reads by index rather than by name.
        /// </summary>
        public void FetchDisplayMenusByHeaderAsync(int companyId, long headerId, object userState) {
            if ((this.onBeginFetchDisplayMenusByHeaderDelegate == null)) {
                this.onBeginFetchDisplayMenusByHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenusByHeader);
            }
            if ((this.onEndFetchDisplayMenusByHeaderDelegate == null)) {
                this.onEndFetchDisplayMenusByHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenusByHeader);
            }
            if ((this.onFetchDisplayMenusByHeaderCompletedDelegate == null)) {
                this.onFetchDisplayMenusByHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenusByHeaderCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDisplayMenusByHeaderDelegate, new object[] {
                        companyId,
                        headerId}, this.onEndFetchDisplayMenusByHeaderDelegate, this.onFetchDisplayMenusByHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// menuName is sent as given. The client does no check for null or empty values before the
        /// channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDisplayMenusByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenusByMenuName(companyId, menuName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDisplayMenusByMenuName(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenusByMenuName(result);
        }

        /// <summary>
        /// menuName is read back with a reference cast, so a null stored at index 1 passes the cast
        /// and reaches the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayMenusByMenuName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string menuName = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDisplayMenusByMenuName(companyId, menuName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply for the menu-name lookup in the same one-element shape used by the other
        /// fetch operations.
        /// </summary>
        private object[] OnEndFetchDisplayMenusByMenuName(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDisplayMenusByMenuName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// A failure on the menu-name lookup reaches callers only through the Error on these event
        /// arguments, and only when a handler is subscribed.
        /// </summary>
        private void OnFetchDisplayMenusByMenuNameCompleted(object state) {
            if ((this.FetchDisplayMenusByMenuNameCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenusByMenuNameCompleted(this, new FetchDisplayMenusByMenuNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDisplayMenusByMenuNameAsync(int companyId, string menuName) {
            this.FetchDisplayMenusByMenuNameAsync(companyId, menuName, null);
        }
        
        /// <summary>
        /// companyId goes to index 0 and menuName to index 1, matching the reads in
        /// OnBeginFetchDisplayMenusByMenuName.
        /// </summary>
        public void FetchDisplayMenusByMenuNameAsync(int companyId, string menuName, object userState) {
            if ((this.onBeginFetchDisplayMenusByMenuNameDelegate == null)) {
                this.onBeginFetchDisplayMenusByMenuNameDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenusByMenuName);
            }
            if ((this.onEndFetchDisplayMenusByMenuNameDelegate == null)) {
                this.onEndFetchDisplayMenusByMenuNameDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenusByMenuName);
            }
            if ((this.onFetchDisplayMenusByMenuNameCompletedDelegate == null)) {
                this.onFetchDisplayMenusByMenuNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenusByMenuNameCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDisplayMenusByMenuNameDelegate, new object[] {
                        companyId,
                        menuName}, this.onEndFetchDisplayMenusByMenuNameDelegate, this.onFetchDisplayMenusByMenuNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single header id of type long, alongside companyId, and forwards both to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDisplayMenuHeader(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenuHeader(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDisplayMenuHeader(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenuHeader(result);
        }

        /// <summary>
        /// id unboxes as long from index 1. This holds because FetchDisplayMenuHeaderAsync declares
        /// id as long; an int boxed there would fail the cast.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayMenuHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDisplayMenuHeader(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchDisplayMenuHeader(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDisplayMenuHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the completion outcome into FetchDisplayMenuHeaderCompletedEventArgs; Results is
        /// the one-element array built by OnEndFetchDisplayMenuHeader, or carries no reply when the
        /// call failed.
        /// </summary>
        private void OnFetchDisplayMenuHeaderCompleted(object state) {
            if ((this.FetchDisplayMenuHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenuHeaderCompleted(this, new FetchDisplayMenuHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDisplayMenuHeaderAsync(int companyId, long id) {
            this.FetchDisplayMenuHeaderAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Same lazily cached three-delegate setup as every other operation in this class; only the
        /// delegate fields and the target methods differ.
        /// </summary>
        public void FetchDisplayMenuHeaderAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchDisplayMenuHeaderDelegate == null)) {
                this.onBeginFetchDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenuHeader);
            }
            if ((this.onEndFetchDisplayMenuHeaderDelegate == null)) {
                this.onEndFetchDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenuHeader);
            }
            if ((this.onFetchDisplayMenuHeaderCompletedDelegate == null)) {
                this.onFetchDisplayMenuHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenuHeaderCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDisplayMenuHeaderDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchDisplayMenuHeaderDelegate, this.onFetchDisplayMenuHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up a header by menu name rather than by id. The string argument is forwarded
        /// without any change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDisplayMenuHeaderByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenuHeaderByMenuName(companyId, menuName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDisplayMenuHeaderByMenuName(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenuHeaderByMenuName(result);
        }

        /// <summary>
        /// Unpacks companyId from index 0 and menuName from index 1, in the order
        /// FetchDisplayMenuHeaderByMenuNameAsync stored them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayMenuHeaderByMenuName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string menuName = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchDisplayMenuHeaderByMenuName(companyId, menuName, callback, asyncState);
        }
        
        private object[] OnEndFetchDisplayMenuHeaderByMenuName(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDisplayMenuHeaderByMenuName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When no handler is attached, the completed lookup is discarded, including any error it
        /// carried.
        /// </summary>
        private void OnFetchDisplayMenuHeaderByMenuNameCompleted(object state) {
            if ((this.FetchDisplayMenuHeaderByMenuNameCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenuHeaderByMenuNameCompleted(this, new FetchDisplayMenuHeaderByMenuNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDisplayMenuHeaderByMenuNameAsync(int companyId, string menuName) {
            this.FetchDisplayMenuHeaderByMenuNameAsync(companyId, menuName, null);
        }
        
        /// <summary>
        /// Starts the header lookup by menu name; the reply string arrives through
        /// FetchDisplayMenuHeaderByMenuNameCompleted, not as a return value.
        /// </summary>
        public void FetchDisplayMenuHeaderByMenuNameAsync(int companyId, string menuName, object userState) {
            if ((this.onBeginFetchDisplayMenuHeaderByMenuNameDelegate == null)) {
                this.onBeginFetchDisplayMenuHeaderByMenuNameDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenuHeaderByMenuName);
            }
            if ((this.onEndFetchDisplayMenuHeaderByMenuNameDelegate == null)) {
                this.onEndFetchDisplayMenuHeaderByMenuNameDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenuHeaderByMenuName);
            }
            if ((this.onFetchDisplayMenuHeaderByMenuNameCompletedDelegate == null)) {
                this.onFetchDisplayMenuHeaderByMenuNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenuHeaderByMenuNameCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDisplayMenuHeaderByMenuNameDelegate, new object[] {
                        companyId,
                        menuName}, this.onEndFetchDisplayMenuHeaderByMenuNameDelegate, this.onFetchDisplayMenuHeaderByMenuNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The DisplayMenuHeader instance goes to the channel, which serializes it into the
        /// request. The End counterpart returns nothing, so success shows only as a completion with
        /// no Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveDisplayMenuHeader(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDisplayMenuHeader(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Has no return value: finishing without an exception is the only sign that the save went
        /// through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveDisplayMenuHeader(System.IAsyncResult result) {
            base.Channel.EndSaveDisplayMenuHeader(result);
        }

        /// <summary>
        /// The header is read from index 1 with a reference cast, so a null instance passes the
        /// cast and is handed to the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDisplayMenuHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance = ((Pelratia.AdvancedServices.Settings.DisplayMenuHeader)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveDisplayMenuHeader(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null rather than an array because there is no reply to pass on. The completion
        /// handler for this operation never reads Results.
        /// </summary>
        private object[] OnEndSaveDisplayMenuHeader(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveDisplayMenuHeader(result);
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because a save has no result to carry. Handlers
        /// should check Error and Cancelled before treating the header as stored.
        /// </summary>
        private void OnSaveDisplayMenuHeaderCompleted(object state) {
            if ((this.SaveDisplayMenuHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDisplayMenuHeaderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDisplayMenuHeaderAsync(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance) {
            this.SaveDisplayMenuHeaderAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save without blocking, with companyId at index 0 and the header at index 1 of
        /// the packed array.
        /// </summary>
        public void SaveDisplayMenuHeaderAsync(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance, object userState) {
            if ((this.onBeginSaveDisplayMenuHeaderDelegate == null)) {
                this.onBeginSaveDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveDisplayMenuHeader);
            }
            if ((this.onEndSaveDisplayMenuHeaderDelegate == null)) {
                this.onEndSaveDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveDisplayMenuHeader);
            }
            if ((this.onSaveDisplayMenuHeaderCompletedDelegate == null)) {
                this.onSaveDisplayMenuHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDisplayMenuHeaderCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDisplayMenuHeaderDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDisplayMenuHeaderDelegate, this.onSaveDisplayMenuHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deleting a header takes the whole DisplayMenuHeader object, not just its id, and
        /// forwards it to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteDisplayMenuHeader(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDisplayMenuHeader(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteDisplayMenuHeader(System.IAsyncResult result) {
            base.Channel.EndDeleteDisplayMenuHeader(result);
        }

        /// <summary>
        /// Index 1 is cast to DisplayMenuHeader. Any other type stored there would throw
        /// InvalidCastException before the request is sent.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDisplayMenuHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance = ((Pelratia.AdvancedServices.Settings.DisplayMenuHeader)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteDisplayMenuHeader(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Like the save operation, returns null because the service sends no reply for a delete.
        /// </summary>
        private object[] OnEndDeleteDisplayMenuHeader(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteDisplayMenuHeader(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteDisplayMenuHeaderCompleted with only Error, Cancelled and UserState, so a
        /// handler can tell success from failure but receives no data back.
        /// </summary>
        private void OnDeleteDisplayMenuHeaderCompleted(object state) {
            if ((this.DeleteDisplayMenuHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDisplayMenuHeaderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteDisplayMenuHeaderAsync(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance) {
            this.DeleteDisplayMenuHeaderAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the header delete; completion is reported through
        /// DeleteDisplayMenuHeaderCompleted once the channel call ends.
        /// </summary>
        public void DeleteDisplayMenuHeaderAsync(int companyId, Pelratia.AdvancedServices.Settings.DisplayMenuHeader instance, object userState) {
            if ((this.onBeginDeleteDisplayMenuHeaderDelegate == null)) {
                this.onBeginDeleteDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteDisplayMenuHeader);
            }
            if ((this.onEndDeleteDisplayMenuHeaderDelegate == null)) {
                this.onEndDeleteDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteDisplayMenuHeader);
            }
            if ((this.onDeleteDisplayMenuHeaderCompletedDelegate == null)) {
                this.onDeleteDisplayMenuHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDisplayMenuHeaderCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDisplayMenuHeaderDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteDisplayMenuHeaderDelegate, this.onDeleteDisplayMenuHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Lists headers using only companyId. The reply is a single string that the caller must
        /// interpret.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDisplayMenuHeaders(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenuHeaders(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDisplayMenuHeaders(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenuHeaders(result);
        }

        /// <summary>
        /// Reads only index 0, matching the one-element array built by
        /// FetchDisplayMenuHeadersAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayMenuHeaders(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchDisplayMenuHeaders(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The list reply arrives as one string and is placed at index 0 of the results array.
        /// </summary>
        private object[] OnEndFetchDisplayMenuHeaders(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDisplayMenuHeaders(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies Results, Error, Cancelled and UserState into
        /// FetchDisplayMenuHeadersCompletedEventArgs before raising the event.
        /// </summary>
        private void OnFetchDisplayMenuHeadersCompleted(object state) {
            if ((this.FetchDisplayMenuHeadersCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenuHeadersCompleted(this, new FetchDisplayMenuHeadersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDisplayMenuHeadersAsync(int companyId) {
            this.FetchDisplayMenuHeadersAsync(companyId, null);
        }
        
        /// <summary>
        /// The delegate fields for this operation are separate from those of the other operations,
        /// so starting one kind of call does not replace the delegates of another.
        /// </summary>
        public void FetchDisplayMenuHeadersAsync(int companyId, object userState) {
            if ((this.onBeginFetchDisplayMenuHeadersDelegate == null)) {
                this.onBeginFetchDisplayMenuHeadersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenuHeaders);
            }
            if ((this.onEndFetchDisplayMenuHeadersDelegate == null)) {
                this.onEndFetchDisplayMenuHeadersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenuHeaders);
            }
            if ((this.onFetchDisplayMenuHeadersCompletedDelegate == null)) {
                this.onFetchDisplayMenuHeadersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenuHeadersCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDisplayMenuHeadersDelegate, new object[] {
                        companyId}, this.onEndFetchDisplayMenuHeadersDelegate, this.onFetchDisplayMenuHeadersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Has the same single companyId parameter as FetchDisplayMenuHeaders; it differs only in
        /// the channel operation it calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDisplayMenuHeadersByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenuHeadersByOwner(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDisplayMenuHeadersByOwner(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenuHeadersByOwner(result);
        }

        /// <summary>
        /// Unboxes companyId from index 0; there is no second argument for this operation.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayMenuHeadersByOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchDisplayMenuHeadersByOwner(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for the by-owner header list in a one-element results array.
        /// </summary>
        private object[] OnEndFetchDisplayMenuHeadersByOwner(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDisplayMenuHeadersByOwner(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised only when a handler is attached to FetchDisplayMenuHeadersByOwnerCompleted;
        /// otherwise the outcome is discarded.
        /// </summary>
        private void OnFetchDisplayMenuHeadersByOwnerCompleted(object state) {
            if ((this.FetchDisplayMenuHeadersByOwnerCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenuHeadersByOwnerCompleted(this, new FetchDisplayMenuHeadersByOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDisplayMenuHeadersByOwnerAsync(int companyId) {
            this.FetchDisplayMenuHeadersByOwnerAsync(companyId, null);
        }
        
        /// <summary>
        /// Starts the by-owner header fetch, with companyId as the only packed value at index 0.
        /// </summary>
        public void FetchDisplayMenuHeadersByOwnerAsync(int companyId, object userState) {
            if ((this.onBeginFetchDisplayMenuHeadersByOwnerDelegate == null)) {
                this.onBeginFetchDisplayMenuHeadersByOwnerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenuHeadersByOwner);
            }
            if ((this.onEndFetchDisplayMenuHeadersByOwnerDelegate == null)) {
                this.onEndFetchDisplayMenuHeadersByOwnerDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenuHeadersByOwner);
            }
            if ((this.onFetchDisplayMenuHeadersByOwnerCompletedDelegate == null)) {
                this.onFetchDisplayMenuHeadersByOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenuHeadersByOwnerCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDisplayMenuHeadersByOwnerDelegate, new object[] {
                        companyId}, this.onEndFetchDisplayMenuHeadersByOwnerDelegate, this.onFetchDisplayMenuHeadersByOwnerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a product collection for companyId through the same channel; its End counterpart
        /// returns the reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchProductCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchProductCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchProductCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchProductCollection(result);
        }

        /// <summary>
        /// Unboxes companyId from index 0 and calls the explicit Begin member through an interface
        /// cast, in the same shape as the other begin adapters.
        /// </summary>
        private System.IAsyncResult OnBeginFetchProductCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchProductCollection(companyId, callback, asyncState);
        }
    }
}
