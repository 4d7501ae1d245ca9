/*
 * Turns service operations into an event-based style, so callers start a call and later get its
 * outcome through an event instead of handling an IAsyncResult. A public Async method packs its
 * arguments into an object array and passes three delegates to ClientBase.InvokeAsync. The begin
 * delegate unpacks the array and calls the explicit Begin implementation, which forwards to the
 * channel. The end delegate calls the matching End method and repacks any return value into an
 * array. The completed callback wraps the outcome in event args and raises the operation's event.
 * The delegates are created on first use, kept in fields of this client and reused on later calls.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// ClientBase.InvokeAsync posts this callback once SaveViaComponent has finished.
        /// Subscribers therefore run on the synchronization context that was current when
        /// SaveViaComponentAsync was called, such as a UI thread.
        /// </summary>
        private void OnSaveViaComponentCompleted(object state) {
            // When nothing is subscribed, the outcome is dropped here, including any error held in
            // the args, and is passed on nowhere else.
            if ((this.SaveViaComponentCompleted != null)) {
                // ClientBase hands its InvokeAsyncCompletedEventArgs to this callback as a plain
                // object, so the cast holds while the method is used only as the completion
                // callback.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the array returned by the end delegate, passed on with Error,
                // Cancelled and the caller's UserState. When the call failed, Error is set and
                // Results carries no value.
                this.SaveViaComponentCompleted(this, new SaveViaComponentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        
       
        /// <summary>
        /// Passes a null userState. If several SaveViaComponent calls overlap on this client, the
        /// completion event then cannot tell them apart by UserState.
        /// </summary>
        public void SaveViaComponentAsync(int companyId, Pelratia.AdvancedServices.Settings.Component instance) {
            this.SaveViaComponentAsync(companyId, instance, null);
        }

        /// <summary>
        /// Returns without waiting for the reply. The outcome arrives later through
        /// SaveViaComponentCompleted, together with the userState given here.
        /// </summary>
        public void SaveViaComponentAsync(int companyId, global::Pelratia.AdvancedServices.Settings.Component instance, object userState) {
            // Each of the three delegates is built only when its field is still null, so later
            // calls on the same client reuse the same instances.
            if ((this.onBeginSaveViaComponentDelegate == null)) {
                this.onBeginSaveViaComponentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveViaComponent);
            }
            if ((this.onEndSaveViaComponentDelegate == null)) {
                this.onEndSaveViaComponentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveViaComponent);
            }
            // The completion method is wrapped as a SendOrPostCallback because ClientBase posts it
            // through the captured synchronization context instead of calling it directly.
            if ((this.onSaveViaComponentCompletedDelegate == null)) {
                this.onSaveViaComponentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveViaComponentCompleted);
            }
            // The arguments travel as an object array in parameter order. userState travels
            // separately and comes back as UserState on the event args.
            base.InvokeAsync(this.onBeginSaveViaComponentDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveViaComponentDelegate, this.onSaveViaComponentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// ISecureDataService reference. EditorBrowsable Advanced hides it from default
        /// IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteViaComponent(int companyId, global::Pelratia.AdvancedServices.Settings.Component instance, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel that ClientBase manages. The callback and asyncState pass
            // through untouched, so the channel can report completion back to the caller that
            // began it.
            return base.Channel.BeginDeleteViaComponent(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteViaComponent(System.IAsyncResult result) {
            // Completes the call on the channel. A service fault surfaces here as an exception,
            // which ClientBase catches during InvokeAsync and reports as the event's Error.
            base.Channel.EndDeleteViaComponent(result);
        }
        
        /// <summary>
        /// Converts InvokeAsync's generic object array into a typed Begin call. The casts must
        /// match the order and boxed types of the array built in DeleteViaComponentAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteViaComponent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. companyId was boxed as an int, so (int)
            // succeeds; unboxing it as long would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            // A null instance passes this reference cast and is forwarded as null.
            global::Pelratia.AdvancedServices.Settings.Component instance = ((global::Pelratia.AdvancedServices.Settings.Component)(inValues[1]));
            // The cast to the interface is needed because BeginDeleteViaComponent is implemented
            // explicitly and cannot be called on this directly.
            return ((ISecureDataService)(this)).BeginDeleteViaComponent(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// DeleteViaComponent returns nothing, so after End completes there is no value to repack.
        /// </summary>
        private object[] OnEndDeleteViaComponent(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteViaComponent(result);
            // Because the result array is null, OnDeleteViaComponentCompleted builds plain
            // AsyncCompletedEventArgs and does not read Results.
            return null;
        }
        
        /// <summary>
        /// Follows the same posting rules as the SaveViaComponent handler. Because the operation
        /// returns nothing, the event carries only the error, the cancellation flag and the user
        /// state.
        /// </summary>
        private void OnDeleteViaComponentCompleted(object state) {
            if ((this.DeleteViaComponentCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteViaComponentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        
        /// <summary>
        /// Passes a null userState. With overlapping deletes, a handler cannot tell from UserState
        /// alone which call finished.
        /// </summary>
        public void DeleteViaComponentAsync(int companyId, global::Pelratia.AdvancedServices.Settings.Component instance) {
            this.DeleteViaComponentAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as SaveViaComponentAsync, but in its own three fields,
        /// so delete completions are routed to DeleteViaComponentCompleted and not to the save
        /// event.
        /// </summary>
        public void DeleteViaComponentAsync(int companyId, global::Pelratia.AdvancedServices.Settings.Component instance, object userState) {
            if ((this.onBeginDeleteViaComponentDelegate == null)) {
                this.onBeginDeleteViaComponentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteViaComponent);
            }
            if ((this.onEndDeleteViaComponentDelegate == null)) {
                this.onEndDeleteViaComponentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteViaComponent);
            }
            if ((this.onDeleteViaComponentCompletedDelegate == null)) {
                this.onDeleteViaComponentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteViaComponentCompleted);
            }
            // Example: DeleteViaComponentAsync(7, c, token) builds {7, c}. When the call ends,
            // DeleteViaComponentCompleted fires with UserState equal to token.
            base.InvokeAsync(this.onBeginDeleteViaComponentDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteViaComponentDelegate, this.onDeleteViaComponentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only a company id. The reply is typed as string and is handed to the caller
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUserGroupForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserGroupForCompany(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUserGroupForCompany(System.IAsyncResult result) {
            // An exception thrown here reaches subscribers as Error on
            // FetchUserGroupForCompanyCompleted; it is not thrown to the code that called the
            // Async method.
            return base.Channel.EndFetchUserGroupForCompany(result);
        }
        
        /// <summary>
        /// Only one value is expected. Index 0 holds the int boxed by
        /// FetchUserGroupForCompanyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserGroupForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchUserGroupForCompany(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate must return object[], so the string is wrapped in a one-element
        /// array, which becomes e.Results in the completion handler.
        /// </summary>
        private object[] OnEndFetchUserGroupForCompany(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUserGroupForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the one-element results array to FetchUserGroupForCompanyCompletedEventArgs, so
        /// the returned string is at index 0 of Results.
        /// </summary>
        private void OnFetchUserGroupForCompanyCompleted(object state) {
            if ((this.FetchUserGroupForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserGroupForCompanyCompleted(this, new FetchUserGroupForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
       
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void FetchUserGroupForCompanyAsync(int companyId) {
            this.FetchUserGroupForCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Example: FetchUserGroupForCompanyAsync(3, s) packs {3}. The string the service returns
        /// then reaches subscribers in e.Results, with s as UserState.
        /// </summary>
        public void FetchUserGroupForCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchUserGroupForCompanyDelegate == null)) {
                this.onBeginFetchUserGroupForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUserGroupForCompany);
            }
            if ((this.onEndFetchUserGroupForCompanyDelegate == null)) {
                this.onEndFetchUserGroupForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUserGroupForCompany);
            }
            if ((this.onFetchUserGroupForCompanyCompletedDelegate == null)) {
                this.onFetchUserGroupForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserGroupForCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUserGroupForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchUserGroupForCompanyDelegate, this.onFetchUserGroupForCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up by a company id and a second id. The id is a long while companyId is an int,
        /// which matters when the values are unboxed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUserGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserGroup(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUserGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchUserGroup(result);
        }
        
        /// <summary>
        /// Reads the two values back in the order FetchUserGroupAsync packed them: companyId at
        /// index 0, id at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // inValues[1] is always a boxed long here. Because FetchUserGroupAsync takes a long
            // parameter, even FetchUserGroupAsync(1, 42) widens 42 before boxing, so this unbox
            // succeeds.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUserGroup(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Repacks the single string result. A null or empty string from the service is passed on
        /// as it is.
        /// </summary>
        private object[] OnEndFetchUserGroup(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUserGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no one is subscribed to FetchUserGroupCompleted, the returned string and any error
        /// are discarded.
        /// </summary>
        private void OnFetchUserGroupCompleted(object state) {
            if ((this.FetchUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserGroupCompleted(this, new FetchUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        
        /// <summary>
        /// Passes a null userState to the three-argument overload.
        /// </summary>
        public void FetchUserGroupAsync(int companyId, long id) {
            this.FetchUserGroupAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Starts the fetch without blocking. The reply arrives through FetchUserGroupCompleted on
        /// the context captured by InvokeAsync.
        /// </summary>
        public void FetchUserGroupAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchUserGroupDelegate == null)) {
                this.onBeginFetchUserGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUserGroup);
            }
            if ((this.onEndFetchUserGroupDelegate == null)) {
                this.onEndFetchUserGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUserGroup);
            }
            if ((this.onFetchUserGroupCompletedDelegate == null)) {
                this.onFetchUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserGroupCompleted);
            }
            // companyId and id are placed in parameter order, which OnBeginFetchUserGroup relies
            // on when it casts each index.
            base.InvokeAsync(this.onBeginFetchUserGroupDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchUserGroupDelegate, this.onFetchUserGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole UserGroup to be saved and gets a string reply. DeleteUserGroup, by
        /// contrast, has an End method that returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveUserGroup(int companyId, global::Pelratia.AdvancedServices.Settings.UserGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned from the save reaches subscribers through
        /// SaveUserGroupCompletedEventArgs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveUserGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveUserGroup(result);
        }
        
        /// <summary>
        /// Unpacks the company id and the group in the order SaveUserGroupAsync built them.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The object at index 1 must be a UserGroup or null; any other type makes this cast
            // throw InvalidCastException.
            global::Pelratia.AdvancedServices.Settings.UserGroup instance = ((global::Pelratia.AdvancedServices.Settings.UserGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveUserGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save reply so it can travel through InvokeAsync as e.Results.
        /// </summary>
        private object[] OnEndSaveUserGroup(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveUserGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveUserGroupCompleted with the reply, error, cancellation flag and user state,
        /// if anyone is subscribed.
        /// </summary>
        private void OnSaveUserGroupCompleted(object state) {
            if ((this.SaveUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserGroupCompleted(this, new SaveUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        
        /// <summary>
        /// Passes a null userState to the three-argument overload.
        /// </summary>
        public void SaveUserGroupAsync(int companyId, Pelratia.AdvancedServices.Settings.UserGroup instance) {
            this.SaveUserGroupAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Caches its own begin, end and completion delegates on first use, then starts the save
        /// through InvokeAsync.
        /// </summary>
        public void SaveUserGroupAsync(int companyId, global::Pelratia.AdvancedServices.Settings.UserGroup instance, object userState) {
            if ((this.onBeginSaveUserGroupDelegate == null)) {
                this.onBeginSaveUserGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveUserGroup);
            }
            if ((this.onEndSaveUserGroupDelegate == null)) {
                this.onEndSaveUserGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveUserGroup);
            }
            if ((this.onSaveUserGroupCompletedDelegate == null)) {
                this.onSaveUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserGroupCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveUserGroupDelegate, this.onSaveUserGroupCompletedDelegate, userState);
        }

        /// <summary>
        /// Delete takes the whole UserGroup, not just an id, and returns nothing. Failures reach
        /// subscribers only as Error on DeleteUserGroupCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteUserGroup(int companyId, global::Pelratia.AdvancedServices.Settings.UserGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUserGroup(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteUserGroup(System.IAsyncResult result) {
            base.Channel.EndDeleteUserGroup(result);
        }
        
        /// <summary>
        /// Uses the same two-value layout as OnBeginSaveUserGroup: an int company id, then the
        /// group.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.Settings.UserGroup instance = ((global::Pelratia.AdvancedServices.Settings.UserGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteUserGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null rather than an empty array to match the void result. The completion handler
        /// uses AsyncCompletedEventArgs, which has no Results to read.
        /// </summary>
        private object[] OnEndDeleteUserGroup(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteUserGroup(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteUserGroupCompleted, if anyone is subscribed, with the error, cancellation
        /// flag and user state only.
        /// </summary>
        private void OnDeleteUserGroupCompleted(object state) {
            if ((this.DeleteUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUserGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        
        /// <summary>
        /// Passes a null userState to the three-argument overload.
        /// </summary>
        public void DeleteUserGroupAsync(int companyId, Pelratia.AdvancedServices.Settings.UserGroup instance) {
            this.DeleteUserGroupAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking. Its delegates live in separate fields from those
        /// used for saving user groups.
        /// </summary>
        public void DeleteUserGroupAsync(int companyId, global::Pelratia.AdvancedServices.Settings.UserGroup instance, object userState) {
            if ((this.onBeginDeleteUserGroupDelegate == null)) {
                this.onBeginDeleteUserGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteUserGroup);
            }
            if ((this.onEndDeleteUserGroupDelegate == null)) {
                this.onEndDeleteUserGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteUserGroup);
            }
            if ((this.onDeleteUserGroupCompletedDelegate == null)) {
                this.onDeleteUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUserGroupCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteUserGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteUserGroupDelegate, this.onDeleteUserGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes three values (an int company id, a long user id and a ViaProductIdentifier) and
        /// returns a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLoggedInUsersUserGroupForProduct(int companyId, long userId, global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLoggedInUsersUserGroupForProduct(companyId, userId, product, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLoggedInUsersUserGroupForProduct(System.IAsyncResult result) {
            return base.Channel.EndFetchLoggedInUsersUserGroupForProduct(result);
        }
        
        /// <summary>
        /// Unpacks three values, so the array built by FetchLoggedInUsersUserGroupForProductAsync
        /// must keep this exact three-entry order.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLoggedInUsersUserGroupForProduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            // Index 2 holds the product passed to the Async method, and the cast needs that exact
            // type at that index.
            global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier product = ((global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchLoggedInUsersUserGroupForProduct(companyId, userId, product, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchLoggedInUsersUserGroupForProduct(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLoggedInUsersUserGroupForProduct(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the reply, error, cancellation flag and user state to
        /// FetchLoggedInUsersUserGroupForProductCompleted, if anyone is subscribed.
        /// </summary>
        private void OnFetchLoggedInUsersUserGroupForProductCompleted(object state) {
            if ((this.FetchLoggedInUsersUserGroupForProductCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLoggedInUsersUserGroupForProductCompleted(this, new FetchLoggedInUsersUserGroupForProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        
        /// <summary>
        /// Passes a null userState to the four-argument overload.
        /// </summary>
        public void FetchLoggedInUsersUserGroupForProductAsync(int companyId, long userId, global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier product) {
            this.FetchLoggedInUsersUserGroupForProductAsync(companyId, userId, product, null);
        }
        
        /// <summary>
        /// Example: FetchLoggedInUsersUserGroupForProductAsync(2, 10, p, s) builds {2, 10L, p}.
        /// OnBeginFetchLoggedInUsersUserGroupForProduct then reads them back as int, long and
        /// product at indexes 0, 1 and 2.
        /// </summary>
        public void FetchLoggedInUsersUserGroupForProductAsync(int companyId, long userId, global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, object userState) {
            if ((this.onBeginFetchLoggedInUsersUserGroupForProductDelegate == null)) {
                this.onBeginFetchLoggedInUsersUserGroupForProductDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLoggedInUsersUserGroupForProduct);
            }
            if ((this.onEndFetchLoggedInUsersUserGroupForProductDelegate == null)) {
                this.onEndFetchLoggedInUsersUserGroupForProductDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchLoggedInUsersUserGroupForProduct);
            }
            if ((this.onFetchLoggedInUsersUserGroupForProductCompletedDelegate == null)) {
                this.onFetchLoggedInUsersUserGroupForProductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLoggedInUsersUserGroupForProductCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLoggedInUsersUserGroupForProductDelegate, new object[] {
                        companyId,
                        userId,
                        product}, this.onEndFetchLoggedInUsersUserGroupForProductDelegate, this.onFetchLoggedInUsersUserGroupForProductCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is the only operation here with four call arguments. Its reply is a bool rather
        /// than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUserBelongsToGroupForProduct(int companyId, long userId, long userGroupId, global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserBelongsToGroupForProduct(companyId, userId, userGroupId, product, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndFetchUserBelongsToGroupForProduct(System.IAsyncResult result) {
            return base.Channel.EndFetchUserBelongsToGroupForProduct(result);
        }
        
        /// <summary>
        /// Unpacks four values in the order FetchUserBelongsToGroupForProductAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUserBelongsToGroupForProduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            // userId and userGroupId are both long. If the two were swapped in the array, the
            // unbox would still succeed but the wrong values would be sent, so the order must
            // follow the parameter list.
            long userGroupId = ((long)(inValues[2]));
            global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier product = ((global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchUserBelongsToGroupForProduct(companyId, userId, userGroupId, product, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into a one-element array. When the call fails, Results carries no
        /// value, so subscribers should read the result only when Error is null.
        /// </summary>
        private object[] OnEndFetchUserBelongsToGroupForProduct(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndFetchUserBelongsToGroupForProduct(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUserBelongsToGroupForProductCompleted with the boxed bool in Results, if
        /// anyone is subscribed.
        /// </summary>
        private void OnFetchUserBelongsToGroupForProductCompleted(object state) {
            if ((this.FetchUserBelongsToGroupForProductCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserBelongsToGroupForProductCompleted(this, new FetchUserBelongsToGroupForProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        
        /// <summary>
        /// Passes a null userState to the five-argument overload.
        /// </summary>
        public void FetchUserBelongsToGroupForProductAsync(int companyId, long userId, long userGroupId, global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier product) {
            this.FetchUserBelongsToGroupForProductAsync(companyId, userId, userGroupId, product, null);
        }
        
        public void FetchUserBelongsToGroupForProductAsync(int companyId, long userId, long userGroupId, global::Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, object userState) {
            if ((this.onBeginFetchUserBelongsToGroupForProductDelegate == null)) {
                this.onBeginFetchUserBelongsToGroupForProductDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUserBelongsToGroupForProduct);
            }
            if ((this.onEndFetchUserBelongsToGroupForProductDelegate == null)) {
                this.onEndFetchUserBelongsToGroupForProductDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUserBelongsToGroupForProduct);
            }
            if ((this.onFetchUserBelongsToGroupForProductCompletedDelegate == null)) {
                this.onFetchUserBelongsToGroupForProductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserBelongsToGroupForProductCompleted);
            }
            // Example: FetchUserBelongsToGroupForProductAsync(1, 5, 9, p) packs {1, 5L, 9L, p}.
            // Both ids are boxed as long because the parameters are long.
            base.InvokeAsync(this.onBeginFetchUserBelongsToGroupForProductDelegate, new object[] {
                        companyId,
                        userId,
                        userGroupId,
                        product}, this.onEndFetchUserBelongsToGroupForProductDelegate, this.onFetchUserBelongsToGroupForProductCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only a company id. As with the user group fetches, the reply comes back as a
        /// single string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDiaryPageFilterCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDiaryPageFilterCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDiaryPageFilterCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDiaryPageFilterCollection(result);
        }
        
        /// <summary>
        /// Index 0 holds the int boxed by FetchDiaryPageFilterCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDiaryPageFilterCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchDiaryPageFilterCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array so it reaches the completion handler as
        /// e.Results.
        /// </summary>
        private object[] OnEndFetchDiaryPageFilterCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDiaryPageFilterCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no one is subscribed to FetchDiaryPageFilterCollectionCompleted, the reply and any
        /// error are dropped.
        /// </summary>
        private void OnFetchDiaryPageFilterCollectionCompleted(object state) {
            if ((this.FetchDiaryPageFilterCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDiaryPageFilterCollectionCompleted(this, new FetchDiaryPageFilterCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        
        public void FetchDiaryPageFilterCollectionAsync(int companyId) {
            this.FetchDiaryPageFilterCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Builds the three delegates on first use, then starts the fetch with the company id as
        /// the only packed argument.
        /// </summary>
        public void FetchDiaryPageFilterCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchDiaryPageFilterCollectionDelegate == null)) {
                this.onBeginFetchDiaryPageFilterCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDiaryPageFilterCollection);
            }
            if ((this.onEndFetchDiaryPageFilterCollectionDelegate == null)) {
                this.onEndFetchDiaryPageFilterCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDiaryPageFilterCollection);
            }
            if ((this.onFetchDiaryPageFilterCollectionCompletedDelegate == null)) {
                this.onFetchDiaryPageFilterCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDiaryPageFilterCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDiaryPageFilterCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDiaryPageFilterCollectionDelegate, this.onFetchDiaryPageFilterCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a company id and a query type string, and receives a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginValidateDiaryPageQueryType(int companyId, string queryType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateDiaryPageQueryType(companyId, queryType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndValidateDiaryPageQueryType(System.IAsyncResult result) {
            return base.Channel.EndValidateDiaryPageQueryType(result);
        }
        
        /// <summary>
        /// Reads an int and a string back from the array in parameter order.
        /// </summary>
        private System.IAsyncResult OnBeginValidateDiaryPageQueryType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null queryType passes this cast and is forwarded to the service as null.
            string queryType = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginValidateDiaryPageQueryType(companyId, queryType, callback, asyncState);
        }
        
        /// <summary>
        /// The bool reply is boxed into a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndValidateDiaryPageQueryType(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndValidateDiaryPageQueryType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ValidateDiaryPageQueryTypeCompleted with the boxed bool in Results, together with
        /// the error, cancellation flag and user state.
        /// </summary>
        private void OnValidateDiaryPageQueryTypeCompleted(object state) {
            if ((this.ValidateDiaryPageQueryTypeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateDiaryPageQueryTypeCompleted(this, new ValidateDiaryPageQueryTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        
        /// <summary>
        /// Passes a null userState to the three-argument overload.
        /// </summary>
        public void ValidateDiaryPageQueryTypeAsync(int companyId, string queryType) {
            this.ValidateDiaryPageQueryTypeAsync(companyId, queryType, null);
        }
        
        public void ValidateDiaryPageQueryTypeAsync(int companyId, string queryType, object userState) {
            if ((this.onBeginValidateDiaryPageQueryTypeDelegate == null)) {
                this.onBeginValidateDiaryPageQueryTypeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginValidateDiaryPageQueryType);
            }
            if ((this.onEndValidateDiaryPageQueryTypeDelegate == null)) {
                this.onEndValidateDiaryPageQueryTypeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndValidateDiaryPageQueryType);
            }
            if ((this.onValidateDiaryPageQueryTypeCompletedDelegate == null)) {
                this.onValidateDiaryPageQueryTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateDiaryPageQueryTypeCompleted);
            }
            // companyId and queryType are packed in parameter order for
            // OnBeginValidateDiaryPageQueryType, which casts index 0 to int and index 1 to string.
            base.InvokeAsync(this.onBeginValidateDiaryPageQueryTypeDelegate, new object[] {
                        companyId,
                        queryType}, this.onEndValidateDiaryPageQueryTypeDelegate, this.onValidateDiaryPageQueryTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching by an int company id and a long id. Like the other Begin methods, it
        /// forwards straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDiaryPageFilter(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDiaryPageFilter(companyId, id, callback, asyncState);
        }
    }
}
