/*
 * Exposes remote user-group and report-definition operations in two calling styles that share one
 * WCF channel: an IDataService Begin/End pair that hands each call straight to the channel, and an
 * event-based XxxAsync method that later raises an XxxCompleted event. Each XxxAsync call boxes
 * its arguments into an object array and passes it, with three delegates built on first use, to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBegin delegate, which unpacks the array by
 * position and calls the explicit Begin method. When the reply arrives it calls OnEnd, which calls
 * End and packs any return value into an array, and then posts the OnCompleted callback, which
 * wraps results, error, cancellation flag and user state into event args for subscribers. Each
 * operation with a return value yields a single string, while the two delete operations return
 * nothing.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Explicit interface implementation, hidden from IntelliSense by the Advanced browsable
        /// state, so callers reach it only through an IDataService reference. The callback and
        /// asyncState go to the channel unchanged, and the channel calls the callback once the
        /// reply or a failure has arrived.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveUserGroup(Pelratia.AdvancedServices.Settings.UserGroup userGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserGroup(userGroup, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that the matching BeginSaveUserGroup returned. A service
        /// fault or communication failure is thrown from this call, so the event-based path depends
        /// on ClientBase catching it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveUserGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveUserGroup(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate and is only reached through SaveUserGroupAsync, so
        /// inValues is the one-element array built there and index 0 holds the user group. The cast
        /// to IDataService is required because explicitly implemented members cannot be called
        /// through this directly.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.UserGroup userGroup = ((Pelratia.AdvancedServices.Settings.UserGroup)(inValues[0]));
            return ((IDataService)(this)).BeginSaveUserGroup(userGroup, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as element 0 of a one-element array, which ClientBase stores
        /// as the Results of the completion args. If End throws, ClientBase reports the exception
        /// as the completion's Error instead, and this array is never built.
        /// </summary>
        private object[] OnEndSaveUserGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveUserGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that ClientBase posts to the synchronization context
        /// captured when InvokeAsync started, so a UI caller gets the event on its own thread. With
        /// no subscribers, the result, including any error, is discarded even though the server
        /// call already happened.
        /// </summary>
        private void OnSaveUserGroupCompleted(object state) {
            if ((this.SaveUserGroupCompleted != null)) {
                // ClientBase always passes its InvokeAsyncCompletedEventArgs as the state, so this
                // cast does not fail on this path.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserGroupCompleted(this, new SaveUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. The completion args then carry null
        /// as UserState, which leaves handlers unable to tell overlapping calls apart.
        /// </summary>
        public void SaveUserGroupAsync(Pelratia.AdvancedServices.Settings.UserGroup userGroup) {
            this.SaveUserGroupAsync(userGroup, null);
        }
        
        /// <summary>
        /// The three delegates are created on the first call and cached in fields, so later calls
        /// on the same client reuse them instead of allocating new ones.
        /// </summary>
        public void SaveUserGroupAsync(Pelratia.AdvancedServices.Settings.UserGroup userGroup, object userState) {
            if ((this.onBeginSaveUserGroupDelegate == null)) {
                this.onBeginSaveUserGroupDelegate = new BeginOperationDelegate(this.OnBeginSaveUserGroup);
            }
            if ((this.onEndSaveUserGroupDelegate == null)) {
                this.onEndSaveUserGroupDelegate = new EndOperationDelegate(this.OnEndSaveUserGroup);
            }
            if ((this.onSaveUserGroupCompletedDelegate == null)) {
                this.onSaveUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserGroupCompleted);
            }
            // The argument array must keep the same order and boxed types that
            // OnBeginSaveUserGroup reads back by index. userState is passed through untouched and
            // returned in the event args.
            base.InvokeAsync(this.onBeginSaveUserGroupDelegate, new object[] {
                        userGroup}, this.onEndSaveUserGroupDelegate, this.onSaveUserGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like the other Begin members, this forwards to the channel. The delete contract has no
        /// return value, but End must still be called to finish the exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteUserGroup(Pelratia.AdvancedServices.Settings.UserGroup userGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUserGroup(userGroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteUserGroup(System.IAsyncResult result) {
            base.Channel.EndDeleteUserGroup(result);
        }
        
        private System.IAsyncResult OnBeginDeleteUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.UserGroup userGroup = ((Pelratia.AdvancedServices.Settings.UserGroup)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteUserGroup(userGroup, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the void operation yields no values. OnDeleteUserGroupCompleted
        /// never reads Results, so the null is never dereferenced.
        /// </summary>
        private object[] OnEndDeleteUserGroup(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteUserGroup(result);
            return null;
        }
        
        private void OnDeleteUserGroupCompleted(object state) {
            if ((this.DeleteUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses plain AsyncCompletedEventArgs because there is no result to carry, only
                // error, cancellation and user state.
                this.DeleteUserGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete without a user state; completion is reported only through
        /// DeleteUserGroupCompleted.
        /// </summary>
        public void DeleteUserGroupAsync(Pelratia.AdvancedServices.Settings.UserGroup userGroup) {
            this.DeleteUserGroupAsync(userGroup, null);
        }
        
        public void DeleteUserGroupAsync(Pelratia.AdvancedServices.Settings.UserGroup userGroup, object userState) {
            if ((this.onBeginDeleteUserGroupDelegate == null)) {
                this.onBeginDeleteUserGroupDelegate = new BeginOperationDelegate(this.OnBeginDeleteUserGroup);
            }
            if ((this.onEndDeleteUserGroupDelegate == null)) {
                this.onEndDeleteUserGroupDelegate = new EndOperationDelegate(this.OnEndDeleteUserGroup);
            }
            if ((this.onDeleteUserGroupCompletedDelegate == null)) {
                this.onDeleteUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUserGroupCompleted);
            }
            // Packs the user group at index 0, the only index OnBeginDeleteUserGroup reads.
            base.InvokeAsync(this.onBeginDeleteUserGroupDelegate, new object[] {
                        userGroup}, this.onEndDeleteUserGroupDelegate, this.onDeleteUserGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a user id and product identifier in one request; the reply is a single string
        /// produced by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLoggedInUsersUserGroupForProduct(long userId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLoggedInUsersUserGroupForProduct(userId, product, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLoggedInUsersUserGroupForProduct(System.IAsyncResult result) {
            return base.Channel.EndFetchLoggedInUsersUserGroupForProduct(result);
        }
        
        private System.IAsyncResult OnBeginFetchLoggedInUsersUserGroupForProduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type: FetchLoggedInUsersUserGroupForProductAsync
            // boxes a long parameter here. If the array stored an int instead, this cast would
            // throw InvalidCastException.
            long userId = ((long)(inValues[0]));
            // Index 1 must hold the product identifier, matching the second element of the array
            // built in the Async method.
            Pelratia.AdvancedServices.Settings.ViaProductIdentifier product = ((Pelratia.AdvancedServices.Settings.ViaProductIdentifier)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLoggedInUsersUserGroupForProduct(userId, product, callback, asyncState);
        }
        
        /// <summary>
        /// The string from End becomes Results[0], which
        /// FetchLoggedInUsersUserGroupForProductCompletedEventArgs receives with the error,
        /// cancellation flag and user state.
        /// </summary>
        private object[] OnEndFetchLoggedInUsersUserGroupForProduct(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLoggedInUsersUserGroupForProduct(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// As with the other completion callbacks, the event fires only when at least one handler
        /// is attached at the moment the posted callback runs.
        /// </summary>
        private void OnFetchLoggedInUsersUserGroupForProductCompleted(object state) {
            if ((this.FetchLoggedInUsersUserGroupForProductCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLoggedInUsersUserGroupForProductCompleted(this, new FetchLoggedInUsersUserGroupForProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the event args carry null as UserState.
        /// </summary>
        public void FetchLoggedInUsersUserGroupForProductAsync(long userId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product) {
            this.FetchLoggedInUsersUserGroupForProductAsync(userId, product, null);
        }
        
        public void FetchLoggedInUsersUserGroupForProductAsync(long userId, Pelratia.AdvancedServices.Settings.ViaProductIdentifier product, object userState) {
            if ((this.onBeginFetchLoggedInUsersUserGroupForProductDelegate == null)) {
                this.onBeginFetchLoggedInUsersUserGroupForProductDelegate = new BeginOperationDelegate(this.OnBeginFetchLoggedInUsersUserGroupForProduct);
            }
            if ((this.onEndFetchLoggedInUsersUserGroupForProductDelegate == null)) {
                this.onEndFetchLoggedInUsersUserGroupForProductDelegate = new EndOperationDelegate(this.OnEndFetchLoggedInUsersUserGroupForProduct);
            }
            if ((this.onFetchLoggedInUsersUserGroupForProductCompletedDelegate == null)) {
                this.onFetchLoggedInUsersUserGroupForProductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLoggedInUsersUserGroupForProductCompleted);
            }
            // The order is userId first, then product. Swapping them would break the positional
            // casts in OnBeginFetchLoggedInUsersUserGroupForProduct at run time, not at compile
            // time.
            base.InvokeAsync(this.onBeginFetchLoggedInUsersUserGroupForProductDelegate, new object[] {
                        userId,
                        product}, this.onEndFetchLoggedInUsersUserGroupForProductDelegate, this.onFetchLoggedInUsersUserGroupForProductCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes an int company id and a long report id; the two types differ, so the boxing in the
        /// Async method must keep them apart.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchReportDefinitionWithUsers(int companyId, long reportId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportDefinitionWithUsers(companyId, reportId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchReportDefinitionWithUsers(System.IAsyncResult result) {
            return base.Channel.EndFetchReportDefinitionWithUsers(result);
        }
        
        private System.IAsyncResult OnBeginFetchReportDefinitionWithUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For example, FetchReportDefinitionWithUsersAsync(7, 42) boxes 7 as int and 42 as
            // long. Here inValues[0] unboxes to companyId 7 and inValues[1] to reportId 42, and
            // each cast succeeds only because its type matches the parameter that was boxed.
            int companyId = ((int)(inValues[0]));
            long reportId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchReportDefinitionWithUsers(companyId, reportId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array holding the string from End, the same shape every
        /// string-returning operation here uses.
        /// </summary>
        private object[] OnEndFetchReportDefinitionWithUsers(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchReportDefinitionWithUsers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchReportDefinitionWithUsersCompletedEventArgs from e.Results, which holds the
        /// array from OnEndFetchReportDefinitionWithUsers when the call succeeded.
        /// </summary>
        private void OnFetchReportDefinitionWithUsersCompleted(object state) {
            if ((this.FetchReportDefinitionWithUsersCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportDefinitionWithUsersCompleted(this, new FetchReportDefinitionWithUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchReportDefinitionWithUsersAsync(int companyId, long reportId) {
            this.FetchReportDefinitionWithUsersAsync(companyId, reportId, null);
        }
        
        public void FetchReportDefinitionWithUsersAsync(int companyId, long reportId, object userState) {
            if ((this.onBeginFetchReportDefinitionWithUsersDelegate == null)) {
                this.onBeginFetchReportDefinitionWithUsersDelegate = new BeginOperationDelegate(this.OnBeginFetchReportDefinitionWithUsers);
            }
            if ((this.onEndFetchReportDefinitionWithUsersDelegate == null)) {
                this.onEndFetchReportDefinitionWithUsersDelegate = new EndOperationDelegate(this.OnEndFetchReportDefinitionWithUsers);
            }
            if ((this.onFetchReportDefinitionWithUsersCompletedDelegate == null)) {
                this.onFetchReportDefinitionWithUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportDefinitionWithUsersCompleted);
            }
            // companyId goes at index 0 and reportId at index 1, matching the reads in
            // OnBeginFetchReportDefinitionWithUsers.
            base.InvokeAsync(this.onBeginFetchReportDefinitionWithUsersDelegate, new object[] {
                        companyId,
                        reportId}, this.onEndFetchReportDefinitionWithUsersDelegate, this.onFetchReportDefinitionWithUsersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no request arguments, only the callback and async state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchReportDefinitionCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportDefinitionCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchReportDefinitionCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchReportDefinitionCollection(result);
        }
        
        /// <summary>
        /// Ignores inValues entirely, which is why FetchReportDefinitionCollectionAsync can pass a
        /// null array without causing a NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchReportDefinitionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchReportDefinitionCollection(callback, asyncState);
        }
        
        /// <summary>
        /// Even with no arguments, the reply is a string and is wrapped at index 0 like the others.
        /// </summary>
        private object[] OnEndFetchReportDefinitionCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchReportDefinitionCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportDefinitionCollectionCompleted(object state) {
            if ((this.FetchReportDefinitionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportDefinitionCollectionCompleted(this, new FetchReportDefinitionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState; a caller that starts several fetches at once cannot then tell
        /// the completions apart from the event args.
        /// </summary>
        public void FetchReportDefinitionCollectionAsync() {
            this.FetchReportDefinitionCollectionAsync(null);
        }
        
        public void FetchReportDefinitionCollectionAsync(object userState) {
            if ((this.onBeginFetchReportDefinitionCollectionDelegate == null)) {
                this.onBeginFetchReportDefinitionCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchReportDefinitionCollection);
            }
            if ((this.onEndFetchReportDefinitionCollectionDelegate == null)) {
                this.onEndFetchReportDefinitionCollectionDelegate = new EndOperationDelegate(this.OnEndFetchReportDefinitionCollection);
            }
            if ((this.onFetchReportDefinitionCollectionCompletedDelegate == null)) {
                this.onFetchReportDefinitionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportDefinitionCollectionCompleted);
            }
            // Passes null for the argument array because the operation has no inputs. Adding a
            // parameter later would mean building an array here and reading it in
            // OnBeginFetchReportDefinitionCollection.
            base.InvokeAsync(this.onBeginFetchReportDefinitionCollectionDelegate, null, this.onEndFetchReportDefinitionCollectionDelegate, this.onFetchReportDefinitionCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// timedOnly is sent to the service as is; this client applies no filtering of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchScheduledReportDefinitionCollection(bool timedOnly, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchScheduledReportDefinitionCollection(timedOnly, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchScheduledReportDefinitionCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchScheduledReportDefinitionCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchScheduledReportDefinitionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the bool that FetchScheduledReportDefinitionCollectionAsync stored at index
            // 0. A true or false value is passed through without change.
            bool timedOnly = ((bool)(inValues[0]));
            return ((IDataService)(this)).BeginFetchScheduledReportDefinitionCollection(timedOnly, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string for the completion args, as for the other fetches.
        /// </summary>
        private object[] OnEndFetchScheduledReportDefinitionCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchScheduledReportDefinitionCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes e.Results into FetchScheduledReportDefinitionCollectionCompletedEventArgs. On
        /// failure, e.Error is set and the handler is still raised, so handlers must check Error.
        /// </summary>
        private void OnFetchScheduledReportDefinitionCollectionCompleted(object state) {
            if ((this.FetchScheduledReportDefinitionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchScheduledReportDefinitionCollectionCompleted(this, new FetchScheduledReportDefinitionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that starts the scheduled fetch with a null userState.
        /// </summary>
        public void FetchScheduledReportDefinitionCollectionAsync(bool timedOnly) {
            this.FetchScheduledReportDefinitionCollectionAsync(timedOnly, null);
        }
        
        public void FetchScheduledReportDefinitionCollectionAsync(bool timedOnly, object userState) {
            if ((this.onBeginFetchScheduledReportDefinitionCollectionDelegate == null)) {
                this.onBeginFetchScheduledReportDefinitionCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchScheduledReportDefinitionCollection);
            }
            if ((this.onEndFetchScheduledReportDefinitionCollectionDelegate == null)) {
                this.onEndFetchScheduledReportDefinitionCollectionDelegate = new EndOperationDelegate(this.OnEndFetchScheduledReportDefinitionCollection);
            }
            if ((this.onFetchScheduledReportDefinitionCollectionCompletedDelegate == null)) {
                this.onFetchScheduledReportDefinitionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchScheduledReportDefinitionCollectionCompleted);
            }
            // The boxed bool goes at index 0, the only index the OnBegin method reads.
            base.InvokeAsync(this.onBeginFetchScheduledReportDefinitionCollectionDelegate, new object[] {
                        timedOnly}, this.onEndFetchScheduledReportDefinitionCollectionDelegate, this.onFetchScheduledReportDefinitionCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole ReportDefinition object as the request body; what is serialized depends
        /// on that type's data contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveReportDefinition(Pelratia.AdvancedServices.Settings.ReportDefinition report, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReportDefinition(report, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveReportDefinition(System.IAsyncResult result) {
            return base.Channel.EndSaveReportDefinition(result);
        }
        
        /// <summary>
        /// Index 0 must hold a ReportDefinition; a reference of another type would make this cast
        /// throw when InvokeAsync calls the begin delegate.
        /// </summary>
        private System.IAsyncResult OnBeginSaveReportDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.ReportDefinition report = ((Pelratia.AdvancedServices.Settings.ReportDefinition)(inValues[0]));
            return ((IDataService)(this)).BeginSaveReportDefinition(report, callback, asyncState);
        }
        
        /// <summary>
        /// The save operation returns a string, packed at index 0 for
        /// SaveReportDefinitionCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveReportDefinition(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveReportDefinition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context once the save reply or failure has been
        /// processed by OnEndSaveReportDefinition.
        /// </summary>
        private void OnSaveReportDefinitionCompleted(object state) {
            if ((this.SaveReportDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveReportDefinitionCompleted(this, new SaveReportDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveReportDefinitionAsync(Pelratia.AdvancedServices.Settings.ReportDefinition report) {
            this.SaveReportDefinitionAsync(report, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other Async methods; the report object is passed by
        /// reference into the argument array, not copied here.
        /// </summary>
        public void SaveReportDefinitionAsync(Pelratia.AdvancedServices.Settings.ReportDefinition report, object userState) {
            if ((this.onBeginSaveReportDefinitionDelegate == null)) {
                this.onBeginSaveReportDefinitionDelegate = new BeginOperationDelegate(this.OnBeginSaveReportDefinition);
            }
            if ((this.onEndSaveReportDefinitionDelegate == null)) {
                this.onEndSaveReportDefinitionDelegate = new EndOperationDelegate(this.OnEndSaveReportDefinition);
            }
            if ((this.onSaveReportDefinitionCompletedDelegate == null)) {
                this.onSaveReportDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReportDefinitionCompleted);
            }
            base.InvokeAsync(this.onBeginSaveReportDefinitionDelegate, new object[] {
                        report}, this.onEndSaveReportDefinitionDelegate, this.onSaveReportDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete takes the full report object rather than an id, matching the save call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteReportDefinition(Pelratia.AdvancedServices.Settings.ReportDefinition report, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReportDefinition(report, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteReportDefinition(System.IAsyncResult result) {
            base.Channel.EndDeleteReportDefinition(result);
        }
        
        private System.IAsyncResult OnBeginDeleteReportDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.ReportDefinition report = ((Pelratia.AdvancedServices.Settings.ReportDefinition)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteReportDefinition(report, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null since there are no outputs; OnDeleteReportDefinitionCompleted reads only
        /// Error, Cancelled and UserState.
        /// </summary>
        private object[] OnEndDeleteReportDefinition(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteReportDefinition(result);
            return null;
        }
        
        private void OnDeleteReportDefinitionCompleted(object state) {
            if ((this.DeleteReportDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs again, because a delete has no result to expose.
                this.DeleteReportDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteReportDefinitionAsync(Pelratia.AdvancedServices.Settings.ReportDefinition report) {
            this.DeleteReportDefinitionAsync(report, null);
        }
        
        /// <summary>
        /// The report is the only element of the array, read back at index 0 by
        /// OnBeginDeleteReportDefinition.
        /// </summary>
        public void DeleteReportDefinitionAsync(Pelratia.AdvancedServices.Settings.ReportDefinition report, object userState) {
            if ((this.onBeginDeleteReportDefinitionDelegate == null)) {
                this.onBeginDeleteReportDefinitionDelegate = new BeginOperationDelegate(this.OnBeginDeleteReportDefinition);
            }
            if ((this.onEndDeleteReportDefinitionDelegate == null)) {
                this.onEndDeleteReportDefinitionDelegate = new EndOperationDelegate(this.OnEndDeleteReportDefinition);
            }
            if ((this.onDeleteReportDefinitionCompletedDelegate == null)) {
                this.onDeleteReportDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReportDefinitionCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteReportDefinitionDelegate, new object[] {
                        report}, this.onEndDeleteReportDefinitionDelegate, this.onDeleteReportDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single long id. The name does not say what kind of id it is, so callers must
        /// match the service contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchReportUserRestrictions(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportUserRestrictions(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchReportUserRestrictions(System.IAsyncResult result) {
            return base.Channel.EndFetchReportUserRestrictions(result);
        }
        
        private System.IAsyncResult OnBeginFetchReportUserRestrictions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the long that FetchReportUserRestrictionsAsync boxed at index 0; passing an
            // int-typed variable through that method still works because the parameter converts it
            // to long before boxing.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchReportUserRestrictions(id, callback, asyncState);
        }
        
        /// <summary>
        /// The restrictions come back as a single string and become Results[0] for
        /// FetchReportUserRestrictionsCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchReportUserRestrictions(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchReportUserRestrictions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportUserRestrictionsCompleted(object state) {
            if ((this.FetchReportUserRestrictionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportUserRestrictionsCompleted(this, new FetchReportUserRestrictionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchReportUserRestrictionsAsync(long id) {
            this.FetchReportUserRestrictionsAsync(id, null);
        }
        
        /// <summary>
        /// Builds the three delegates once, then hands the one-element id array to InvokeAsync
        /// along with the user state.
        /// </summary>
        public void FetchReportUserRestrictionsAsync(long id, object userState) {
            if ((this.onBeginFetchReportUserRestrictionsDelegate == null)) {
                this.onBeginFetchReportUserRestrictionsDelegate = new BeginOperationDelegate(this.OnBeginFetchReportUserRestrictions);
            }
            if ((this.onEndFetchReportUserRestrictionsDelegate == null)) {
                this.onEndFetchReportUserRestrictionsDelegate = new EndOperationDelegate(this.OnEndFetchReportUserRestrictions);
            }
            if ((this.onFetchReportUserRestrictionsCompletedDelegate == null)) {
                this.onFetchReportUserRestrictionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportUserRestrictionsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchReportUserRestrictionsDelegate, new object[] {
                        id}, this.onEndFetchReportUserRestrictionsDelegate, this.onFetchReportUserRestrictionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same int company id and long report id pair as FetchReportDefinitionWithUsers,
        /// in the same order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchReportUserRestrictionsForCompany(int companyId, long reportId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportUserRestrictionsForCompany(companyId, reportId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchReportUserRestrictionsForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchReportUserRestrictionsForCompany(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 as int and reportId from index 1 as long; both casts depend
        /// on the types and order in which the Async overload boxes them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchReportUserRestrictionsForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long reportId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchReportUserRestrictionsForCompany(companyId, reportId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the returned string at index 0 for
        /// FetchReportUserRestrictionsForCompanyCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchReportUserRestrictionsForCompany(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchReportUserRestrictionsForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchReportUserRestrictionsForCompanyCompleted only if handlers are attached;
        /// otherwise the reply is dropped after the call completes.
        /// </summary>
        private void OnFetchReportUserRestrictionsForCompanyCompleted(object state) {
            if ((this.FetchReportUserRestrictionsForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportUserRestrictionsForCompanyCompleted(this, new FetchReportUserRestrictionsForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the three-argument overload with a null userState, so this call's
        /// completion carries null as UserState.
        /// </summary>
        public void FetchReportUserRestrictionsForCompanyAsync(int companyId, long reportId) {
            this.FetchReportUserRestrictionsForCompanyAsync(companyId, reportId, null);
        }
    }
}
