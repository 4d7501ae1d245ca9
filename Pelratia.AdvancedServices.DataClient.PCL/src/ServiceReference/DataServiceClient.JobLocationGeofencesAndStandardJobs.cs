namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Event-based wrapper for deleting a standard address config. standardAddressConfig is the
        /// only element of the argument array. userState comes back unchanged in the completed
        /// event args, so overlapping calls can be told apart.
        /// </summary>
        public void DeleteStandardAddressConfigAsync(Pelratia.AdvancedServices.Jobs.StandardAddressConfig standardAddressConfig, object userState) {
            if ((this.onBeginDeleteStandardAddressConfigDelegate == null)) {
                // The three delegates are created on first use and cached in fields on this
                // instance. Every later call of this operation reuses the same instances instead
                // of allocating new ones.
                this.onBeginDeleteStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteStandardAddressConfig);
            }
            if ((this.onEndDeleteStandardAddressConfigDelegate == null)) {
                this.onEndDeleteStandardAddressConfigDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteStandardAddressConfig);
            }
            if ((this.onDeleteStandardAddressConfigCompletedDelegate == null)) {
                this.onDeleteStandardAddressConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteStandardAddressConfigCompleted);
            }
            // ClientBase runs the Begin delegate with the packed argument array, then the End
            // delegate when the call finishes. It then posts the completed callback through the
            // synchronization context captured at the start of the call, so the completed event is
            // raised on that context rather than on an I/O thread.
            base.InvokeAsync(this.onBeginDeleteStandardAddressConfigDelegate, new object[] {
                        standardAddressConfig}, this.onEndDeleteStandardAddressConfigDelegate, this.onDeleteStandardAddressConfigCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Advanced hides this member from the default IntelliSense list. Callers are steered to
        /// the Async method and Completed event pair; this APM Begin/End pair is what the pattern
        /// itself uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobLocationGeofenceRules(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
            // Passes the call straight to the channel without checking or changing the arguments.
            // Any validation of companyId and locationId happens on the service side.
            return base.Channel.BeginFetchJobLocationGeofenceRules(companyId, locationId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobLocationGeofenceRules(System.IAsyncResult result) {
            // Must be called exactly once per Begin. This is where a fault or communication error
            // from the service is thrown.
            return base.Channel.EndFetchJobLocationGeofenceRules(result);
        }
        
        /// <summary>
        /// Runs when ClientBase starts the operation. inValues is the array built in
        /// FetchJobLocationGeofenceRulesAsync, so index 0 is companyId and index 1 is locationId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceRules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. A long placed in slot 0 would throw
            // InvalidCastException here even though the value fits in an int.
            int companyId = ((int)(inValues[0]));
            long locationId = ((long)(inValues[1]));
            // The Begin and End members are explicit interface implementations, so they are
            // reachable only through an IDataService reference, hence the cast of this.
            return ((IDataService)(this)).BeginFetchJobLocationGeofenceRules(companyId, locationId, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase expects the End step to return the outputs as an object array. The single
        /// string result goes in slot 0, and the completed event args receive this array as
        /// Results.
        /// </summary>
        private object[] OnEndFetchJobLocationGeofenceRules(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobLocationGeofenceRules(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the completed event only when someone has subscribed. With no subscriber the
        /// result is dropped, and so is any error. The state is the InvokeAsyncCompletedEventArgs
        /// that ClientBase builds after the End step runs, so a failed call arrives here with Error
        /// set rather than as a thrown exception.
        /// </summary>
        private void OnFetchJobLocationGeofenceRulesCompleted(object state) {
            if ((this.FetchJobLocationGeofenceRulesCompleted != null)) {
                // The cast holds because ClientBase always passes its own
                // InvokeAsyncCompletedEventArgs as the posted state.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args. When
                // Error is set, reading the typed result from those args is not meaningful.
                this.FetchJobLocationGeofenceRulesCompleted(this, new FetchJobLocationGeofenceRulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState. Completions of overlapping calls then cannot
        /// be matched to the call that started them.
        /// </summary>
        public void FetchJobLocationGeofenceRulesAsync(int companyId, long locationId) {
            this.FetchJobLocationGeofenceRulesAsync(companyId, locationId, null);
        }
        
        public void FetchJobLocationGeofenceRulesAsync(int companyId, long locationId, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceRulesDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceRulesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceRules);
            }
            if ((this.onEndFetchJobLocationGeofenceRulesDelegate == null)) {
                this.onEndFetchJobLocationGeofenceRulesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceRules);
            }
            if ((this.onFetchJobLocationGeofenceRulesCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceRulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceRulesCompleted);
            }
            // The packing order here must match the unpacking in
            // OnBeginFetchJobLocationGeofenceRules. companyId goes in slot 0 as a boxed int and
            // locationId in slot 1 as a boxed long. Swapping them or changing either type breaks
            // the unboxing casts on the other side.
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceRulesDelegate, new object[] {
                        companyId,
                        locationId}, this.onEndFetchJobLocationGeofenceRulesDelegate, this.onFetchJobLocationGeofenceRulesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobLocationGeofenceRulesByLocation(long locationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceRulesByLocation(locationId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobLocationGeofenceRulesByLocation(System.IAsyncResult result) {
            return base.Channel.EndFetchJobLocationGeofenceRulesByLocation(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceRulesByLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 holds the boxed long locationId packed by
            // FetchJobLocationGeofenceRulesByLocationAsync. Packing an int there would fail this
            // unboxing cast.
            long locationId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobLocationGeofenceRulesByLocation(locationId, callback, asyncState);
        }
        
        private object[] OnEndFetchJobLocationGeofenceRulesByLocation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobLocationGeofenceRulesByLocation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobLocationGeofenceRulesByLocationCompleted(object state) {
            if ((this.FetchJobLocationGeofenceRulesByLocationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceRulesByLocationCompleted(this, new FetchJobLocationGeofenceRulesByLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobLocationGeofenceRulesByLocationAsync(long locationId) {
            this.FetchJobLocationGeofenceRulesByLocationAsync(locationId, null);
        }
        
        public void FetchJobLocationGeofenceRulesByLocationAsync(long locationId, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceRulesByLocationDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceRulesByLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceRulesByLocation);
            }
            if ((this.onEndFetchJobLocationGeofenceRulesByLocationDelegate == null)) {
                this.onEndFetchJobLocationGeofenceRulesByLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceRulesByLocation);
            }
            if ((this.onFetchJobLocationGeofenceRulesByLocationCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceRulesByLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceRulesByLocationCompleted);
            }
            // A single-element array, so OnBeginFetchJobLocationGeofenceRulesByLocation reads only
            // index 0.
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceRulesByLocationDelegate, new object[] {
                        locationId}, this.onEndFetchJobLocationGeofenceRulesByLocationDelegate, this.onFetchJobLocationGeofenceRulesByLocationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobLocationGeofenceRule(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceRule(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobLocationGeofenceRule(System.IAsyncResult result) {
            return base.Channel.EndFetchJobLocationGeofenceRule(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id must arrive boxed as long, which the long parameter of
            // FetchJobLocationGeofenceRuleAsync guarantees.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobLocationGeofenceRule(id, callback, asyncState);
        }
        
        private object[] OnEndFetchJobLocationGeofenceRule(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobLocationGeofenceRule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobLocationGeofenceRuleCompleted(object state) {
            if ((this.FetchJobLocationGeofenceRuleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceRuleCompleted(this, new FetchJobLocationGeofenceRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobLocationGeofenceRuleAsync(long id) {
            this.FetchJobLocationGeofenceRuleAsync(id, null);
        }
        
        public void FetchJobLocationGeofenceRuleAsync(long id, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceRuleDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceRuleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceRule);
            }
            if ((this.onEndFetchJobLocationGeofenceRuleDelegate == null)) {
                this.onEndFetchJobLocationGeofenceRuleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceRule);
            }
            if ((this.onFetchJobLocationGeofenceRuleCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceRuleCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceRuleDelegate, new object[] {
                        id}, this.onEndFetchJobLocationGeofenceRuleDelegate, this.onFetchJobLocationGeofenceRuleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobLocationGeofenceBoundariesByLocation(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceBoundariesByLocation(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
            return base.Channel.EndFetchJobLocationGeofenceBoundariesByLocation(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceBoundariesByLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Here id is the location id, even though the parameter is named generically. It is
            // forwarded unchanged to BeginFetchJobLocationGeofenceBoundariesByLocation.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobLocationGeofenceBoundariesByLocation(id, callback, asyncState);
        }
        
        private object[] OnEndFetchJobLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobLocationGeofenceBoundariesByLocation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobLocationGeofenceBoundariesByLocationCompleted(object state) {
            if ((this.FetchJobLocationGeofenceBoundariesByLocationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceBoundariesByLocationCompleted(this, new FetchJobLocationGeofenceBoundariesByLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobLocationGeofenceBoundariesByLocationAsync(long id) {
            this.FetchJobLocationGeofenceBoundariesByLocationAsync(id, null);
        }
        
        public void FetchJobLocationGeofenceBoundariesByLocationAsync(long id, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceBoundariesByLocationDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceBoundariesByLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceBoundariesByLocation);
            }
            if ((this.onEndFetchJobLocationGeofenceBoundariesByLocationDelegate == null)) {
                this.onEndFetchJobLocationGeofenceBoundariesByLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceBoundariesByLocation);
            }
            if ((this.onFetchJobLocationGeofenceBoundariesByLocationCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceBoundariesByLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceBoundariesByLocationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceBoundariesByLocationDelegate, new object[] {
                        id}, this.onEndFetchJobLocationGeofenceBoundariesByLocationDelegate, this.onFetchJobLocationGeofenceBoundariesByLocationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobLocationGeofenceBoundariesByGeofence(
                    long fenceId, 
                    string fenceDirection, 
                    System.AsyncCallback callback, 
                    object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceBoundariesByGeofence(fenceId, fenceDirection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobLocationGeofenceBoundariesByGeofence(System.IAsyncResult result) {
            return base.Channel.EndFetchJobLocationGeofenceBoundariesByGeofence(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceBoundariesByGeofence(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 is fenceId as a boxed long and slot 1 is fenceDirection. This matches the
            // order packed in FetchJobLocationGeofenceBoundariesByGeofenceAsync.
            long fenceId = ((long)(inValues[0]));
            // Casting a null reference to string succeeds, so a null fenceDirection passes through
            // to the service unchanged instead of failing here.
            string fenceDirection = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchJobLocationGeofenceBoundariesByGeofence(fenceId, fenceDirection, callback, asyncState);
        }
        
        private object[] OnEndFetchJobLocationGeofenceBoundariesByGeofence(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobLocationGeofenceBoundariesByGeofence(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobLocationGeofenceBoundariesByGeofenceCompleted(object state) {
            if ((this.FetchJobLocationGeofenceBoundariesByGeofenceCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceBoundariesByGeofenceCompleted(this, new FetchJobLocationGeofenceBoundariesByGeofenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobLocationGeofenceBoundariesByGeofenceAsync(long fenceId, string fenceDirection) {
            this.FetchJobLocationGeofenceBoundariesByGeofenceAsync(fenceId, fenceDirection, null);
        }
        
        public void FetchJobLocationGeofenceBoundariesByGeofenceAsync(long fenceId, string fenceDirection, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceBoundariesByGeofenceDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceBoundariesByGeofenceDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceBoundariesByGeofence);
            }
            if ((this.onEndFetchJobLocationGeofenceBoundariesByGeofenceDelegate == null)) {
                this.onEndFetchJobLocationGeofenceBoundariesByGeofenceDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceBoundariesByGeofence);
            }
            if ((this.onFetchJobLocationGeofenceBoundariesByGeofenceCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceBoundariesByGeofenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceBoundariesByGeofenceCompleted);
            }
            // The order fenceId then fenceDirection must stay in step with
            // OnBeginFetchJobLocationGeofenceBoundariesByGeofence, which reads by index.
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceBoundariesByGeofenceDelegate, new object[] {
                        fenceId,
                        fenceDirection}, this.onEndFetchJobLocationGeofenceBoundariesByGeofenceDelegate, this.onFetchJobLocationGeofenceBoundariesByGeofenceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobLocationGeofenceBoundariesByRule(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceBoundariesByRule(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobLocationGeofenceBoundariesByRule(System.IAsyncResult result) {
            return base.Channel.EndFetchJobLocationGeofenceBoundariesByRule(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceBoundariesByRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id must be boxed as long, as packed by
            // FetchJobLocationGeofenceBoundariesByRuleAsync.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobLocationGeofenceBoundariesByRule(id, callback, asyncState);
        }
        
        private object[] OnEndFetchJobLocationGeofenceBoundariesByRule(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobLocationGeofenceBoundariesByRule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobLocationGeofenceBoundariesByRuleCompleted(object state) {
            if ((this.FetchJobLocationGeofenceBoundariesByRuleCompleted != null)) {
                // Raised only when subscribed. A failed call still reaches subscribers, with Error
                // set in the args instead of a thrown exception.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceBoundariesByRuleCompleted(this, new FetchJobLocationGeofenceBoundariesByRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobLocationGeofenceBoundariesByRuleAsync(long id) {
            this.FetchJobLocationGeofenceBoundariesByRuleAsync(id, null);
        }
        
        public void FetchJobLocationGeofenceBoundariesByRuleAsync(long id, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceBoundariesByRuleDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceBoundariesByRuleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceBoundariesByRule);
            }
            if ((this.onEndFetchJobLocationGeofenceBoundariesByRuleDelegate == null)) {
                this.onEndFetchJobLocationGeofenceBoundariesByRuleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceBoundariesByRule);
            }
            if ((this.onFetchJobLocationGeofenceBoundariesByRuleCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceBoundariesByRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceBoundariesByRuleCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceBoundariesByRuleDelegate, new object[] {
                        id}, this.onEndFetchJobLocationGeofenceBoundariesByRuleDelegate, this.onFetchJobLocationGeofenceBoundariesByRuleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobLocationGeofenceBoundary(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobLocationGeofenceBoundary(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobLocationGeofenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndFetchJobLocationGeofenceBoundary(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobLocationGeofenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id must be boxed as long, as packed by FetchJobLocationGeofenceBoundaryAsync.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobLocationGeofenceBoundary(id, callback, asyncState);
        }
        
        private object[] OnEndFetchJobLocationGeofenceBoundary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobLocationGeofenceBoundary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobLocationGeofenceBoundaryCompleted(object state) {
            if ((this.FetchJobLocationGeofenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobLocationGeofenceBoundaryCompleted(this, new FetchJobLocationGeofenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobLocationGeofenceBoundaryAsync(long id) {
            this.FetchJobLocationGeofenceBoundaryAsync(id, null);
        }
        
        public void FetchJobLocationGeofenceBoundaryAsync(long id, object userState) {
            if ((this.onBeginFetchJobLocationGeofenceBoundaryDelegate == null)) {
                this.onBeginFetchJobLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobLocationGeofenceBoundary);
            }
            if ((this.onEndFetchJobLocationGeofenceBoundaryDelegate == null)) {
                this.onEndFetchJobLocationGeofenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobLocationGeofenceBoundary);
            }
            if ((this.onFetchJobLocationGeofenceBoundaryCompletedDelegate == null)) {
                this.onFetchJobLocationGeofenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobLocationGeofenceBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobLocationGeofenceBoundaryDelegate, new object[] {
                        id}, this.onEndFetchJobLocationGeofenceBoundaryDelegate, this.onFetchJobLocationGeofenceBoundaryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStandardJobs(int companyid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStandardJobs(companyid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStandardJobs(System.IAsyncResult result) {
            return base.Channel.EndFetchStandardJobs(result);
        }
        
        private System.IAsyncResult OnBeginFetchStandardJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyid is an int here, while the job and location ids elsewhere are long. The
            // argument packed in FetchStandardJobsAsync must therefore stay a boxed int, or this
            // unboxing cast throws.
            int companyid = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchStandardJobs(companyid, callback, asyncState);
        }
        
        private object[] OnEndFetchStandardJobs(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStandardJobs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStandardJobsCompleted(object state) {
            // Raised only when subscribed. Errors from EndFetchStandardJobs arrive in the args'
            // Error rather than being thrown here.
            if ((this.FetchStandardJobsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStandardJobsCompleted(this, new FetchStandardJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStandardJobsAsync(int companyid) {
            this.FetchStandardJobsAsync(companyid, null);
        }
        
        public void FetchStandardJobsAsync(int companyid, object userState) {
            if ((this.onBeginFetchStandardJobsDelegate == null)) {
                this.onBeginFetchStandardJobsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStandardJobs);
            }
            if ((this.onEndFetchStandardJobsDelegate == null)) {
                this.onEndFetchStandardJobsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStandardJobs);
            }
            if ((this.onFetchStandardJobsCompletedDelegate == null)) {
                this.onFetchStandardJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStandardJobsCompleted);
            }
            // A one-element array holding the boxed int companyid, read back at index 0 in
            // OnBeginFetchStandardJobs.
            base.InvokeAsync(this.onBeginFetchStandardJobsDelegate, new object[] {
                        companyid}, this.onEndFetchStandardJobsDelegate, this.onFetchStandardJobsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStandardJob(long jobid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStandardJob(jobid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStandardJob(System.IAsyncResult result) {
            return base.Channel.EndFetchStandardJob(result);
        }
        
        private System.IAsyncResult OnBeginFetchStandardJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // jobid must be boxed as long, as packed by FetchStandardJobAsync.
            long jobid = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchStandardJob(jobid, callback, asyncState);
        }
        
        private object[] OnEndFetchStandardJob(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStandardJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStandardJobCompleted(object state) {
            if ((this.FetchStandardJobCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStandardJobCompleted(this, new FetchStandardJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStandardJobAsync(long jobid) {
            this.FetchStandardJobAsync(jobid, null);
        }
        
        public void FetchStandardJobAsync(long jobid, object userState) {
            if ((this.onBeginFetchStandardJobDelegate == null)) {
                this.onBeginFetchStandardJobDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStandardJob);
            }
            if ((this.onEndFetchStandardJobDelegate == null)) {
                this.onEndFetchStandardJobDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStandardJob);
            }
            if ((this.onFetchStandardJobCompletedDelegate == null)) {
                this.onFetchStandardJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStandardJobCompleted);
            }
            base.InvokeAsync(this.onBeginFetchStandardJobDelegate, new object[] {
                        jobid}, this.onEndFetchStandardJobDelegate, this.onFetchStandardJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The Begin half of an operation that returns nothing. The service call still completes
        /// only when EndRecordChargeableRouting is called with the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginRecordChargeableRouting(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecordChargeableRouting(companyId, unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndRecordChargeableRouting(System.IAsyncResult result) {
            // There is no result to return, but End must still be called. It is what surfaces a
            // fault raised by the service for this call.
            base.Channel.EndRecordChargeableRouting(result);
        }
    }
}
