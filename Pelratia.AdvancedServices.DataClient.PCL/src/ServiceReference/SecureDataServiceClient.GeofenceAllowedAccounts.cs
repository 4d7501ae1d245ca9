/*
 * Exposes a group of remote geofence override, allowed account and standard address operations on
 * the client proxy in two forms: the Begin/End pair of the service contract, and an event-based
 * Async method with a matching Completed event. Each Begin/End pair forwards straight to the
 * channel that ClientBase provides. Each public Async method creates three delegates on first use
 * and caches them in fields of this class, packs its arguments into an object array and hands
 * everything to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin helper, which unpacks that
 * array by position and calls the explicit Begin; later the OnEnd helper calls End and wraps the
 * reply in an array; finally the OnCompleted helper raises the Completed event with args built
 * from that array. The delete operations return nothing, so their OnEnd helpers yield null and
 * their events carry plain AsyncCompletedEventArgs.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// ISecureDataService reference, and the EditorBrowsable Advanced setting hides it from
        /// default IntelliSense lists; callers working with the class see
        /// FetchJobCustomerGeofenceOverridesAsync instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobCustomerGeofenceOverrides(int companyId, System.AsyncCallback callback, object asyncState) {
            // Channel is the contract proxy that ClientBase creates for the configured endpoint;
            // callback and asyncState pass through untouched, and asyncState comes back on the
            // returned IAsyncResult.
            return base.Channel.BeginFetchJobCustomerGeofenceOverrides(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from the matching Begin call. It returns the service's
        /// string reply as received, and a fault raised by the service surfaces here as an
        /// exception rather than in Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobCustomerGeofenceOverrides(System.IAsyncResult result) {
            return base.Channel.EndFetchJobCustomerGeofenceOverrides(result);
        }
        
        /// <summary>
        /// Serves as the BeginOperationDelegate for InvokeAsync. inValues is the array built in
        /// FetchJobCustomerGeofenceOverridesAsync, so that array's layout and the reads here must
        /// stay in step.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobCustomerGeofenceOverrides(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The element is a boxed int, and an unboxing cast needs the exact type: a boxed long
            // in this slot would throw InvalidCastException rather than convert.
            int companyId = ((int)(inValues[0]));
            // The cast to the interface is needed to reach the explicitly implemented Begin, which
            // in turn forwards to the channel.
            return ((ISecureDataService)(this)).BeginFetchJobCustomerGeofenceOverrides(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Runs as the EndOperationDelegate once the channel signals completion. The array it
        /// returns becomes Results on the args that ClientBase passes to
        /// OnFetchJobCustomerGeofenceOverridesCompleted.
        /// </summary>
        private object[] OnEndFetchJobCustomerGeofenceOverrides(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobCustomerGeofenceOverrides(result);
            // The reply sits alone at index 0, the only slot in Results for this operation.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the state posted through the SendOrPostCallback, which ClientBase fills with
        /// the InvokeAsyncCompletedEventArgs it built for this call, holding Results, Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnFetchJobCustomerGeofenceOverridesCompleted(object state) {
            // With no subscriber the method returns without reading the state, so this method
            // passes on neither the reply nor any Error from that call.
            if ((this.FetchJobCustomerGeofenceOverridesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged. A failed
                // call still reaches this point with Error set, so handlers should check Error and
                // Cancelled before using the result.
                this.FetchJobCustomerGeofenceOverridesCompleted(this, new FetchJobCustomerGeofenceOverridesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler sees a null UserState and cannot use it to tell
        /// concurrent calls of this operation apart.
        /// </summary>
        public void FetchJobCustomerGeofenceOverridesAsync(int companyId) {
            this.FetchJobCustomerGeofenceOverridesAsync(companyId, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the result arrives only through
        /// FetchJobCustomerGeofenceOverridesCompleted, so attach a handler before calling.
        /// userState comes back unchanged in the event args so a handler can match replies to
        /// requests.
        /// </summary>
        public void FetchJobCustomerGeofenceOverridesAsync(int companyId, object userState) {
            // The three delegate fields are created on the first call and reused by every later
            // call on this client instance.
            if ((this.onBeginFetchJobCustomerGeofenceOverridesDelegate == null)) {
                this.onBeginFetchJobCustomerGeofenceOverridesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobCustomerGeofenceOverrides);
            }
            if ((this.onEndFetchJobCustomerGeofenceOverridesDelegate == null)) {
                this.onEndFetchJobCustomerGeofenceOverridesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobCustomerGeofenceOverrides);
            }
            if ((this.onFetchJobCustomerGeofenceOverridesCompletedDelegate == null)) {
                // ClientBase posts the completion through this SendOrPostCallback using the
                // synchronization context captured when InvokeAsync started. This lets
                // OnFetchJobCustomerGeofenceOverridesCompleted run, for example, on the UI thread
                // that began the call.
                this.onFetchJobCustomerGeofenceOverridesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobCustomerGeofenceOverridesCompleted);
            }
            // companyId is boxed into index 0 of the in-values array, where
            // OnBeginFetchJobCustomerGeofenceOverrides reads it; adding a parameter means
            // extending both this array and that method in the same order.
            base.InvokeAsync(this.onBeginFetchJobCustomerGeofenceOverridesDelegate, new object[] {
                        companyId}, this.onEndFetchJobCustomerGeofenceOverridesDelegate, this.onFetchJobCustomerGeofenceOverridesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding shape as the fetch pair above, but the request also carries a
        /// JobGeofenceOverride, which this method passes to the channel without inspecting it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveJobCustomerGeofenceOverride(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobCustomerGeofenceOverride(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns whatever string the service sends back for the save, or throws if the call
        /// faulted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveJobCustomerGeofenceOverride(System.IAsyncResult result) {
            return base.Channel.EndSaveJobCustomerGeofenceOverride(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 and the override from index 1, matching the array order
        /// built in SaveJobCustomerGeofenceOverrideAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobCustomerGeofenceOverride(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // This is a reference-type cast: a null instance passes through as null, while an
            // object of another type would throw InvalidCastException before any message is sent.
            Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJobCustomerGeofenceOverride(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveJobCustomerGeofenceOverride(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveJobCustomerGeofenceOverride(result);
            // The reply is wrapped in a one-element array so that
            // SaveJobCustomerGeofenceOverrideCompletedEventArgs receives it through Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Uses the same raising pattern as the fetch completion above, for
        /// SaveJobCustomerGeofenceOverrideCompleted.
        /// </summary>
        private void OnSaveJobCustomerGeofenceOverrideCompleted(object state) {
            if ((this.SaveJobCustomerGeofenceOverrideCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobCustomerGeofenceOverrideCompleted(this, new SaveJobCustomerGeofenceOverrideCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveJobCustomerGeofenceOverrideAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance) {
            this.SaveJobCustomerGeofenceOverrideAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// For example, SaveJobCustomerGeofenceOverrideAsync(12, o, token) builds the array {12,
        /// o}. OnBegin reads 12 back from index 0 and o from index 1, and token reappears as
        /// UserState in the completed args.
        /// </summary>
        public void SaveJobCustomerGeofenceOverrideAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance, object userState) {
            if ((this.onBeginSaveJobCustomerGeofenceOverrideDelegate == null)) {
                this.onBeginSaveJobCustomerGeofenceOverrideDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobCustomerGeofenceOverride);
            }
            if ((this.onEndSaveJobCustomerGeofenceOverrideDelegate == null)) {
                this.onEndSaveJobCustomerGeofenceOverrideDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobCustomerGeofenceOverride);
            }
            if ((this.onSaveJobCustomerGeofenceOverrideCompletedDelegate == null)) {
                this.onSaveJobCustomerGeofenceOverrideCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobCustomerGeofenceOverrideCompleted);
            }
            // The order companyId then instance must match the reads in
            // OnBeginSaveJobCustomerGeofenceOverride.
            base.InvokeAsync(this.onBeginSaveJobCustomerGeofenceOverrideDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJobCustomerGeofenceOverrideDelegate, this.onSaveJobCustomerGeofenceOverrideCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete takes the whole override object together with companyId, and the channel sends
        /// both as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteJobCustomerGeofenceOverride(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobCustomerGeofenceOverride(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The End half returns void, so the only outcome it can report is an exception from a
        /// faulted call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteJobCustomerGeofenceOverride(System.IAsyncResult result) {
            base.Channel.EndDeleteJobCustomerGeofenceOverride(result);
        }
        
        private System.IAsyncResult OnBeginDeleteJobCustomerGeofenceOverride(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteJobCustomerGeofenceOverride(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// End is still called although there is no value, because it completes the channel
        /// operation and rethrows any fault, which InvokeAsync then records as Error.
        /// </summary>
        private object[] OnEndDeleteJobCustomerGeofenceOverride(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteJobCustomerGeofenceOverride(result);
            // Returning null works because the completion below builds plain
            // AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        
        private void OnDeleteJobCustomerGeofenceOverrideCompleted(object state) {
            if ((this.DeleteJobCustomerGeofenceOverrideCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No typed args class is used, so a handler learns only Error, Cancelled and
                // UserState; success shows as a null Error with Cancelled false.
                this.DeleteJobCustomerGeofenceOverrideCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteJobCustomerGeofenceOverrideAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance) {
            this.DeleteJobCustomerGeofenceOverrideAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Follows the same lazy-delegate and InvokeAsync pattern as the save method, with the same
        /// {companyId, instance} array layout.
        /// </summary>
        public void DeleteJobCustomerGeofenceOverrideAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride instance, object userState) {
            if ((this.onBeginDeleteJobCustomerGeofenceOverrideDelegate == null)) {
                this.onBeginDeleteJobCustomerGeofenceOverrideDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteJobCustomerGeofenceOverride);
            }
            if ((this.onEndDeleteJobCustomerGeofenceOverrideDelegate == null)) {
                this.onEndDeleteJobCustomerGeofenceOverrideDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteJobCustomerGeofenceOverride);
            }
            if ((this.onDeleteJobCustomerGeofenceOverrideCompletedDelegate == null)) {
                this.onDeleteJobCustomerGeofenceOverrideCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobCustomerGeofenceOverrideCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteJobCustomerGeofenceOverrideDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteJobCustomerGeofenceOverrideDelegate, this.onDeleteJobCustomerGeofenceOverrideCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of a fetch that takes only companyId, with the same shape as
        /// BeginFetchJobCustomerGeofenceOverrides.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceAllowedAccounts(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceAllowedAccounts(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceAllowedAccounts(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceAllowedAccounts(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceAllowedAccounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceAllowedAccounts(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single string reply at index 0 of Results for
        /// FetchGeofenceAllowedAccountsCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchGeofenceAllowedAccounts(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceAllowedAccounts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchGeofenceAllowedAccountsCompleted only when a handler is attached; otherwise
        /// the posted state is ignored.
        /// </summary>
        private void OnFetchGeofenceAllowedAccountsCompleted(object state) {
            if ((this.FetchGeofenceAllowedAccountsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceAllowedAccountsCompleted(this, new FetchGeofenceAllowedAccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchGeofenceAllowedAccountsAsync(int companyId) {
            this.FetchGeofenceAllowedAccountsAsync(companyId, null);
        }
        
        /// <summary>
        /// For example, FetchGeofenceAllowedAccountsAsync(7, "list") sends {7}, and the handler
        /// receives the reply with UserState "list".
        /// </summary>
        public void FetchGeofenceAllowedAccountsAsync(int companyId, object userState) {
            if ((this.onBeginFetchGeofenceAllowedAccountsDelegate == null)) {
                this.onBeginFetchGeofenceAllowedAccountsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceAllowedAccounts);
            }
            if ((this.onEndFetchGeofenceAllowedAccountsDelegate == null)) {
                this.onEndFetchGeofenceAllowedAccountsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceAllowedAccounts);
            }
            if ((this.onFetchGeofenceAllowedAccountsCompletedDelegate == null)) {
                this.onFetchGeofenceAllowedAccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceAllowedAccountsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchGeofenceAllowedAccountsDelegate, new object[] {
                        companyId}, this.onEndFetchGeofenceAllowedAccountsDelegate, this.onFetchGeofenceAllowedAccountsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the fetches above, this one is keyed by a long id alone and takes no companyId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGeofenceAllowedAccount(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceAllowedAccount(id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGeofenceAllowedAccount(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceAllowedAccount(result);
        }
        
        private System.IAsyncResult OnBeginFetchGeofenceAllowedAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This must be an unboxing cast to long, because FetchGeofenceAllowedAccountAsync
            // boxes a long. If the public method took an int while this cast stayed, every call
            // would throw InvalidCastException here.
            long id = ((long)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchGeofenceAllowedAccount(id, callback, asyncState);
        }
        
        private object[] OnEndFetchGeofenceAllowedAccount(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGeofenceAllowedAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGeofenceAllowedAccountCompleted(object state) {
            if ((this.FetchGeofenceAllowedAccountCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceAllowedAccountCompleted(this, new FetchGeofenceAllowedAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchGeofenceAllowedAccountAsync(long id) {
            this.FetchGeofenceAllowedAccountAsync(id, null);
        }
        
        public void FetchGeofenceAllowedAccountAsync(long id, object userState) {
            if ((this.onBeginFetchGeofenceAllowedAccountDelegate == null)) {
                this.onBeginFetchGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceAllowedAccount);
            }
            if ((this.onEndFetchGeofenceAllowedAccountDelegate == null)) {
                this.onEndFetchGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGeofenceAllowedAccount);
            }
            if ((this.onFetchGeofenceAllowedAccountCompletedDelegate == null)) {
                this.onFetchGeofenceAllowedAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceAllowedAccountCompleted);
            }
            // id is boxed as a long here; keep its type in step with the cast in
            // OnBeginFetchGeofenceAllowedAccount.
            base.InvokeAsync(this.onBeginFetchGeofenceAllowedAccountDelegate, new object[] {
                        id}, this.onEndFetchGeofenceAllowedAccountDelegate, this.onFetchGeofenceAllowedAccountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Carries a third argument, saveExistingCustomers, which is forwarded to the service
        /// unchanged; nothing in this class acts on it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveGeofenceAllowedAccount(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance, bool saveExistingCustomers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGeofenceAllowedAccount(companyId, instance, saveExistingCustomers, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveGeofenceAllowedAccount(System.IAsyncResult result) {
            return base.Channel.EndSaveGeofenceAllowedAccount(result);
        }
        
        /// <summary>
        /// The three positions are fixed: index 0 holds companyId, index 1 the account and index 2
        /// the flag.
        /// </summary>
        private System.IAsyncResult OnBeginSaveGeofenceAllowedAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount)(inValues[1]));
            // The slot always holds a boxed bool, because SaveGeofenceAllowedAccountAsync takes a
            // non-nullable bool, so this unboxing cannot meet null.
            bool saveExistingCustomers = ((bool)(inValues[2]));
            return ((ISecureDataService)(this)).BeginSaveGeofenceAllowedAccount(companyId, instance, saveExistingCustomers, callback, asyncState);
        }
        
        private object[] OnEndSaveGeofenceAllowedAccount(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveGeofenceAllowedAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGeofenceAllowedAccountCompleted(object state) {
            if ((this.SaveGeofenceAllowedAccountCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGeofenceAllowedAccountCompleted(this, new SaveGeofenceAllowedAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards the flag with a null userState.
        /// </summary>
        public void SaveGeofenceAllowedAccountAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance, bool saveExistingCustomers) {
            this.SaveGeofenceAllowedAccountAsync(companyId, instance, saveExistingCustomers, null);
        }
        
        public void SaveGeofenceAllowedAccountAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance, bool saveExistingCustomers, object userState) {
            if ((this.onBeginSaveGeofenceAllowedAccountDelegate == null)) {
                this.onBeginSaveGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveGeofenceAllowedAccount);
            }
            if ((this.onEndSaveGeofenceAllowedAccountDelegate == null)) {
                this.onEndSaveGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveGeofenceAllowedAccount);
            }
            if ((this.onSaveGeofenceAllowedAccountCompletedDelegate == null)) {
                this.onSaveGeofenceAllowedAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGeofenceAllowedAccountCompleted);
            }
            // For example, SaveGeofenceAllowedAccountAsync(3, acct, true, null) builds {3, acct,
            // true}, and OnBeginSaveGeofenceAllowedAccount reads 3, acct and true back from
            // indexes 0, 1 and 2.
            base.InvokeAsync(this.onBeginSaveGeofenceAllowedAccountDelegate, new object[] {
                        companyId,
                        instance,
                        saveExistingCustomers}, this.onEndSaveGeofenceAllowedAccountDelegate, this.onSaveGeofenceAllowedAccountCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteGeofenceAllowedAccount(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGeofenceAllowedAccount(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Void End half, so a failure shows only as an exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteGeofenceAllowedAccount(System.IAsyncResult result) {
            base.Channel.EndDeleteGeofenceAllowedAccount(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGeofenceAllowedAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteGeofenceAllowedAccount(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// End is called to finish the operation and rethrow any fault; no results are reported
        /// afterwards.
        /// </summary>
        private object[] OnEndDeleteGeofenceAllowedAccount(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteGeofenceAllowedAccount(result);
            return null;
        }
        
        private void OnDeleteGeofenceAllowedAccountCompleted(object state) {
            if ((this.DeleteGeofenceAllowedAccountCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses plain AsyncCompletedEventArgs as the other delete does, so handlers can
                // check only Error and Cancelled.
                this.DeleteGeofenceAllowedAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteGeofenceAllowedAccountAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance) {
            this.DeleteGeofenceAllowedAccountAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern, with the array layout {companyId, instance}.
        /// </summary>
        public void DeleteGeofenceAllowedAccountAsync(int companyId, Pelratia.AdvancedServices.Geofencing.JobGeofenceAllowedAccount instance, object userState) {
            if ((this.onBeginDeleteGeofenceAllowedAccountDelegate == null)) {
                this.onBeginDeleteGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteGeofenceAllowedAccount);
            }
            if ((this.onEndDeleteGeofenceAllowedAccountDelegate == null)) {
                this.onEndDeleteGeofenceAllowedAccountDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteGeofenceAllowedAccount);
            }
            if ((this.onDeleteGeofenceAllowedAccountCompletedDelegate == null)) {
                this.onDeleteGeofenceAllowedAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceAllowedAccountCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteGeofenceAllowedAccountDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteGeofenceAllowedAccountDelegate, this.onDeleteGeofenceAllowedAccountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes both a companyId and a long id, forwarded to the channel in that order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStandardAddress(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStandardAddress(companyId, id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStandardAddress(System.IAsyncResult result) {
            return base.Channel.EndFetchStandardAddress(result);
        }
        
        private System.IAsyncResult OnBeginFetchStandardAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is read as an int from index 0 and id as a long from index 1. Swapping the
            // order in FetchStandardAddressAsync would make both unboxing casts throw.
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchStandardAddress(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchStandardAddress(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchStandardAddress(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchStandardAddressCompleted with Results, whose index 0 holds the string reply.
        /// </summary>
        private void OnFetchStandardAddressCompleted(object state) {
            if ((this.FetchStandardAddressCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStandardAddressCompleted(this, new FetchStandardAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStandardAddressAsync(int companyId, long id) {
            this.FetchStandardAddressAsync(companyId, id, null);
        }
        
        public void FetchStandardAddressAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchStandardAddressDelegate == null)) {
                this.onBeginFetchStandardAddressDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStandardAddress);
            }
            if ((this.onEndFetchStandardAddressDelegate == null)) {
                this.onEndFetchStandardAddressDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStandardAddress);
            }
            if ((this.onFetchStandardAddressCompletedDelegate == null)) {
                this.onFetchStandardAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStandardAddressCompleted);
            }
            // For example, FetchStandardAddressAsync(4, 90L) builds {4, 90L}; the int and the long
            // keep their boxed types, so the casts in OnBeginFetchStandardAddress succeed.
            base.InvokeAsync(this.onBeginFetchStandardAddressDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchStandardAddressDelegate, this.onFetchStandardAddressCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a StandardAddress from the Jobs namespace instead of a geofencing type, but
        /// otherwise follows the companyId-plus-instance shape of the other saves.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveStandardAddress(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddress instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStandardAddress(companyId, instance, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveStandardAddress(System.IAsyncResult result) {
            return base.Channel.EndSaveStandardAddress(result);
        }
        
        private System.IAsyncResult OnBeginSaveStandardAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Reference cast, so a null address passes through unchanged.
            Pelratia.AdvancedServices.Jobs.StandardAddress instance = ((Pelratia.AdvancedServices.Jobs.StandardAddress)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveStandardAddress(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for SaveStandardAddressCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveStandardAddress(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveStandardAddress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveStandardAddressCompleted(object state) {
            if ((this.SaveStandardAddressCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveStandardAddressCompleted(this, new SaveStandardAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveStandardAddressAsync(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddress instance) {
            this.SaveStandardAddressAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Creates and caches the three delegates on first use, then starts the call with
        /// {companyId, instance}.
        /// </summary>
        public void SaveStandardAddressAsync(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddress instance, object userState) {
            if ((this.onBeginSaveStandardAddressDelegate == null)) {
                this.onBeginSaveStandardAddressDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveStandardAddress);
            }
            if ((this.onEndSaveStandardAddressDelegate == null)) {
                this.onEndSaveStandardAddressDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveStandardAddress);
            }
            if ((this.onSaveStandardAddressCompletedDelegate == null)) {
                this.onSaveStandardAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStandardAddressCompleted);
            }
            base.InvokeAsync(this.onBeginSaveStandardAddressDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveStandardAddressDelegate, this.onSaveStandardAddressCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of a fetch that takes only companyId and forwards directly to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStandardAddressConfigCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStandardAddressConfigCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginFetchStandardAddressConfigCollection. It returns
        /// the service's string reply, or throws if the call faulted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStandardAddressConfigCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchStandardAddressConfigCollection(result);
        }
    }
}
