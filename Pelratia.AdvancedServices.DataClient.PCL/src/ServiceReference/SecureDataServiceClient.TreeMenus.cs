/*
 * Client-side asynchronous calls to a WCF service contract covering dashboard options, analysis
 * and tree-menu collections, per-user tree menus, and saving or deleting tree menus. Each
 * operation follows the same chain. A public XxxAsync method packs its arguments into an object
 * array and passes three cached delegates to ClientBase.InvokeAsync. OnBeginXxx unpacks that array
 * by position and calls the explicit interface Begin method, which forwards to the channel; when
 * the reply arrives, OnEndXxx calls the matching End method and wraps its return value in an
 * array. OnXxxCompleted then receives that array together with any error and the cancel flag, and
 * raises the XxxCompleted event, so results reach callers only through events that must be
 * subscribed before the call starts.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// InvokeAsync calls this with its own callback and state, and both must be handed on
        /// unchanged so the framework can run the end step once the channel completes. The
        /// arguments come back from the array that SaveDashboardOptionsAsync built.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDashboardOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a boxed int. If the array order in SaveDashboardOptionsAsync
            // changes without this line changing too, unboxing throws InvalidCastException; a null
            // slot throws NullReferenceException.
            int companyId = ((int)(inValues[0]));
            // This is a reference cast, so a null instance passes through as null and reaches the
            // service unchanged; an object of any other type throws InvalidCastException.
            Pelratia.AdvancedServices.Settings.DashboardOptions instance = ((Pelratia.AdvancedServices.Settings.DashboardOptions)(inValues[1]));
            // The cast is needed because this class implements the contract's Begin and End
            // members explicitly, and those are reachable only through the interface type, not
            // through this directly.
            return ((ISecureDataService)(this)).BeginSaveDashboardOptions(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Runs once the channel signals completion. End rethrows any fault or communication
        /// exception from the call; InvokeAsync catches it and reports it as the Error of the
        /// completion args, so it does not escape to the caller.
        /// </summary>
        private object[] OnEndSaveDashboardOptions(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveDashboardOptions(result);
            // The EndOperationDelegate signature requires an object array, so the single string
            // goes into a one-element array; this array is what later arrives in the completed
            // handler as e.Results.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Target of the SendOrPostCallback. InvokeAsync posts it through the synchronization
        /// context captured when the call started, so under a UI context the event handlers run on
        /// the UI thread. The state it receives is the InvokeAsyncCompletedEventArgs built by
        /// ClientBase.
        /// </summary>
        private void OnSaveDashboardOptionsCompleted(object state) {
            // With no subscriber, nothing is raised and the finished call's outcome is dropped
            // here.
            if ((this.SaveDashboardOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Repackages results, error, cancel flag and the caller's userState into the
                // operation-specific args type. Handlers should check Error first, because on
                // failure no result was produced by OnEndSaveDashboardOptions.
                this.SaveDashboardOptionsCompleted(this, new SaveDashboardOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, which is carried through to the completed event unchanged.
        /// </summary>
        public void SaveDashboardOptionsAsync(int companyId, Pelratia.AdvancedServices.Settings.DashboardOptions instance) {
            this.SaveDashboardOptionsAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Each delegate is created on first use and stored in its field, so repeated calls reuse
        /// the same three instances. All three must exist before InvokeAsync runs; the order in
        /// which they are created does not matter.
        /// </summary>
        public void SaveDashboardOptionsAsync(int companyId, Pelratia.AdvancedServices.Settings.DashboardOptions instance, object userState) {
            if ((this.onBeginSaveDashboardOptionsDelegate == null)) {
                this.onBeginSaveDashboardOptionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveDashboardOptions);
            }
            if ((this.onEndSaveDashboardOptionsDelegate == null)) {
                this.onEndSaveDashboardOptionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveDashboardOptions);
            }
            if ((this.onSaveDashboardOptionsCompletedDelegate == null)) {
                this.onSaveDashboardOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDashboardOptionsCompleted);
            }
            // The array order, companyId then instance, is the contract that
            // OnBeginSaveDashboardOptions reads back by index. InvokeAsync returns at once, and
            // the outcome comes only through SaveDashboardOptionsCompleted.
            base.InvokeAsync(this.onBeginSaveDashboardOptionsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDashboardOptionsDelegate, this.onSaveDashboardOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards straight to the channel proxy that ClientBase creates on first access to
        /// Channel. EditorBrowsable Advanced keeps this member out of default IntelliSense lists,
        /// steering callers to the event-based method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDeepAnalysisCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDeepAnalysisCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Standard Begin/End pairing: the IAsyncResult must be the one returned by the matching
        /// Begin. If the call has not finished, End blocks until it does, and it rethrows any error
        /// from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDeepAnalysisCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDeepAnalysisCollection(result);
        }
        
        /// <summary>
        /// Only index 0 is read, because FetchDeepAnalysisCollectionAsync builds a one-slot array
        /// holding the boxed companyId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDeepAnalysisCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchDeepAnalysisCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// If End throws, no array is built; InvokeAsync then sets Error and leaves the results
        /// empty for the completed event.
        /// </summary>
        private object[] OnEndFetchDeepAnalysisCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDeepAnalysisCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Marshalled back through the captured synchronization context before
        /// FetchDeepAnalysisCollectionCompleted is raised.
        /// </summary>
        private void OnFetchDeepAnalysisCollectionCompleted(object state) {
            if ((this.FetchDeepAnalysisCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The one-element e.Results array from OnEndFetchDeepAnalysisCollection is handed
                // to the args type along with the error and cancel state.
                this.FetchDeepAnalysisCollectionCompleted(this, new FetchDeepAnalysisCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the full overload with a null userState.
        /// </summary>
        public void FetchDeepAnalysisCollectionAsync(int companyId) {
            this.FetchDeepAnalysisCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// userState lets a caller who starts several of these calls at once match each completed
        /// event to its request.
        /// </summary>
        public void FetchDeepAnalysisCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchDeepAnalysisCollectionDelegate == null)) {
                this.onBeginFetchDeepAnalysisCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDeepAnalysisCollection);
            }
            if ((this.onEndFetchDeepAnalysisCollectionDelegate == null)) {
                this.onEndFetchDeepAnalysisCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDeepAnalysisCollection);
            }
            if ((this.onFetchDeepAnalysisCollectionCompletedDelegate == null)) {
                this.onFetchDeepAnalysisCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeepAnalysisCollectionCompleted);
            }
            // Example: FetchDeepAnalysisCollectionAsync(7) builds the array {7}.
            // OnBeginFetchDeepAnalysisCollection unboxes 7 from index 0, and the channel Begin is
            // sent companyId 7.
            base.InvokeAsync(this.onBeginFetchDeepAnalysisCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDeepAnalysisCollectionDelegate, this.onFetchDeepAnalysisCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation that hands companyId, the callback and the state to the channel
        /// unchanged; the string reply is read by EndFetchTreeMenuCollection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTreeMenuCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTreeMenuCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply as the service sent it; this class does no parsing or checking
        /// of it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTreeMenuCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTreeMenuCollection(result);
        }
        
        /// <summary>
        /// Reads the single boxed companyId that FetchTreeMenuCollectionAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTreeMenuCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTreeMenuCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply into the one-slot array that ClientBase passes on as e.Results.
        /// </summary>
        private object[] OnEndFetchTreeMenuCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTreeMenuCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchTreeMenuCollectionCompleted only if a handler is attached; otherwise the
        /// reply is dropped.
        /// </summary>
        private void OnFetchTreeMenuCollectionCompleted(object state) {
            if ((this.FetchTreeMenuCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTreeMenuCollectionCompleted(this, new FetchTreeMenuCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the full overload with userState left null.
        /// </summary>
        public void FetchTreeMenuCollectionAsync(int companyId) {
            this.FetchTreeMenuCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// On the first call the three delegate fields are filled; later calls skip creation and
        /// reuse them.
        /// </summary>
        public void FetchTreeMenuCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTreeMenuCollectionDelegate == null)) {
                this.onBeginFetchTreeMenuCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTreeMenuCollection);
            }
            if ((this.onEndFetchTreeMenuCollectionDelegate == null)) {
                this.onEndFetchTreeMenuCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTreeMenuCollection);
            }
            if ((this.onFetchTreeMenuCollectionCompletedDelegate == null)) {
                this.onFetchTreeMenuCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTreeMenuCollectionCompleted);
            }
            // The one-element argument array must stay in step with
            // OnBeginFetchTreeMenuCollection, which reads index 0.
            base.InvokeAsync(this.onBeginFetchTreeMenuCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTreeMenuCollectionDelegate, this.onFetchTreeMenuCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes all five service arguments, then callback and state, to the channel in
        /// declaration order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUsersTreeMenuToEdit(int companyId, int customerId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersTreeMenuToEdit(companyId, customerId, userName, userRole, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the call is still running, and otherwise returns the string reply or rethrows
        /// the call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUsersTreeMenuToEdit(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersTreeMenuToEdit(result);
        }
        
        /// <summary>
        /// Example: FetchUsersTreeMenuToEditAsync(3, 40, name, role, app) builds {3, 40, name,
        /// role, app}, and this method reads companyId 3 from index 0, customerId 40 from index 1,
        /// then the name, role and app from indexes 2 to 4. Swapping the two int slots would not
        /// throw; it would send the ids reversed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUsersTreeMenuToEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int customerId = ((int)(inValues[1]));
            // A null userName passes through this cast as null.
            string userName = ((string)(inValues[2]));
            // The role and application values come from the slots that
            // FetchUsersTreeMenuToEditAsync boxed at indexes 3 and 4.
            Pelratia.AdvancedServices.Settings.UserRole userRole = ((Pelratia.AdvancedServices.Settings.UserRole)(inValues[3]));
            Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchUsersTreeMenuToEdit(companyId, customerId, userName, userRole, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// Only reached after the channel reports completion; its one-element array becomes
        /// e.Results.
        /// </summary>
        private object[] OnEndFetchUsersTreeMenuToEdit(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUsersTreeMenuToEdit(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts ClientBase's generic completion args into
        /// FetchUsersTreeMenuToEditCompletedEventArgs for subscribers.
        /// </summary>
        private void OnFetchUsersTreeMenuToEditCompleted(object state) {
            if ((this.FetchUsersTreeMenuToEditCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersTreeMenuToEditCompleted(this, new FetchUsersTreeMenuToEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short overload that forwards every argument and adds a null userState.
        /// </summary>
        public void FetchUsersTreeMenuToEditAsync(int companyId, int customerId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType) {
            this.FetchUsersTreeMenuToEditAsync(companyId, customerId, userName, userRole, applicationType, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates on first use, then starts the call
        /// without blocking.
        /// </summary>
        public void FetchUsersTreeMenuToEditAsync(int companyId, int customerId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, object userState) {
            if ((this.onBeginFetchUsersTreeMenuToEditDelegate == null)) {
                this.onBeginFetchUsersTreeMenuToEditDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUsersTreeMenuToEdit);
            }
            if ((this.onEndFetchUsersTreeMenuToEditDelegate == null)) {
                this.onEndFetchUsersTreeMenuToEditDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUsersTreeMenuToEdit);
            }
            if ((this.onFetchUsersTreeMenuToEditCompletedDelegate == null)) {
                this.onFetchUsersTreeMenuToEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersTreeMenuToEditCompleted);
            }
            // The five-slot order set here is the one OnBeginFetchUsersTreeMenuToEdit decodes by
            // index, so both must change together.
            base.InvokeAsync(this.onBeginFetchUsersTreeMenuToEditDelegate, new object[] {
                        companyId,
                        customerId,
                        userName,
                        userRole,
                        applicationType}, this.onEndFetchUsersTreeMenuToEditDelegate, this.onFetchUsersTreeMenuToEditCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards four service arguments, the callback and the state to the channel; the reply is
        /// a bool rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginCheckIfUserTreeMenuExists(int companyId, int customerId, string userName, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfUserTreeMenuExists(companyId, customerId, userName, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's bool or rethrows any error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndCheckIfUserTreeMenuExists(System.IAsyncResult result) {
            return base.Channel.EndCheckIfUserTreeMenuExists(result);
        }
        
        /// <summary>
        /// Same leading layout as the edit fetch (companyId, customerId, userName), but without a
        /// role: applicationType sits at index 3 here, not index 4.
        /// </summary>
        private System.IAsyncResult OnBeginCheckIfUserTreeMenuExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int customerId = ((int)(inValues[1]));
            string userName = ((string)(inValues[2]));
            Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[3]));
            return ((ISecureDataService)(this)).BeginCheckIfUserTreeMenuExists(companyId, customerId, userName, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into a one-element array. If End throws, no value is produced, so
        /// handlers must check Error before reading the result.
        /// </summary>
        private object[] OnEndCheckIfUserTreeMenuExists(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndCheckIfUserTreeMenuExists(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Invoked through the captured synchronization context once the existence check finishes
        /// or fails.
        /// </summary>
        private void OnCheckIfUserTreeMenuExistsCompleted(object state) {
            if ((this.CheckIfUserTreeMenuExistsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The args carry e.Results, whose single slot holds the boxed bool from
                // OnEndCheckIfUserTreeMenuExists.
                this.CheckIfUserTreeMenuExistsCompleted(this, new CheckIfUserTreeMenuExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void CheckIfUserTreeMenuExistsAsync(int companyId, int customerId, string userName, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType) {
            this.CheckIfUserTreeMenuExistsAsync(companyId, customerId, userName, applicationType, null);
        }
        
        /// <summary>
        /// Creates each of the three delegates once and then starts the check asynchronously.
        /// </summary>
        public void CheckIfUserTreeMenuExistsAsync(int companyId, int customerId, string userName, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, object userState) {
            if ((this.onBeginCheckIfUserTreeMenuExistsDelegate == null)) {
                this.onBeginCheckIfUserTreeMenuExistsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginCheckIfUserTreeMenuExists);
            }
            if ((this.onEndCheckIfUserTreeMenuExistsDelegate == null)) {
                this.onEndCheckIfUserTreeMenuExistsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndCheckIfUserTreeMenuExists);
            }
            if ((this.onCheckIfUserTreeMenuExistsCompletedDelegate == null)) {
                this.onCheckIfUserTreeMenuExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfUserTreeMenuExistsCompleted);
            }
            // Four slots in the order companyId, customerId, userName, applicationType, matching
            // the indexes read in OnBeginCheckIfUserTreeMenuExists.
            base.InvokeAsync(this.onBeginCheckIfUserTreeMenuExistsDelegate, new object[] {
                        companyId,
                        customerId,
                        userName,
                        applicationType}, this.onEndCheckIfUserTreeMenuExistsDelegate, this.onCheckIfUserTreeMenuExistsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes editingcompanyId rather than companyId, plus a role and an application type, and
        /// forwards them to the channel in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUsersMasterTreeMenu(int editingcompanyId, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersMasterTreeMenu(editingcompanyId, userRole, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's string reply or rethrows the error raised by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUsersMasterTreeMenu(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersMasterTreeMenu(result);
        }
        
        /// <summary>
        /// Three slots: editingcompanyId at 0, userRole at 1, applicationType at 2, as packed by
        /// FetchUsersMasterTreeMenuAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUsersMasterTreeMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int editingcompanyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.UserRole userRole = ((Pelratia.AdvancedServices.Settings.UserRole)(inValues[1]));
            Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchUsersMasterTreeMenu(editingcompanyId, userRole, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply string so ClientBase can deliver it as e.Results.
        /// </summary>
        private object[] OnEndFetchUsersMasterTreeMenu(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUsersMasterTreeMenu(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchUsersMasterTreeMenuCompleted when it has subscribers; with none, the reply
        /// is discarded.
        /// </summary>
        private void OnFetchUsersMasterTreeMenuCompleted(object state) {
            if ((this.FetchUsersMasterTreeMenuCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersMasterTreeMenuCompleted(this, new FetchUsersMasterTreeMenuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience form with no userState.
        /// </summary>
        public void FetchUsersMasterTreeMenuAsync(int editingcompanyId, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType) {
            this.FetchUsersMasterTreeMenuAsync(editingcompanyId, userRole, applicationType, null);
        }
        
        /// <summary>
        /// Ensures the delegate fields exist before starting the call, so the end and completion
        /// steps always have targets.
        /// </summary>
        public void FetchUsersMasterTreeMenuAsync(int editingcompanyId, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, object userState) {
            if ((this.onBeginFetchUsersMasterTreeMenuDelegate == null)) {
                this.onBeginFetchUsersMasterTreeMenuDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUsersMasterTreeMenu);
            }
            if ((this.onEndFetchUsersMasterTreeMenuDelegate == null)) {
                this.onEndFetchUsersMasterTreeMenuDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUsersMasterTreeMenu);
            }
            if ((this.onFetchUsersMasterTreeMenuCompletedDelegate == null)) {
                this.onFetchUsersMasterTreeMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersMasterTreeMenuCompleted);
            }
            // Changing this three-slot order requires the same change to
            // OnBeginFetchUsersMasterTreeMenu.
            base.InvokeAsync(this.onBeginFetchUsersMasterTreeMenuDelegate, new object[] {
                        editingcompanyId,
                        userRole,
                        applicationType}, this.onEndFetchUsersMasterTreeMenuDelegate, this.onFetchUsersMasterTreeMenuCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends companyId and the tree menu object to the channel; the service answers with a
        /// string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveTreeMenu(int companyId, Pelratia.AdvancedServices.Settings.TreeMenu instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTreeMenu(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply from the save, or rethrows the save's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveTreeMenu(System.IAsyncResult result) {
            return base.Channel.EndSaveTreeMenu(result);
        }
        
        /// <summary>
        /// Index 0 holds the boxed companyId and index 1 the TreeMenu; a null menu is passed on as
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTreeMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.TreeMenu instance = ((Pelratia.AdvancedServices.Settings.TreeMenu)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveTreeMenu(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save reply travels to subscribers as the single element of this array.
        /// </summary>
        private object[] OnEndSaveTreeMenu(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveTreeMenu(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Bridges the generic completion args to SaveTreeMenuCompletedEventArgs for
        /// SaveTreeMenuCompleted handlers.
        /// </summary>
        private void OnSaveTreeMenuCompleted(object state) {
            if ((this.SaveTreeMenuCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTreeMenuCompleted(this, new SaveTreeMenuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a save with a null userState.
        /// </summary>
        public void SaveTreeMenuAsync(int companyId, Pelratia.AdvancedServices.Settings.TreeMenu instance) {
            this.SaveTreeMenuAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Fills any delegate field still null and then queues the save through InvokeAsync.
        /// </summary>
        public void SaveTreeMenuAsync(int companyId, Pelratia.AdvancedServices.Settings.TreeMenu instance, object userState) {
            if ((this.onBeginSaveTreeMenuDelegate == null)) {
                this.onBeginSaveTreeMenuDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveTreeMenu);
            }
            if ((this.onEndSaveTreeMenuDelegate == null)) {
                this.onEndSaveTreeMenuDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveTreeMenu);
            }
            if ((this.onSaveTreeMenuCompletedDelegate == null)) {
                this.onSaveTreeMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTreeMenuCompleted);
            }
            // Example: SaveTreeMenuAsync(5, menu) builds {5, menu}, and OnBeginSaveTreeMenu
            // unboxes 5 from index 0 and casts menu from index 1.
            base.InvokeAsync(this.onBeginSaveTreeMenuDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveTreeMenuDelegate, this.onSaveTreeMenuCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same argument shape as the save, but the matching End returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteTreeMenu(int companyId, Pelratia.AdvancedServices.Settings.TreeMenu instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTreeMenu(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The void End still has to be called, because it completes the call and rethrows any
        /// error the delete raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteTreeMenu(System.IAsyncResult result) {
            base.Channel.EndDeleteTreeMenu(result);
        }
        
        /// <summary>
        /// Reads companyId and the TreeMenu in the order DeleteTreeMenuAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTreeMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.TreeMenu instance = ((Pelratia.AdvancedServices.Settings.TreeMenu)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteTreeMenu(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// There is no return value to wrap, so null is handed back as the results; the completed
        /// handler does not read them.
        /// </summary>
        private object[] OnEndDeleteTreeMenu(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteTreeMenu(result);
            return null;
        }

        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, so subscribers see only Error, Cancelled and
        /// UserState, and a null Error signals success.
        /// </summary>
        private void OnDeleteTreeMenuCompleted(object state) {
            if ((this.DeleteTreeMenuCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTreeMenuCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void DeleteTreeMenuAsync(int companyId, Pelratia.AdvancedServices.Settings.TreeMenu instance) {
            this.DeleteTreeMenuAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Creates the delete delegates on first use, reuses them afterwards, and starts the call
        /// without waiting.
        /// </summary>
        public void DeleteTreeMenuAsync(int companyId, Pelratia.AdvancedServices.Settings.TreeMenu instance, object userState) {
            if ((this.onBeginDeleteTreeMenuDelegate == null)) {
                this.onBeginDeleteTreeMenuDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteTreeMenu);
            }
            if ((this.onEndDeleteTreeMenuDelegate == null)) {
                this.onEndDeleteTreeMenuDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteTreeMenu);
            }
            if ((this.onDeleteTreeMenuCompletedDelegate == null)) {
                this.onDeleteTreeMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTreeMenuCompleted);
            }
            // The two-slot order must match the indexes read in OnBeginDeleteTreeMenu.
            base.InvokeAsync(this.onBeginDeleteTreeMenuDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteTreeMenuDelegate, this.onDeleteTreeMenuCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards companyId, userName, userRole, creatorId and applicationType in that order,
        /// followed by the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUsersTreeMenu(int companyId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int creatorId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersTreeMenu(companyId, userName, userRole, creatorId, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the user's tree menu reply as a string, or rethrows the call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUsersTreeMenu(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersTreeMenu(result);
        }
        
        /// <summary>
        /// Both int arguments are easy to mix up: companyId is read from index 0 and creatorId from
        /// index 3, so moving either slot in FetchUsersTreeMenuAsync sends a wrong id without any
        /// exception.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUsersTreeMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string userName = ((string)(inValues[1]));
            Pelratia.AdvancedServices.Settings.UserRole userRole = ((Pelratia.AdvancedServices.Settings.UserRole)(inValues[2]));
            // creatorId is unboxed as int, so a null or non-int value in slot 3 throws.
            int creatorId = ((int)(inValues[3]));
            Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchUsersTreeMenu(companyId, userName, userRole, creatorId, applicationType, callback, asyncState);
        }
        
        /// <summary>
        /// The reply string becomes the sole element of e.Results for FetchUsersTreeMenuCompleted.
        /// </summary>
        private object[] OnEndFetchUsersTreeMenu(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUsersTreeMenu(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs through the captured synchronization context and raises FetchUsersTreeMenuCompleted
        /// only if it has subscribers.
        /// </summary>
        private void OnFetchUsersTreeMenuCompleted(object state) {
            if ((this.FetchUsersTreeMenuCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersTreeMenuCompleted(this, new FetchUsersTreeMenuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all five arguments and adds a null userState.
        /// </summary>
        public void FetchUsersTreeMenuAsync(int companyId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int creatorId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType) {
            this.FetchUsersTreeMenuAsync(companyId, userName, userRole, creatorId, applicationType, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use; later calls only build a fresh argument array.
        /// </summary>
        public void FetchUsersTreeMenuAsync(int companyId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int creatorId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, object userState) {
            if ((this.onBeginFetchUsersTreeMenuDelegate == null)) {
                this.onBeginFetchUsersTreeMenuDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUsersTreeMenu);
            }
            if ((this.onEndFetchUsersTreeMenuDelegate == null)) {
                this.onEndFetchUsersTreeMenuDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUsersTreeMenu);
            }
            if ((this.onFetchUsersTreeMenuCompletedDelegate == null)) {
                this.onFetchUsersTreeMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersTreeMenuCompleted);
            }
            // Five slots: companyId, userName, userRole, creatorId, applicationType. This order is
            // the one OnBeginFetchUsersTreeMenu decodes.
            base.InvokeAsync(this.onBeginFetchUsersTreeMenuDelegate, new object[] {
                        companyId,
                        userName,
                        userRole,
                        creatorId,
                        applicationType}, this.onEndFetchUsersTreeMenuDelegate, this.onFetchUsersTreeMenuCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards companyId, userName, userRole and creatorId to the channel, with no application
        /// type unlike the single-menu fetch, then the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUsersTreeMenuCollection(int companyId, string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersTreeMenuCollection(companyId, userName, userRole, creatorId, callback, asyncState);
        }
    }
}
