/*
 * Wraps several service operations (standard address config fetch, save and delete, and job
 * location geofence rule and boundary fetches) as event-based async calls on a WCF ClientBase
 * proxy. A public Async method packs its arguments into an object array and passes three
 * delegates, cached in fields, to ClientBase.InvokeAsync. The OnBegin delegate unpacks the array
 * by position and starts the call through the interface. The OnEnd delegate finishes the call and
 * wraps its result in an array. The OnCompleted callback then raises the matching Completed event
 * with typed arguments.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;

    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Begin delegate for the collection fetch. ClientBase calls it with the array built in
        /// FetchStandardAddressConfigCollectionAsync, so position 0 must hold the company id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStandardAddressConfigCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is an unboxing cast, so the element must be a boxed int exactly. Any other
            // numeric type, or null, throws here instead of reaching the service.
            int companyId = ((int)(inValues[0]));
            // The call goes through the interface cast because the Begin and End members of this
            // class are explicit interface implementations. They cannot be reached through this
            // class's own member list.
            return ((ISecureDataService)(this)).BeginFetchStandardAddressConfigCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// ClientBase invokes this after the Begin call signals completion. The returned array
        /// becomes e.Results in the completed callback, with the service's string at index 0.
        /// </summary>
        private object[] OnEndFetchStandardAddressConfigCollection(System.IAsyncResult result) {
            // If the service call failed, End throws at this point. ClientBase's async machinery
            // reports the exception as the Error of the completed arguments, and the caller of the
            // Async method never sees it thrown.
            string retVal = ((ISecureDataService)(this)).EndFetchStandardAddressConfigCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the operation ends. The
        /// object state is always the InvokeAsyncCompletedEventArgs built by ClientBase.
        /// </summary>
        private void OnFetchStandardAddressConfigCollectionCompleted(object state) {
            // When nothing is subscribed, the finished call's result and any error are dropped
            // without a trace, although the request was still sent to the service.
            if ((this.FetchStandardAddressConfigCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The Results array from OnEnd is handed over whole, together with the error, the
                // cancellation flag and the caller's user state.
                this.FetchStandardAddressConfigCollectionCompleted(this, new FetchStandardAddressConfigCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null user state. This works when only one call of
        /// this kind is outstanding at a time and the caller does not need to tell completions
        /// apart.
        /// </summary>
        public void FetchStandardAddressConfigCollectionAsync(int companyId) {
            this.FetchStandardAddressConfigCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Each of the three delegates is created on first use and stored in a field. Later calls
        /// on the same client instance reuse them instead of allocating new ones.
        /// </summary>
        public void FetchStandardAddressConfigCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchStandardAddressConfigCollectionDelegate == null)) {
                this.onBeginFetchStandardAddressConfigCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStandardAddressConfigCollection);
            }
            if ((this.onEndFetchStandardAddressConfigCollectionDelegate == null)) {
                this.onEndFetchStandardAddressConfigCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStandardAddressConfigCollection);
            }
            if ((this.onFetchStandardAddressConfigCollectionCompletedDelegate == null)) {
                this.onFetchStandardAddressConfigCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStandardAddressConfigCollectionCompleted);
            }
            // InvokeAsync returns immediately. The outcome only arrives through
            // FetchStandardAddressConfigCollectionCompleted, and userState travels untouched to
            // e.UserState so callers can match a completion to its request.
            base.InvokeAsync(this.onBeginFetchStandardAddressConfigCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchStandardAddressConfigCollectionDelegate, this.onFetchStandardAddressConfigCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// The attribute hides the member from IntelliSense by default. Because the implementation
        /// is explicit, callers must cast the client to ISecureDataService to use the raw Begin/End
        /// pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStandardAddressConfig(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            // Forwards unchanged to the channel proxy exposed by ClientBase. The callback and
            // asyncState are passed straight through, so the channel, not this class, decides when
            // the callback fires.
            return base.Channel.BeginFetchStandardAddressConfig(companyId, creatorId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStandardAddressConfig(System.IAsyncResult result) {
            // The result passed in must be the IAsyncResult returned by the matching
            // BeginFetchStandardAddressConfig call, since the channel pairs End with that Begin.
            return base.Channel.EndFetchStandardAddressConfig(result);
        }
        
        /// <summary>
        /// Reads the arguments in the order FetchStandardAddressConfigAsync packed them. Company id
        /// is at index 0 and creator id at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStandardAddressConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Example: FetchStandardAddressConfigAsync(5, 12) builds { 5, 12 }, both boxed ints.
            // This line yields companyId 5 and the next yields creatorId 12. Swapping the array
            // order silently swaps the two ids, because both have the same type.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchStandardAddressConfig(companyId, creatorId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single string result in a one-element array. This is the shape the typed
        /// completed event arguments are built from.
        /// </summary>
        private object[] OnEndFetchStandardAddressConfig(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchStandardAddressConfig(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch as the other completed callbacks. It is skipped entirely when
        /// FetchStandardAddressConfigCompleted has no handler.
        /// </summary>
        private void OnFetchStandardAddressConfigCompleted(object state) {
            if ((this.FetchStandardAddressConfigCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStandardAddressConfigCompleted(this, new FetchStandardAddressConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Delegates to the three-argument overload with a null user state.
        /// </summary>
        public void FetchStandardAddressConfigAsync(int companyId, int creatorId) {
            this.FetchStandardAddressConfigAsync(companyId, creatorId, null);
        }
        
        /// <summary>
        /// The delegate fields checked here belong only to this operation. Each operation keeps its
        /// own trio, so a null field here does not affect the others.
        /// </summary>
        public void FetchStandardAddressConfigAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchStandardAddressConfigDelegate == null)) {
                this.onBeginFetchStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStandardAddressConfig);
            }
            if ((this.onEndFetchStandardAddressConfigDelegate == null)) {
                this.onEndFetchStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStandardAddressConfig);
            }
            if ((this.onFetchStandardAddressConfigCompletedDelegate == null)) {
                this.onFetchStandardAddressConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStandardAddressConfigCompleted);
            }
            // The array order (companyId, creatorId) is the contract
            // OnBeginFetchStandardAddressConfig relies on when reading positions 0 and 1.
            base.InvokeAsync(this.onBeginFetchStandardAddressConfigDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchStandardAddressConfigDelegate, this.onFetchStandardAddressConfigCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of the save operation. It takes the config object alongside the company id
        /// and forwards both to the channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveStandardAddressConfig(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance, System.AsyncCallback callback, object asyncState) {
            // The instance is handed to the channel as is. Any serialization of it happens inside
            // the channel, not in this class.
            return base.Channel.BeginSaveStandardAddressConfig(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveStandardAddressConfig(System.IAsyncResult result) {
            // Returns the string the service produced for the save. This class does not inspect or
            // change it.
            return base.Channel.EndSaveStandardAddressConfig(result);
        }
        
        /// <summary>
        /// Unpacks the save arguments. Index 0 is the company id and index 1 is the config
        /// instance.
        /// </summary>
        private System.IAsyncResult OnBeginSaveStandardAddressConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // This is a reference cast, not an unboxing. A null instance therefore passes through
            // as null instead of throwing, while an object of another type throws
            // InvalidCastException.
            Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance = ((Pelratia.AdvancedServices.Jobs.StandardAddressConfig)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveStandardAddressConfig(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Packs the save result into position 0 of the Results array read by
        /// SaveStandardAddressConfigCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveStandardAddressConfig(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveStandardAddressConfig(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveStandardAddressConfigCompleted with the typed save arguments built from
        /// ClientBase's generic completion data.
        /// </summary>
        private void OnSaveStandardAddressConfigCompleted(object state) {
            if ((this.SaveStandardAddressConfigCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveStandardAddressConfigCompleted(this, new SaveStandardAddressConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state. It forwards with null.
        /// </summary>
        public void SaveStandardAddressConfigAsync(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance) {
            this.SaveStandardAddressConfigAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Creates the save operation's delegates once per client and then starts the call.
        /// </summary>
        public void SaveStandardAddressConfigAsync(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance, object userState) {
            if ((this.onBeginSaveStandardAddressConfigDelegate == null)) {
                this.onBeginSaveStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveStandardAddressConfig);
            }
            if ((this.onEndSaveStandardAddressConfigDelegate == null)) {
                this.onEndSaveStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveStandardAddressConfig);
            }
            if ((this.onSaveStandardAddressConfigCompletedDelegate == null)) {
                this.onSaveStandardAddressConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStandardAddressConfigCompleted);
            }
            // The instance goes into the array by reference. Changing the object after this call,
            // but before the channel has sent it, can change what is sent.
            base.InvokeAsync(this.onBeginSaveStandardAddressConfigDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveStandardAddressConfigDelegate, this.onSaveStandardAddressConfigCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of the delete operation. It takes the same arguments as save, but its End
        /// returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteStandardAddressConfig(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStandardAddressConfig(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteStandardAddressConfig(System.IAsyncResult result) {
            // The void End still has to be called: it completes the call and surfaces any fault
            // from the service.
            base.Channel.EndDeleteStandardAddressConfig(result);
        }
        
        /// <summary>
        /// Unpacks the delete arguments in the same positions as save: company id at 0 and the
        /// instance at 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteStandardAddressConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance = ((Pelratia.AdvancedServices.Jobs.StandardAddressConfig)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteStandardAddressConfig(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The End call runs only for its completion and error reporting, since the delete produces
        /// no value.
        /// </summary>
        private object[] OnEndDeleteStandardAddressConfig(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteStandardAddressConfig(result);
            // Returning null instead of an array is why the completed callback below does not read
            // e.Results.
            return null;
        }
        
        /// <summary>
        /// Builds plain AsyncCompletedEventArgs instead of a typed subclass, because there is no
        /// result to expose.
        /// </summary>
        private void OnDeleteStandardAddressConfigCompleted(object state) {
            if ((this.DeleteStandardAddressConfigCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only the error, the cancellation flag and the user state reach handlers. A
                // successful delete shows up as a null Error.
                this.DeleteStandardAddressConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that forwards with a null user state.
        /// </summary>
        public void DeleteStandardAddressConfigAsync(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance) {
            this.DeleteStandardAddressConfigAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the delete delegates, then starts the call.
        /// </summary>
        public void DeleteStandardAddressConfigAsync(int companyId, Pelratia.AdvancedServices.Jobs.StandardAddressConfig instance, object userState) {
            if ((this.onBeginDeleteStandardAddressConfigDelegate == null)) {
                this.onBeginDeleteStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteStandardAddressConfig);
            }
            if ((this.onEndDeleteStandardAddressConfigDelegate == null)) {
                this.onEndDeleteStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteStandardAddressConfig);
            }
            if ((this.onDeleteStandardAddressConfigCompletedDelegate == null)) {
                this.onDeleteStandardAddressConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteStandardAddressConfigCompleted);
            }
            // Company id and instance go in the order that OnBeginDeleteStandardAddressConfig
            // reads them back.
            base.InvokeAsync(this.onBeginDeleteStandardAddressConfigDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteStandardAddressConfigDelegate, this.onDeleteStandardAddressConfigCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of the geofence rule fetch for a company and a location. The location id is a
        /// long, unlike the int company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobLocationGeofenceRules(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceRules(companyId, locationId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobLocationGeofenceRules(System.IAsyncResult result) {
            // Returns the string produced by the service for this fetch.
            return base.Channel.EndFetchJobLocationGeofenceRules(result);
        }
        
        /// <summary>
        /// Unpacks a mixed pair: an int at index 0 and a long at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceRules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing demands the exact boxed type. FetchJobLocationGeofenceRulesAsync(3, 42)
            // boxes 42 as long because of its parameter type, so this succeeds. An array holding a
            // boxed int 42 here would throw InvalidCastException.
            long locationId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobLocationGeofenceRules(companyId, locationId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the rules string as the sole entry of Results.
        /// </summary>
        private object[] OnEndFetchJobLocationGeofenceRules(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobLocationGeofenceRules(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobLocationGeofenceRulesCompleted only if a handler is attached.
        /// </summary>
        private void OnFetchJobLocationGeofenceRulesCompleted(object state) {
            if ((this.FetchJobLocationGeofenceRulesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceRulesCompleted(this, new FetchJobLocationGeofenceRulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void FetchJobLocationGeofenceRulesAsync(int companyId, long locationId) {
            this.FetchJobLocationGeofenceRulesAsync(companyId, locationId, null);
        }
        
        /// <summary>
        /// Reuses this operation's cached delegates after the first call.
        /// </summary>
        public void FetchJobLocationGeofenceRulesAsync(int companyId, long locationId, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceRulesDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceRulesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceRules);
            }
            if ((this.onEndFetchJobLocationGeofenceRulesDelegate == null)) {
                this.onEndFetchJobLocationGeofenceRulesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceRules);
            }
            if ((this.onFetchJobLocationGeofenceRulesCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceRulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceRulesCompleted);
            }
            // Position 1 carries the long location id boxed as long, which matches the unboxing in
            // OnBeginFetchJobLocationGeofenceRules.
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceRulesDelegate, new object[] {
                        companyId,
                        locationId}, this.onEndFetchJobLocationGeofenceRulesDelegate, this.onFetchJobLocationGeofenceRulesCompletedDelegate, userState);
        }

        /// <summary>
        /// Location-only variant of the rules fetch. It sends no company id, so its argument array
        /// has a single element.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobLocationGeofenceRulesByLocation(long locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceRulesByLocation(locationId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobLocationGeofenceRulesByLocation(System.IAsyncResult result) {
            // Completes the location-only fetch and returns its string.
            return base.Channel.EndFetchJobLocationGeofenceRulesByLocation(result);
        }
        
        /// <summary>
        /// Reads the one long argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceRulesByLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Must be a boxed long. The public Async method guarantees this through its long
            // parameter.
            long locationId = ((long)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchJobLocationGeofenceRulesByLocation(locationId, callback, asyncState);
        }

        private object[] OnEndFetchJobLocationGeofenceRulesByLocation(System.IAsyncResult result) {
            // Wraps the result at index 0 for the typed completed arguments.
            string retVal = ((ISecureDataService)(this)).EndFetchJobLocationGeofenceRulesByLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatches FetchJobLocationGeofenceRulesByLocationCompleted with results, error,
        /// cancellation and user state.
        /// </summary>
        private void OnFetchJobLocationGeofenceRulesByLocationCompleted(object state) {
            if ((this.FetchJobLocationGeofenceRulesByLocationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceRulesByLocationCompleted(this, new FetchJobLocationGeofenceRulesByLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void FetchJobLocationGeofenceRulesByLocationAsync(long locationId) {
            this.FetchJobLocationGeofenceRulesByLocationAsync(locationId, null);
        }
        
        /// <summary>
        /// Creates the three delegates for this operation on first use.
        /// </summary>
        public void FetchJobLocationGeofenceRulesByLocationAsync(long locationId, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceRulesByLocationDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceRulesByLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceRulesByLocation);
            }
            if ((this.onEndFetchJobLocationGeofenceRulesByLocationDelegate == null)) {
                this.onEndFetchJobLocationGeofenceRulesByLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceRulesByLocation);
            }
            if ((this.onFetchJobLocationGeofenceRulesByLocationCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceRulesByLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceRulesByLocationCompleted);
            }
            // Packs just the location id, which is the only value
            // OnBeginFetchJobLocationGeofenceRulesByLocation reads.
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceRulesByLocationDelegate, new object[] {
                        locationId}, this.onEndFetchJobLocationGeofenceRulesByLocationDelegate, this.onFetchJobLocationGeofenceRulesByLocationCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of the single-rule fetch. The long id here is passed on exactly as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobLocationGeofenceRule(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceRule(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobLocationGeofenceRule(System.IAsyncResult result) {
            // Returns the string for the single rule.
            return base.Channel.EndFetchJobLocationGeofenceRule(result);
        }
        
        /// <summary>
        /// Unpacks company id at index 0 and the long rule id at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Same exact-type unboxing rule as the other long arguments: the element must be a
            // boxed long.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobLocationGeofenceRule(companyId, id, callback, asyncState);
        }

        private object[] OnEndFetchJobLocationGeofenceRule(System.IAsyncResult result) {
            // Wraps the single-rule result for Results.
            string retVal = ((ISecureDataService)(this)).EndFetchJobLocationGeofenceRule(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobLocationGeofenceRuleCompleted when at least one handler is attached.
        /// </summary>
        private void OnFetchJobLocationGeofenceRuleCompleted(object state) {
            if ((this.FetchJobLocationGeofenceRuleCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceRuleCompleted(this, new FetchJobLocationGeofenceRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FetchJobLocationGeofenceRuleAsync(int companyId, long id) {
            this.FetchJobLocationGeofenceRuleAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Creates the single-rule delegates once and reuses them.
        /// </summary>
        public void FetchJobLocationGeofenceRuleAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceRuleDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceRule);
            }
            if ((this.onEndFetchJobLocationGeofenceRuleDelegate == null)) {
                this.onEndFetchJobLocationGeofenceRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceRule);
            }
            if ((this.onFetchJobLocationGeofenceRuleCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceRuleCompleted);
            }
            // The array order (companyId, id) is what OnBeginFetchJobLocationGeofenceRule depends
            // on.
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceRuleDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchJobLocationGeofenceRuleDelegate, this.onFetchJobLocationGeofenceRuleCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of the boundary fetch keyed by location. It takes the same shape of arguments
        /// as the single-rule fetch, but calls a different channel operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobLocationGeofenceBoundariesByLocation(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceBoundariesByLocation(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
            // Returns the boundaries string for the location.
            return base.Channel.EndFetchJobLocationGeofenceBoundariesByLocation(result);
        }
        
        /// <summary>
        /// Unpacks company id and the long location id in positions 0 and 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceBoundariesByLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobLocationGeofenceBoundariesByLocation(companyId, id, callback, asyncState);
        }

        private object[] OnEndFetchJobLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
            // Wraps the boundaries string as the sole element of Results.
            string retVal = ((ISecureDataService)(this)).EndFetchJobLocationGeofenceBoundariesByLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobLocationGeofenceBoundariesByLocationCompleted with the typed arguments.
        /// </summary>
        private void OnFetchJobLocationGeofenceBoundariesByLocationCompleted(object state) {
            if ((this.FetchJobLocationGeofenceBoundariesByLocationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceBoundariesByLocationCompleted(this, new FetchJobLocationGeofenceBoundariesByLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that forwards a null user state.
        /// </summary>
        public void FetchJobLocationGeofenceBoundariesByLocationAsync(int companyId, long id) {
            this.FetchJobLocationGeofenceBoundariesByLocationAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's delegates on first use.
        /// </summary>
        public void FetchJobLocationGeofenceBoundariesByLocationAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceBoundariesByLocationDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceBoundariesByLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceBoundariesByLocation);
            }
            if ((this.onEndFetchJobLocationGeofenceBoundariesByLocationDelegate == null)) {
                this.onEndFetchJobLocationGeofenceBoundariesByLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceBoundariesByLocation);
            }
            if ((this.onFetchJobLocationGeofenceBoundariesByLocationCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceBoundariesByLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceBoundariesByLocationCompleted);
            }
            // Because this array is identical in shape to the by-rule fetch's, only the delegates
            // passed alongside it decide which service operation runs.
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceBoundariesByLocationDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchJobLocationGeofenceBoundariesByLocationDelegate, this.onFetchJobLocationGeofenceBoundariesByLocationCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of the boundary fetch keyed by rule. It forwards company id and the long id
        /// directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobLocationGeofenceBoundariesByRule(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceBoundariesByRule(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobLocationGeofenceBoundariesByRule(System.IAsyncResult result) {
            // Returns the boundaries string for the rule.
            return base.Channel.EndFetchJobLocationGeofenceBoundariesByRule(result);
        }
        
        /// <summary>
        /// Unpacks company id at index 0 and the long id at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceBoundariesByRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobLocationGeofenceBoundariesByRule(companyId, id, callback, asyncState);
        }

        private object[] OnEndFetchJobLocationGeofenceBoundariesByRule(System.IAsyncResult result) {
            // Wraps the by-rule result at index 0.
            string retVal = ((ISecureDataService)(this)).EndFetchJobLocationGeofenceBoundariesByRule(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobLocationGeofenceBoundariesByRuleCompleted when a handler is attached.
        /// </summary>
        private void OnFetchJobLocationGeofenceBoundariesByRuleCompleted(object state) {
            if ((this.FetchJobLocationGeofenceBoundariesByRuleCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceBoundariesByRuleCompleted(this, new FetchJobLocationGeofenceBoundariesByRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FetchJobLocationGeofenceBoundariesByRuleAsync(int companyId, long id) {
            this.FetchJobLocationGeofenceBoundariesByRuleAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Creates the by-rule delegates once per client instance.
        /// </summary>
        public void FetchJobLocationGeofenceBoundariesByRuleAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceBoundariesByRuleDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceBoundariesByRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceBoundariesByRule);
            }
            if ((this.onEndFetchJobLocationGeofenceBoundariesByRuleDelegate == null)) {
                this.onEndFetchJobLocationGeofenceBoundariesByRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceBoundariesByRule);
            }
            if ((this.onFetchJobLocationGeofenceBoundariesByRuleCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceBoundariesByRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceBoundariesByRuleCompleted);
            }
            // Starts the by-rule fetch. Completion arrives only through the event.
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceBoundariesByRuleDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchJobLocationGeofenceBoundariesByRuleDelegate, this.onFetchJobLocationGeofenceBoundariesByRuleCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of the boundary fetch keyed by fence. It takes a third, string argument for
        /// the fence direction.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobLocationGeofenceBoundariesByGeofence(int companyId, long fenceId, string fenceDirection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceBoundariesByGeofence(companyId, fenceId, fenceDirection, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobLocationGeofenceBoundariesByGeofence(System.IAsyncResult result) {
            // Returns the string the service produced for the fence query.
            return base.Channel.EndFetchJobLocationGeofenceBoundariesByGeofence(result);
        }
        
        /// <summary>
        /// Reads three positional arguments: an int, a long and a string.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceBoundariesByGeofence(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long fenceId = ((long)(inValues[1]));
            // This is a reference cast, so a null direction passes through to the service as null
            // instead of throwing.
            string fenceDirection = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchJobLocationGeofenceBoundariesByGeofence(companyId, fenceId, fenceDirection, callback, asyncState);
        }

        private object[] OnEndFetchJobLocationGeofenceBoundariesByGeofence(System.IAsyncResult result) {
            // Completes the fence query. Any fault from the service is thrown here for the async
            // machinery to capture.
            string retVal = ((ISecureDataService)(this)).EndFetchJobLocationGeofenceBoundariesByGeofence(result);
            // Packs the result at index 0, the same layout the other result-returning operations
            // use.
            return new object[] {
                    retVal};
        }
    }
}
