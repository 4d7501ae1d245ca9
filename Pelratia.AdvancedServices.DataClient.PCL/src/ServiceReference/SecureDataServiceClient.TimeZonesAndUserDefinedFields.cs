namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// EditorBrowsable Advanced hides this from IntelliSense, which steers callers to the
        /// event-based Async methods. End completes the channel call and rethrows any fault or
        /// communication error from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyIndexCollectionByOwner(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyIndexCollectionByOwner(result);
        }
        
        /// <summary>
        /// Unpacks the argument array built in FetchCompanyIndexCollectionByOwnerAsync by position,
        /// so index 0 must stay companyId. The cast unboxes, and unboxing needs the exact boxed
        /// type: a boxed long read as int would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyIndexCollectionByOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Begin and End are explicit interface implementations, so this cast is the only way
            // to reach them from inside the class.
            return ((ISecureDataService)(this)).BeginFetchCompanyIndexCollectionByOwner(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply in a one-element array. ClientBase passes this array to
        /// the completion callback as InvokeAsyncCompletedEventArgs.Results, so element 0 is the
        /// reply.
        /// </summary>
        private object[] OnEndFetchCompanyIndexCollectionByOwner(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyIndexCollectionByOwner(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback to the synchronization context captured when the call
        /// started. Subscribers therefore run on that context, for example a UI thread, when one
        /// exists. With no subscriber, the reply and any error are dropped without notice.
        /// </summary>
        private void OnFetchCompanyIndexCollectionByOwnerCompleted(object state) {
            if ((this.FetchCompanyIndexCollectionByOwnerCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by ClientBase. A failed End
                // call arrives here as e.Error rather than being thrown to the caller.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyIndexCollectionByOwnerCompleted(this, new FetchCompanyIndexCollectionByOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState. Concurrent calls made through this overload cannot be told
        /// apart in the completed event by UserState.
        /// </summary>
        public void FetchCompanyIndexCollectionByOwnerAsync(int companyId) {
            this.FetchCompanyIndexCollectionByOwnerAsync(companyId, null);
        }
        
        public void FetchCompanyIndexCollectionByOwnerAsync(int companyId, object userState) {
            // The begin, end and completion delegates are created on first use and cached on this
            // client instance. Later calls reuse them instead of allocating new ones.
            if ((this.onBeginFetchCompanyIndexCollectionByOwnerDelegate == null)) {
                this.onBeginFetchCompanyIndexCollectionByOwnerDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanyIndexCollectionByOwner);
            }
            if ((this.onEndFetchCompanyIndexCollectionByOwnerDelegate == null)) {
                this.onEndFetchCompanyIndexCollectionByOwnerDelegate = new EndOperationDelegate(this.OnEndFetchCompanyIndexCollectionByOwner);
            }
            if ((this.onFetchCompanyIndexCollectionByOwnerCompletedDelegate == null)) {
                this.onFetchCompanyIndexCollectionByOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyIndexCollectionByOwnerCompleted);
            }
            // The array order must match the indexes read in
            // OnBeginFetchCompanyIndexCollectionByOwner. Here there is one slot, companyId at
            // index 0.
            base.InvokeAsync(this.onBeginFetchCompanyIndexCollectionByOwnerDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyIndexCollectionByOwnerDelegate, this.onFetchCompanyIndexCollectionByOwnerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards straight to the channel with both ids unchanged; callback and asyncState follow
        /// the Begin/End pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyIndexCollectionForHauliers(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyIndexCollectionForHauliers(companyId, creatorId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyIndexCollectionForHauliers(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyIndexCollectionForHauliers(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompanyIndexCollectionForHauliers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indexes 0 and 1 must match the order companyId, creatorId used when the array is
            // built in FetchCompanyIndexCollectionForHauliersAsync. Both are boxed ints.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCompanyIndexCollectionForHauliers(companyId, creatorId, callback, asyncState);
        }
        
        private object[] OnEndFetchCompanyIndexCollectionForHauliers(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyIndexCollectionForHauliers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanyIndexCollectionForHauliersCompleted(object state) {
            if ((this.FetchCompanyIndexCollectionForHauliersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyIndexCollectionForHauliersCompleted(this, new FetchCompanyIndexCollectionForHauliersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCompanyIndexCollectionForHauliersAsync(int companyId, int creatorId) {
            this.FetchCompanyIndexCollectionForHauliersAsync(companyId, creatorId, null);
        }
        
        public void FetchCompanyIndexCollectionForHauliersAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchCompanyIndexCollectionForHauliersDelegate == null)) {
                this.onBeginFetchCompanyIndexCollectionForHauliersDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanyIndexCollectionForHauliers);
            }
            if ((this.onEndFetchCompanyIndexCollectionForHauliersDelegate == null)) {
                this.onEndFetchCompanyIndexCollectionForHauliersDelegate = new EndOperationDelegate(this.OnEndFetchCompanyIndexCollectionForHauliers);
            }
            if ((this.onFetchCompanyIndexCollectionForHauliersCompletedDelegate == null)) {
                this.onFetchCompanyIndexCollectionForHauliersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyIndexCollectionForHauliersCompleted);
            }
            // Argument order here defines the indexes read in
            // OnBeginFetchCompanyIndexCollectionForHauliers. Swapping companyId and creatorId
            // would still pass the casts, since both are int, but would send them swapped.
            base.InvokeAsync(this.onBeginFetchCompanyIndexCollectionForHauliersDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchCompanyIndexCollectionForHauliersDelegate, this.onFetchCompanyIndexCollectionForHauliersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginCompanyIndexItemSelectCompany(int companyId, string sessionId, Pelratia.AdvancedServices.Settings.CompanyIndexItem instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompanyIndexItemSelectCompany(companyId, sessionId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndCompanyIndexItemSelectCompany(System.IAsyncResult result) {
            return base.Channel.EndCompanyIndexItemSelectCompany(result);
        }
        
        private System.IAsyncResult OnBeginCompanyIndexItemSelectCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null sessionId or instance passes these reference casts unchanged and is handed to
            // the channel as given.
            string sessionId = ((string)(inValues[1]));
            Pelratia.AdvancedServices.Settings.CompanyIndexItem instance = ((Pelratia.AdvancedServices.Settings.CompanyIndexItem)(inValues[2]));
            return ((ISecureDataService)(this)).BeginCompanyIndexItemSelectCompany(companyId, sessionId, instance, callback, asyncState);
        }
        
        private object[] OnEndCompanyIndexItemSelectCompany(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndCompanyIndexItemSelectCompany(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCompanyIndexItemSelectCompanyCompleted(object state) {
            if ((this.CompanyIndexItemSelectCompanyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CompanyIndexItemSelectCompanyCompleted(this, new CompanyIndexItemSelectCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CompanyIndexItemSelectCompanyAsync(int companyId, string sessionId, Pelratia.AdvancedServices.Settings.CompanyIndexItem instance) {
            this.CompanyIndexItemSelectCompanyAsync(companyId, sessionId, instance, null);
        }
        
        public void CompanyIndexItemSelectCompanyAsync(int companyId, string sessionId, Pelratia.AdvancedServices.Settings.CompanyIndexItem instance, object userState) {
            if ((this.onBeginCompanyIndexItemSelectCompanyDelegate == null)) {
                this.onBeginCompanyIndexItemSelectCompanyDelegate = new BeginOperationDelegate(this.OnBeginCompanyIndexItemSelectCompany);
            }
            if ((this.onEndCompanyIndexItemSelectCompanyDelegate == null)) {
                this.onEndCompanyIndexItemSelectCompanyDelegate = new EndOperationDelegate(this.OnEndCompanyIndexItemSelectCompany);
            }
            if ((this.onCompanyIndexItemSelectCompanyCompletedDelegate == null)) {
                this.onCompanyIndexItemSelectCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCompanyIndexItemSelectCompanyCompleted);
            }
            // Order companyId, sessionId, instance must match indexes 0, 1 and 2 in
            // OnBeginCompanyIndexItemSelectCompany. The cast at index 2 expects a
            // CompanyIndexItem.
            base.InvokeAsync(this.onBeginCompanyIndexItemSelectCompanyDelegate, new object[] {
                        companyId,
                        sessionId,
                        instance}, this.onEndCompanyIndexItemSelectCompanyDelegate, this.onCompanyIndexItemSelectCompanyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTimeZoneNameCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimeZoneNameCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTimeZoneNameCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTimeZoneNameCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchTimeZoneNameCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be the boxed int companyId placed there by
            // FetchTimeZoneNameCollectionAsync.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTimeZoneNameCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchTimeZoneNameCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTimeZoneNameCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTimeZoneNameCollectionCompleted(object state) {
            if ((this.FetchTimeZoneNameCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimeZoneNameCollectionCompleted(this, new FetchTimeZoneNameCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTimeZoneNameCollectionAsync(int companyId) {
            this.FetchTimeZoneNameCollectionAsync(companyId, null);
        }
        
        public void FetchTimeZoneNameCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTimeZoneNameCollectionDelegate == null)) {
                this.onBeginFetchTimeZoneNameCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchTimeZoneNameCollection);
            }
            if ((this.onEndFetchTimeZoneNameCollectionDelegate == null)) {
                this.onEndFetchTimeZoneNameCollectionDelegate = new EndOperationDelegate(this.OnEndFetchTimeZoneNameCollection);
            }
            if ((this.onFetchTimeZoneNameCollectionCompletedDelegate == null)) {
                this.onFetchTimeZoneNameCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimeZoneNameCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTimeZoneNameCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTimeZoneNameCollectionDelegate, this.onFetchTimeZoneNameCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTimeZoneNameForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimeZoneNameForUser(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTimeZoneNameForUser(System.IAsyncResult result) {
            return base.Channel.EndFetchTimeZoneNameForUser(result);
        }
        
        private System.IAsyncResult OnBeginFetchTimeZoneNameForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // userId is unboxed as long. This holds because FetchTimeZoneNameForUserAsync takes a
            // long, so a long is boxed. A boxed int at this index would throw
            // InvalidCastException.
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchTimeZoneNameForUser(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchTimeZoneNameForUser(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTimeZoneNameForUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTimeZoneNameForUserCompleted(object state) {
            if ((this.FetchTimeZoneNameForUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimeZoneNameForUserCompleted(this, new FetchTimeZoneNameForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTimeZoneNameForUserAsync(int companyId, long userId) {
            this.FetchTimeZoneNameForUserAsync(companyId, userId, null);
        }
        
        public void FetchTimeZoneNameForUserAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchTimeZoneNameForUserDelegate == null)) {
                this.onBeginFetchTimeZoneNameForUserDelegate = new BeginOperationDelegate(this.OnBeginFetchTimeZoneNameForUser);
            }
            if ((this.onEndFetchTimeZoneNameForUserDelegate == null)) {
                this.onEndFetchTimeZoneNameForUserDelegate = new EndOperationDelegate(this.OnEndFetchTimeZoneNameForUser);
            }
            if ((this.onFetchTimeZoneNameForUserCompletedDelegate == null)) {
                this.onFetchTimeZoneNameForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimeZoneNameForUserCompleted);
            }
            // companyId then userId; OnBeginFetchTimeZoneNameForUser reads them in this order with
            // int and long casts.
            base.InvokeAsync(this.onBeginFetchTimeZoneNameForUserDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchTimeZoneNameForUserDelegate, this.onFetchTimeZoneNameForUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTimezoneOffset(int companyId, long timeZoneId, System.DateTime uTCDateTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimezoneOffset(companyId, timeZoneId, uTCDateTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double ISecureDataService.EndFetchTimezoneOffset(System.IAsyncResult result) {
            return base.Channel.EndFetchTimezoneOffset(result);
        }
        
        private System.IAsyncResult OnBeginFetchTimezoneOffset(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // timeZoneId is a long at index 1, unlike companyId at index 0, which is an int. Each
            // cast must match the type boxed by FetchTimezoneOffsetAsync.
            long timeZoneId = ((long)(inValues[1]));
            // The DateTime is forwarded with whatever Kind the caller gave it; nothing on this
            // path converts it.
            System.DateTime uTCDateTime = ((System.DateTime)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchTimezoneOffset(companyId, timeZoneId, uTCDateTime, callback, asyncState);
        }
        
        private object[] OnEndFetchTimezoneOffset(System.IAsyncResult result) {
            // The offset is a double, so Results[0] holds a boxed double, not a string like the
            // other fetch replies here.
            double retVal = ((ISecureDataService)(this)).EndFetchTimezoneOffset(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTimezoneOffsetCompleted(object state) {
            if ((this.FetchTimezoneOffsetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimezoneOffsetCompleted(this, new FetchTimezoneOffsetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTimezoneOffsetAsync(int companyId, long timeZoneId, System.DateTime uTCDateTime) {
            this.FetchTimezoneOffsetAsync(companyId, timeZoneId, uTCDateTime, null);
        }
        
        public void FetchTimezoneOffsetAsync(int companyId, long timeZoneId, System.DateTime uTCDateTime, object userState) {
            if ((this.onBeginFetchTimezoneOffsetDelegate == null)) {
                this.onBeginFetchTimezoneOffsetDelegate = new BeginOperationDelegate(this.OnBeginFetchTimezoneOffset);
            }
            if ((this.onEndFetchTimezoneOffsetDelegate == null)) {
                this.onEndFetchTimezoneOffsetDelegate = new EndOperationDelegate(this.OnEndFetchTimezoneOffset);
            }
            if ((this.onFetchTimezoneOffsetCompletedDelegate == null)) {
                this.onFetchTimezoneOffsetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimezoneOffsetCompleted);
            }
            // Three slots in the order companyId, timeZoneId, uTCDateTime.
            // OnBeginFetchTimezoneOffset unboxes them as int, long and DateTime.
            base.InvokeAsync(this.onBeginFetchTimezoneOffsetDelegate, new object[] {
                        companyId,
                        timeZoneId,
                        uTCDateTime}, this.onEndFetchTimezoneOffsetDelegate, this.onFetchTimezoneOffsetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUserDefinedField(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserDefinedField(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUserDefinedField(System.IAsyncResult result) {
            return base.Channel.EndFetchUserDefinedField(result);
        }
        
        private System.IAsyncResult OnBeginFetchUserDefinedField(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // id is a long at index 1. An int boxed here would fail the unboxing cast.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUserDefinedField(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchUserDefinedField(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUserDefinedField(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUserDefinedFieldCompleted(object state) {
            if ((this.FetchUserDefinedFieldCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserDefinedFieldCompleted(this, new FetchUserDefinedFieldCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUserDefinedFieldAsync(int companyId, long id) {
            this.FetchUserDefinedFieldAsync(companyId, id, null);
        }
        
        public void FetchUserDefinedFieldAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchUserDefinedFieldDelegate == null)) {
                this.onBeginFetchUserDefinedFieldDelegate = new BeginOperationDelegate(this.OnBeginFetchUserDefinedField);
            }
            if ((this.onEndFetchUserDefinedFieldDelegate == null)) {
                this.onEndFetchUserDefinedFieldDelegate = new EndOperationDelegate(this.OnEndFetchUserDefinedField);
            }
            if ((this.onFetchUserDefinedFieldCompletedDelegate == null)) {
                this.onFetchUserDefinedFieldCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserDefinedFieldCompleted);
            }
            // companyId then id, matching the int and long reads in OnBeginFetchUserDefinedField.
            base.InvokeAsync(this.onBeginFetchUserDefinedFieldDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchUserDefinedFieldDelegate, this.onFetchUserDefinedFieldCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveUserDefinedField(int companyId, Pelratia.AdvancedServices.Core.UI.UserDefinedField instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserDefinedField(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveUserDefinedField(System.IAsyncResult result) {
            base.Channel.EndSaveUserDefinedField(result);
        }
        
        private System.IAsyncResult OnBeginSaveUserDefinedField(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The UserDefinedField is passed by reference to the channel; the cast fails if index
            // 1 holds any other type.
            Pelratia.AdvancedServices.Core.UI.UserDefinedField instance = ((Pelratia.AdvancedServices.Core.UI.UserDefinedField)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveUserDefinedField(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no reply, so no result array is built. The completion handler reads no
        /// Results for this call.
        /// </summary>
        private object[] OnEndSaveUserDefinedField(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveUserDefinedField(result);
            return null;
        }
        
        private void OnSaveUserDefinedFieldCompleted(object state) {
            if ((this.SaveUserDefinedFieldCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Uses plain AsyncCompletedEventArgs because this void operation has no Results to
                // carry; only Error, Cancelled and UserState reach subscribers.
                this.SaveUserDefinedFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveUserDefinedFieldAsync(int companyId, Pelratia.AdvancedServices.Core.UI.UserDefinedField instance) {
            this.SaveUserDefinedFieldAsync(companyId, instance, null);
        }
        
        public void SaveUserDefinedFieldAsync(int companyId, Pelratia.AdvancedServices.Core.UI.UserDefinedField instance, object userState) {
            if ((this.onBeginSaveUserDefinedFieldDelegate == null)) {
                this.onBeginSaveUserDefinedFieldDelegate = new BeginOperationDelegate(this.OnBeginSaveUserDefinedField);
            }
            if ((this.onEndSaveUserDefinedFieldDelegate == null)) {
                this.onEndSaveUserDefinedFieldDelegate = new EndOperationDelegate(this.OnEndSaveUserDefinedField);
            }
            if ((this.onSaveUserDefinedFieldCompletedDelegate == null)) {
                this.onSaveUserDefinedFieldCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserDefinedFieldCompleted);
            }
            // companyId then instance, matching indexes 0 and 1 in OnBeginSaveUserDefinedField.
            base.InvokeAsync(this.onBeginSaveUserDefinedFieldDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveUserDefinedFieldDelegate, this.onSaveUserDefinedFieldCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchUserDefinedFields(int companyId, string pageName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserDefinedFields(companyId, pageName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUserDefinedFields(System.IAsyncResult result) {
            return base.Channel.EndFetchUserDefinedFields(result);
        }
        
        private System.IAsyncResult OnBeginFetchUserDefinedFields(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // pageName may be null; the string cast accepts it and forwards it as given.
            string pageName = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUserDefinedFields(companyId, pageName, callback, asyncState);
        }
        
        private object[] OnEndFetchUserDefinedFields(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchUserDefinedFields(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchUserDefinedFieldsCompleted(object state) {
            if ((this.FetchUserDefinedFieldsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserDefinedFieldsCompleted(this, new FetchUserDefinedFieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUserDefinedFieldsAsync(int companyId, string pageName) {
            this.FetchUserDefinedFieldsAsync(companyId, pageName, null);
        }
        
        public void FetchUserDefinedFieldsAsync(int companyId, string pageName, object userState) {
            if ((this.onBeginFetchUserDefinedFieldsDelegate == null)) {
                this.onBeginFetchUserDefinedFieldsDelegate = new BeginOperationDelegate(this.OnBeginFetchUserDefinedFields);
            }
            if ((this.onEndFetchUserDefinedFieldsDelegate == null)) {
                this.onEndFetchUserDefinedFieldsDelegate = new EndOperationDelegate(this.OnEndFetchUserDefinedFields);
            }
            if ((this.onFetchUserDefinedFieldsCompletedDelegate == null)) {
                this.onFetchUserDefinedFieldsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserDefinedFieldsCompleted);
            }
            // companyId then pageName, matching the reads in OnBeginFetchUserDefinedFields.
            base.InvokeAsync(this.onBeginFetchUserDefinedFieldsDelegate, new object[] {
                        companyId,
                        pageName}, this.onEndFetchUserDefinedFieldsDelegate, this.onFetchUserDefinedFieldsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanySettingValue(int companyId, string settingName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanySettingValue(companyId, settingName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanySettingValue(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanySettingValue(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompanySettingValue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // settingName is read from index 1, so callers building this array must put companyId
            // first.
            string settingName = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCompanySettingValue(companyId, settingName, callback, asyncState);
        }
        
        private object[] OnEndFetchCompanySettingValue(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanySettingValue(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanySettingValueCompleted(object state) {
            if ((this.FetchCompanySettingValueCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanySettingValueCompleted(this, new FetchCompanySettingValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so completions from this overload carry no caller token.
        /// </summary>
        public void FetchCompanySettingValueAsync(int companyId, string settingName) {
            this.FetchCompanySettingValueAsync(companyId, settingName, null);
        }
    }
}
