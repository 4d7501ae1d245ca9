namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;


    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// This part of the client covers bundle identifiers, vehicle pings and SQL updates, and
        /// every operation uses the same pieces. Explicit Begin/End interface members forward to
        /// the channel. OnBegin/OnEnd adapters unpack arguments from object arrays and pack results
        /// into them. A completed callback raises the public event, and the public ...Async methods
        /// start the call. The Begin/End members are marked Advanced so editors steer callers to
        /// the event-based methods, but they stay reachable through an ISecureDataService cast.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyBundleIdentifierCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyBundleIdentifierCollection(companyId, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyBundleIdentifierCollection(System.IAsyncResult result) {
            // Pass the IAsyncResult returned by the matching
            // BeginFetchCompanyBundleIdentifierCollection call.
            return base.Channel.EndFetchCompanyBundleIdentifierCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompanyBundleIdentifierCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The slot in inValues is fixed by the array that
            // FetchCompanyBundleIdentifierCollectionAsync builds. companyId is element zero and
            // must be a boxed int exactly.
            int companyId = ((int)(inValues[0]));
            // The cast is needed because the Begin members are explicit interface implementations
            // and cannot be reached through this directly.
            return ((ISecureDataService)(this)).BeginFetchCompanyBundleIdentifierCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchCompanyBundleIdentifierCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyBundleIdentifierCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanyBundleIdentifierCollectionCompleted(object state) {
            // With no subscriber attached, the reply is dropped, including any error it carries.
            if ((this.FetchCompanyBundleIdentifierCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array from
                // OnEndFetchCompanyBundleIdentifierCollection, so the returned string is at index
                // zero.
                this.FetchCompanyBundleIdentifierCollectionCompleted(this, new FetchCompanyBundleIdentifierCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null userState leaves handlers no way to tell this call apart from other concurrent
        /// calls of the same operation.
        /// </summary>
        public void FetchCompanyBundleIdentifierCollectionAsync(int companyId) {
            this.FetchCompanyBundleIdentifierCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as e.UserState. Give each overlapping call a distinct
        /// value so replies can be matched to requests.
        /// </summary>
        public void FetchCompanyBundleIdentifierCollectionAsync(int companyId, object userState) {
            // The delegates are created on first use and kept on the client, so later calls reuse
            // them. The null check is not locked, so two first calls racing can each assign one.
            // Either delegate wraps the same method.
            if ((this.onBeginFetchCompanyBundleIdentifierCollectionDelegate == null)) {
                this.onBeginFetchCompanyBundleIdentifierCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanyBundleIdentifierCollection);
            }
            if ((this.onEndFetchCompanyBundleIdentifierCollectionDelegate == null)) {
                this.onEndFetchCompanyBundleIdentifierCollectionDelegate = new EndOperationDelegate(this.OnEndFetchCompanyBundleIdentifierCollection);
            }
            if ((this.onFetchCompanyBundleIdentifierCollectionCompletedDelegate == null)) {
                // ClientBase posts this callback through the synchronization context that was
                // current when InvokeAsync ran. When the call starts on a UI thread, handlers run
                // back on that thread.
                this.onFetchCompanyBundleIdentifierCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyBundleIdentifierCollectionCompleted);
            }
            // InvokeAsync calls the begin delegate, runs the end delegate when the reply arrives,
            // and then posts the completed delegate with the results. A fault raised by the End
            // call reaches subscribers as e.Error; it is not thrown from this method.
            base.InvokeAsync(this.onBeginFetchCompanyBundleIdentifierCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyBundleIdentifierCollectionDelegate, this.onFetchCompanyBundleIdentifierCollectionCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyBundleIdentifier(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyBundleIdentifier(companyId, id, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyBundleIdentifier(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyBundleIdentifier(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompanyBundleIdentifier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // id was boxed as long by FetchCompanyBundleIdentifierAsync. Unboxing needs the exact
            // boxed type, so an int placed in this slot would throw InvalidCastException here
            // rather than widen to long.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCompanyBundleIdentifier(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchCompanyBundleIdentifier(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyBundleIdentifier(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanyBundleIdentifierCompleted(object state) {
            if ((this.FetchCompanyBundleIdentifierCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyBundleIdentifierCompleted(this, new FetchCompanyBundleIdentifierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCompanyBundleIdentifierAsync(int companyId, long id) {
            this.FetchCompanyBundleIdentifierAsync(companyId, id, null);
        }
        
        public void FetchCompanyBundleIdentifierAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchCompanyBundleIdentifierDelegate == null)) {
                this.onBeginFetchCompanyBundleIdentifierDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanyBundleIdentifier);
            }
            if ((this.onEndFetchCompanyBundleIdentifierDelegate == null)) {
                this.onEndFetchCompanyBundleIdentifierDelegate = new EndOperationDelegate(this.OnEndFetchCompanyBundleIdentifier);
            }
            if ((this.onFetchCompanyBundleIdentifierCompletedDelegate == null)) {
                this.onFetchCompanyBundleIdentifierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyBundleIdentifierCompleted);
            }
            // The order, companyId first and then id, must match the indexes read in
            // OnBeginFetchCompanyBundleIdentifier. Swapping them fails the unboxing casts at
            // runtime, not at compile time.
            base.InvokeAsync(this.onBeginFetchCompanyBundleIdentifierDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchCompanyBundleIdentifierDelegate, this.onFetchCompanyBundleIdentifierCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginCheckCompanyBundleIdentifierExits(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckCompanyBundleIdentifierExits(companyId, applicationIdentifier, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndCheckCompanyBundleIdentifierExits(System.IAsyncResult result) {
            return base.Channel.EndCheckCompanyBundleIdentifierExits(result);
        }
        
        private System.IAsyncResult OnBeginCheckCompanyBundleIdentifierExits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null applicationIdentifier passes this cast as null and is forwarded unchanged.
            string applicationIdentifier = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginCheckCompanyBundleIdentifierExits(companyId, applicationIdentifier, callback, asyncState);
        }
        
        private object[] OnEndCheckCompanyBundleIdentifierExits(System.IAsyncResult result) {
            // The bool is boxed into the one-element results array and reaches
            // CheckCompanyBundleIdentifierExitsCompletedEventArgs through e.Results.
            bool retVal = ((ISecureDataService)(this)).EndCheckCompanyBundleIdentifierExits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckCompanyBundleIdentifierExitsCompleted(object state) {
            if ((this.CheckCompanyBundleIdentifierExitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckCompanyBundleIdentifierExitsCompleted(this, new CheckCompanyBundleIdentifierExitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckCompanyBundleIdentifierExitsAsync(int companyId, string applicationIdentifier) {
            this.CheckCompanyBundleIdentifierExitsAsync(companyId, applicationIdentifier, null);
        }
        
        public void CheckCompanyBundleIdentifierExitsAsync(int companyId, string applicationIdentifier, object userState) {
            if ((this.onBeginCheckCompanyBundleIdentifierExitsDelegate == null)) {
                this.onBeginCheckCompanyBundleIdentifierExitsDelegate = new BeginOperationDelegate(this.OnBeginCheckCompanyBundleIdentifierExits);
            }
            if ((this.onEndCheckCompanyBundleIdentifierExitsDelegate == null)) {
                this.onEndCheckCompanyBundleIdentifierExitsDelegate = new EndOperationDelegate(this.OnEndCheckCompanyBundleIdentifierExits);
            }
            if ((this.onCheckCompanyBundleIdentifierExitsCompletedDelegate == null)) {
                this.onCheckCompanyBundleIdentifierExitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckCompanyBundleIdentifierExitsCompleted);
            }
            // companyId goes in slot zero and applicationIdentifier in slot one, matching the
            // reads in OnBeginCheckCompanyBundleIdentifierExits.
            base.InvokeAsync(this.onBeginCheckCompanyBundleIdentifierExitsDelegate, new object[] {
                        companyId,
                        applicationIdentifier}, this.onEndCheckCompanyBundleIdentifierExitsDelegate, this.onCheckCompanyBundleIdentifierExitsCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveCompanyBundleIdentifier(int companyId, Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCompanyBundleIdentifier(companyId, instance, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveCompanyBundleIdentifier(System.IAsyncResult result) {
            return base.Channel.EndSaveCompanyBundleIdentifier(result);
        }
        
        private System.IAsyncResult OnBeginSaveCompanyBundleIdentifier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null instance stays null through this cast. Only an element of a different type
            // throws.
            Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance = ((Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveCompanyBundleIdentifier(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveCompanyBundleIdentifier(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveCompanyBundleIdentifier(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The string result travels at index zero of e.Results into
        /// SaveCompanyBundleIdentifierCompletedEventArgs.
        /// </summary>
        private void OnSaveCompanyBundleIdentifierCompleted(object state) {
            if ((this.SaveCompanyBundleIdentifierCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompanyBundleIdentifierCompleted(this, new SaveCompanyBundleIdentifierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCompanyBundleIdentifierAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance) {
            this.SaveCompanyBundleIdentifierAsync(companyId, instance, null);
        }
        
        public void SaveCompanyBundleIdentifierAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance, object userState) {
            if ((this.onBeginSaveCompanyBundleIdentifierDelegate == null)) {
                this.onBeginSaveCompanyBundleIdentifierDelegate = new BeginOperationDelegate(this.OnBeginSaveCompanyBundleIdentifier);
            }
            if ((this.onEndSaveCompanyBundleIdentifierDelegate == null)) {
                this.onEndSaveCompanyBundleIdentifierDelegate = new EndOperationDelegate(this.OnEndSaveCompanyBundleIdentifier);
            }
            if ((this.onSaveCompanyBundleIdentifierCompletedDelegate == null)) {
                this.onSaveCompanyBundleIdentifierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompanyBundleIdentifierCompleted);
            }
            // The instance reference is placed in the array as given; companyId is boxed as int to
            // match the unboxing in OnBeginSaveCompanyBundleIdentifier.
            base.InvokeAsync(this.onBeginSaveCompanyBundleIdentifierDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveCompanyBundleIdentifierDelegate, this.onSaveCompanyBundleIdentifierCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteCompanyBundleIdentifier(int companyId, Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCompanyBundleIdentifier(companyId, instance, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteCompanyBundleIdentifier(System.IAsyncResult result) {
            // End must still be called for an operation that returns nothing. It completes the
            // request and surfaces any fault the service returned.
            base.Channel.EndDeleteCompanyBundleIdentifier(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCompanyBundleIdentifier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Same layout as the save operation: companyId at zero, the CompanyBundleIdentifier at
            // one.
            Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance = ((Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteCompanyBundleIdentifier(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Delete returns nothing, so there is no result array to build.
        /// </summary>
        private object[] OnEndDeleteCompanyBundleIdentifier(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteCompanyBundleIdentifier(result);
            // Returning null works here because the completed callback builds plain
            // AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        
        private void OnDeleteCompanyBundleIdentifierCompleted(object state) {
            if ((this.DeleteCompanyBundleIdentifierCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // No results are passed on, so subscribers learn only whether the call succeeded,
                // failed or was cancelled.
                this.DeleteCompanyBundleIdentifierCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCompanyBundleIdentifierAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance) {
            this.DeleteCompanyBundleIdentifierAsync(companyId, instance, null);
        }
        
        public void DeleteCompanyBundleIdentifierAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyBundleIdentifier instance, object userState) {
            if ((this.onBeginDeleteCompanyBundleIdentifierDelegate == null)) {
                this.onBeginDeleteCompanyBundleIdentifierDelegate = new BeginOperationDelegate(this.OnBeginDeleteCompanyBundleIdentifier);
            }
            if ((this.onEndDeleteCompanyBundleIdentifierDelegate == null)) {
                this.onEndDeleteCompanyBundleIdentifierDelegate = new EndOperationDelegate(this.OnEndDeleteCompanyBundleIdentifier);
            }
            if ((this.onDeleteCompanyBundleIdentifierCompletedDelegate == null)) {
                this.onDeleteCompanyBundleIdentifierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompanyBundleIdentifierCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCompanyBundleIdentifierDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteCompanyBundleIdentifierDelegate, this.onDeleteCompanyBundleIdentifierCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveVehiclePing(int companyId, string compressedVehiclePing, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVehiclePing(companyId, compressedVehiclePing, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveVehiclePing(System.IAsyncResult result) {
            base.Channel.EndSaveVehiclePing(result);
        }
        
        private System.IAsyncResult OnBeginSaveVehiclePing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The ping string is forwarded exactly as given. Nothing in this client compresses or
            // checks it.
            string compressedVehiclePing = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveVehiclePing(companyId, compressedVehiclePing, callback, asyncState);
        }
        
        /// <summary>
        /// SaveVehiclePing has no return value, so null is returned and the completed event carries
        /// no results.
        /// </summary>
        private object[] OnEndSaveVehiclePing(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveVehiclePing(result);
            return null;
        }
        
        private void OnSaveVehiclePingCompleted(object state) {
            if ((this.SaveVehiclePingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // AsyncCompletedEventArgs is used because EndSaveVehiclePing yields nothing to
                // report beyond error, cancellation and userState.
                this.SaveVehiclePingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveVehiclePingAsync(int companyId, string compressedVehiclePing) {
            this.SaveVehiclePingAsync(companyId, compressedVehiclePing, null);
        }
        
        public void SaveVehiclePingAsync(int companyId, string compressedVehiclePing, object userState) {
            if ((this.onBeginSaveVehiclePingDelegate == null)) {
                this.onBeginSaveVehiclePingDelegate = new BeginOperationDelegate(this.OnBeginSaveVehiclePing);
            }
            if ((this.onEndSaveVehiclePingDelegate == null)) {
                this.onEndSaveVehiclePingDelegate = new EndOperationDelegate(this.OnEndSaveVehiclePing);
            }
            if ((this.onSaveVehiclePingCompletedDelegate == null)) {
                this.onSaveVehiclePingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVehiclePingCompleted);
            }
            // companyId and compressedVehiclePing must stay in this order for
            // OnBeginSaveVehiclePing.
            base.InvokeAsync(this.onBeginSaveVehiclePingDelegate, new object[] {
                        companyId,
                        compressedVehiclePing}, this.onEndSaveVehiclePingDelegate, this.onSaveVehiclePingCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchSQLUpdate(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSQLUpdate(companyId, id, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchSQLUpdate(System.IAsyncResult result) {
            return base.Channel.EndFetchSQLUpdate(result);
        }
        
        private System.IAsyncResult OnBeginFetchSQLUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // id must arrive boxed as long. FetchSQLUpdateAsync guarantees that because its
            // parameter is declared long.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchSQLUpdate(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchSQLUpdate(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchSQLUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchSQLUpdateCompleted(object state) {
            if ((this.FetchSQLUpdateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The string result is taken from index zero of e.Results, as packed by
                // OnEndFetchSQLUpdate.
                this.FetchSQLUpdateCompleted(this, new FetchSQLUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchSQLUpdateAsync(int companyId, long id) {
            this.FetchSQLUpdateAsync(companyId, id, null);
        }
        
        public void FetchSQLUpdateAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchSQLUpdateDelegate == null)) {
                this.onBeginFetchSQLUpdateDelegate = new BeginOperationDelegate(this.OnBeginFetchSQLUpdate);
            }
            if ((this.onEndFetchSQLUpdateDelegate == null)) {
                this.onEndFetchSQLUpdateDelegate = new EndOperationDelegate(this.OnEndFetchSQLUpdate);
            }
            if ((this.onFetchSQLUpdateCompletedDelegate == null)) {
                this.onFetchSQLUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSQLUpdateCompleted);
            }
            // Slot order companyId then id matches OnBeginFetchSQLUpdate.
            base.InvokeAsync(this.onBeginFetchSQLUpdateDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchSQLUpdateDelegate, this.onFetchSQLUpdateCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveSQLUpdates(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSQLUpdates(companyId, instance, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveSQLUpdates(System.IAsyncResult result) {
            return base.Channel.EndSaveSQLUpdates(result);
        }
        
        private System.IAsyncResult OnBeginSaveSQLUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The SQLUpdates instance is forwarded by reference. A null element passes the cast as
            // null.
            Pelratia.AdvancedServices.PDA.SQLUpdates instance = ((Pelratia.AdvancedServices.PDA.SQLUpdates)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveSQLUpdates(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveSQLUpdates(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveSQLUpdates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveSQLUpdatesCompleted(object state) {
            if ((this.SaveSQLUpdatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The string result from EndSaveSQLUpdates reaches subscribers through e.Results
                // at index zero.
                this.SaveSQLUpdatesCompleted(this, new SaveSQLUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveSQLUpdatesAsync(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance) {
            this.SaveSQLUpdatesAsync(companyId, instance, null);
        }
        
        public void SaveSQLUpdatesAsync(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, object userState) {
            if ((this.onBeginSaveSQLUpdatesDelegate == null)) {
                this.onBeginSaveSQLUpdatesDelegate = new BeginOperationDelegate(this.OnBeginSaveSQLUpdates);
            }
            if ((this.onEndSaveSQLUpdatesDelegate == null)) {
                this.onEndSaveSQLUpdatesDelegate = new EndOperationDelegate(this.OnEndSaveSQLUpdates);
            }
            if ((this.onSaveSQLUpdatesCompletedDelegate == null)) {
                this.onSaveSQLUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSQLUpdatesCompleted);
            }
            // companyId and instance are packed in the order OnBeginSaveSQLUpdates reads them.
            base.InvokeAsync(this.onBeginSaveSQLUpdatesDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveSQLUpdatesDelegate, this.onSaveSQLUpdatesCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginAddSQLUpdateStates(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSQLUpdateStates(companyId, instance, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndAddSQLUpdateStates(System.IAsyncResult result) {
            return base.Channel.EndAddSQLUpdateStates(result);
        }
        
        private System.IAsyncResult OnBeginAddSQLUpdateStates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // AddSQLUpdateStates takes the same argument layout as SaveSQLUpdates: companyId at
            // zero, SQLUpdates at one.
            Pelratia.AdvancedServices.PDA.SQLUpdates instance = ((Pelratia.AdvancedServices.PDA.SQLUpdates)(inValues[1]));
            return ((ISecureDataService)(this)).BeginAddSQLUpdateStates(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndAddSQLUpdateStates(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndAddSQLUpdateStates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddSQLUpdateStatesCompleted(object state) {
            if ((this.AddSQLUpdateStatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The string returned by EndAddSQLUpdateStates is at index zero of e.Results.
                this.AddSQLUpdateStatesCompleted(this, new AddSQLUpdateStatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddSQLUpdateStatesAsync(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance) {
            this.AddSQLUpdateStatesAsync(companyId, instance, null);
        }
        
        public void AddSQLUpdateStatesAsync(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, object userState) {
            if ((this.onBeginAddSQLUpdateStatesDelegate == null)) {
                this.onBeginAddSQLUpdateStatesDelegate = new BeginOperationDelegate(this.OnBeginAddSQLUpdateStates);
            }
            if ((this.onEndAddSQLUpdateStatesDelegate == null)) {
                this.onEndAddSQLUpdateStatesDelegate = new EndOperationDelegate(this.OnEndAddSQLUpdateStates);
            }
            if ((this.onAddSQLUpdateStatesCompletedDelegate == null)) {
                this.onAddSQLUpdateStatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSQLUpdateStatesCompleted);
            }
            // The array order must match the indexes read in OnBeginAddSQLUpdateStates.
            base.InvokeAsync(this.onBeginAddSQLUpdateStatesDelegate, new object[] {
                        companyId,
                        instance}, this.onEndAddSQLUpdateStatesDelegate, this.onAddSQLUpdateStatesCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteSQLUpdates(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSQLUpdates(companyId, instance, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteSQLUpdates(System.IAsyncResult result) {
            // Calling End completes the request and rethrows a fault returned for the delete.
            base.Channel.EndDeleteSQLUpdates(result);
        }
        
        private System.IAsyncResult OnBeginDeleteSQLUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // companyId is expected at index zero and the SQLUpdates instance at index one.
            Pelratia.AdvancedServices.PDA.SQLUpdates instance = ((Pelratia.AdvancedServices.PDA.SQLUpdates)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteSQLUpdates(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// DeleteSQLUpdates returns nothing, so null is returned in place of a result array.
        /// </summary>
        private object[] OnEndDeleteSQLUpdates(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteSQLUpdates(result);
            return null;
        }
    }
}
