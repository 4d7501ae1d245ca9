namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
            /// <summary>
            /// Returns null because the operation yields no value. ClientBase catches any fault
            /// raised by the End call and reports it as e.Error in the completed callback, so it
            /// never escapes from this method.
            /// </summary>
            private object[] OnEndChangeEmployeePassword(System.IAsyncResult result) {
                ((ISecureDataService)(this)).EndChangeEmployeePassword(result);
                return null;
            }

            /// <summary>
            /// Runs as the SendOrPostCallback that InvokeAsync posts through its AsyncOperation, so
            /// it runs on the caller's synchronization context where one exists. With no handler
            /// attached, the outcome is discarded, including any error.
            /// </summary>
            private void OnChangeEmployeePasswordCompleted(object state) {
                if ((this.ChangeEmployeePasswordCompleted != null)) {
                    // ClientBase always hands its own InvokeAsyncCompletedEventArgs to this
                    // callback as state, so the direct cast holds. Results is not forwarded
                    // because the end handler returns null.
                    System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                    this.ChangeEmployeePasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
        /// <summary>
        /// Passes null as userState. Concurrent calls made through this overload cannot be told
        /// apart by UserState in the completed handler.
        /// </summary>
        public void ChangeEmployeePasswordAsync(int companyId, string employeeName, string oldPassword, string newPassword) {
            this.ChangeEmployeePasswordAsync(companyId, employeeName, oldPassword, newPassword, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. The result arrives only through
        /// ChangeEmployeePasswordCompleted, which carries no Results because the operation returns
        /// nothing.
        /// </summary>
        public void ChangeEmployeePasswordAsync(int companyId, string employeeName, string oldPassword, string newPassword, object userState) {
            // Each of the three delegates is created on first use and reused by every later call
            // on this client instance, which avoids a new allocation per call.
            if ((this.onBeginChangeEmployeePasswordDelegate == null)) {
                this.onBeginChangeEmployeePasswordDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginChangeEmployeePassword);
            }
            if ((this.onEndChangeEmployeePasswordDelegate == null)) {
                this.onEndChangeEmployeePasswordDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndChangeEmployeePassword);
            }
            if ((this.onChangeEmployeePasswordCompletedDelegate == null)) {
                this.onChangeEmployeePasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeEmployeePasswordCompleted);
            }
            // The begin delegate receives this array and reads it by position. The order
            // companyId, employeeName, oldPassword, newPassword is therefore a contract with that
            // delegate, not just a listing.
            base.InvokeAsync(this.onBeginChangeEmployeePasswordDelegate, new object[] {
                        companyId,
                        employeeName,
                        oldPassword,
                        newPassword}, this.onEndChangeEmployeePasswordDelegate, this.onChangeEmployeePasswordCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Marked Advanced to hide it from editor completion. Because it is an explicit interface
        /// member, callers reach it only through an ISecureDataService reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginValidateUserPassword(int companyId, long userId, string password, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel. The callback and asyncState pass through untouched
            // so that ClientBase can match the completion to this call.
            return base.Channel.BeginValidateUserPassword(companyId, userId, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndValidateUserPassword(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call on this same
            // channel.
            return base.Channel.EndValidateUserPassword(result);
        }
        
        /// <summary>
        /// Reads the argument array positionally, so indexes 0, 1 and 2 must match the order the
        /// array is filled in ValidateUserPasswordAsync. Swapping entries on either side gives a
        /// cast failure or wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginValidateUserPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The unboxing cast must name the exact boxed type. ValidateUserPasswordAsync boxes a
            // long here, so this succeeds. If the caller's parameter type were changed to int, the
            // unboxing cast would throw InvalidCastException even though int widens to long.
            long userId = ((long)(inValues[1]));
            string password = ((string)(inValues[2]));
            // The cast to the interface is required because BeginValidateUserPassword is
            // implemented explicitly and cannot be reached through this alone.
            return ((ISecureDataService)(this)).BeginValidateUserPassword(companyId, userId, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result in a one-element array. This array becomes e.Results in the
        /// completed callback, so its length and order must match what
        /// ValidateUserPasswordCompletedEventArgs is built from.
        /// </summary>
        private object[] OnEndValidateUserPassword(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndValidateUserPassword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateUserPasswordCompleted(object state) {
            if ((this.ValidateUserPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards e.Results unchanged. If the call failed or was cancelled, e.Error or
                // e.Cancelled carries that state alongside it.
                this.ValidateUserPasswordCompleted(this, new ValidateUserPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateUserPasswordAsync(int companyId, long userId, string password) {
            this.ValidateUserPasswordAsync(companyId, userId, password, null);
        }
        
        public void ValidateUserPasswordAsync(int companyId, long userId, string password, object userState) {
            if ((this.onBeginValidateUserPasswordDelegate == null)) {
                this.onBeginValidateUserPasswordDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginValidateUserPassword);
            }
            if ((this.onEndValidateUserPasswordDelegate == null)) {
                this.onEndValidateUserPasswordDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndValidateUserPassword);
            }
            if ((this.onValidateUserPasswordCompletedDelegate == null)) {
                this.onValidateUserPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateUserPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginValidateUserPasswordDelegate, new object[] {
                        companyId,
                        userId,
                        password}, this.onEndValidateUserPasswordDelegate, this.onValidateUserPasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginValidateEmployeePassword(int companyId, long userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateEmployeePassword(companyId, userId, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndValidateEmployeePassword(System.IAsyncResult result) {
            return base.Channel.EndValidateEmployeePassword(result);
        }
        
        /// <summary>
        /// Indexes 0 to 2 mirror the array built in ValidateEmployeePasswordAsync. Keep both in the
        /// same order.
        /// </summary>
        private System.IAsyncResult OnBeginValidateEmployeePassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxes a long, matching the long userId boxed by ValidateEmployeePasswordAsync. The
            // slot must hold exactly a boxed long for this cast to succeed.
            long userId = ((long)(inValues[1]));
            string password = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginValidateEmployeePassword(companyId, userId, password, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array. ValidateEmployeePasswordCompletedEventArgs receives it as
        /// e.Results.
        /// </summary>
        private object[] OnEndValidateEmployeePassword(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndValidateEmployeePassword(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When no handler is attached, the result and any error are dropped.
        /// </summary>
        private void OnValidateEmployeePasswordCompleted(object state) {
            if ((this.ValidateEmployeePasswordCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateEmployeePasswordCompleted(this, new ValidateEmployeePasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState, so overlapping calls share the same UserState.
        /// </summary>
        public void ValidateEmployeePasswordAsync(int companyId, long userId, string password) {
            this.ValidateEmployeePasswordAsync(companyId, userId, password, null);
        }
        
        /// <summary>
        /// The delegates are cached after the first call and reused.
        /// </summary>
        public void ValidateEmployeePasswordAsync(int companyId, long userId, string password, object userState) {
            if ((this.onBeginValidateEmployeePasswordDelegate == null)) {
                this.onBeginValidateEmployeePasswordDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginValidateEmployeePassword);
            }
            if ((this.onEndValidateEmployeePasswordDelegate == null)) {
                this.onEndValidateEmployeePasswordDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndValidateEmployeePassword);
            }
            if ((this.onValidateEmployeePasswordCompletedDelegate == null)) {
                this.onValidateEmployeePasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateEmployeePasswordCompleted);
            }
            // The order companyId, userId, password is read back by index in
            // OnBeginValidateEmployeePassword.
            base.InvokeAsync(this.onBeginValidateEmployeePasswordDelegate, new object[] {
                        companyId,
                        userId,
                        password}, this.onEndValidateEmployeePasswordDelegate, this.onValidateEmployeePasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginChangeUserPassword(int companyId, long userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeUserPassword(companyId, userId, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndChangeUserPassword(System.IAsyncResult result) {
            base.Channel.EndChangeUserPassword(result);
        }
        
        /// <summary>
        /// Positions 0 to 2 must stay in step with the array built in ChangeUserPasswordAsync.
        /// </summary>
        private System.IAsyncResult OnBeginChangeUserPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxes exactly a long; the array built in ChangeUserPasswordAsync boxes the long
            // userId parameter.
            long userId = ((long)(inValues[1]));
            string password = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginChangeUserPassword(companyId, userId, password, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result. Faults from the End call reach the
        /// handler as e.Error.
        /// </summary>
        private object[] OnEndChangeUserPassword(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndChangeUserPassword(result);
            return null;
        }
        
        /// <summary>
        /// With no subscriber, the completion and any error are silently discarded.
        /// </summary>
        private void OnChangeUserPasswordCompleted(object state) {
            if ((this.ChangeUserPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are passed on, because
                // OnEndChangeUserPassword returns null instead of a results array.
                this.ChangeUserPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null userState leaves concurrent calls indistinguishable by UserState.
        /// </summary>
        public void ChangeUserPasswordAsync(int companyId, long userId, string password) {
            this.ChangeUserPasswordAsync(companyId, userId, password, null);
        }
        
        public void ChangeUserPasswordAsync(int companyId, long userId, string password, object userState) {
            if ((this.onBeginChangeUserPasswordDelegate == null)) {
                this.onBeginChangeUserPasswordDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginChangeUserPassword);
            }
            if ((this.onEndChangeUserPasswordDelegate == null)) {
                this.onEndChangeUserPasswordDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndChangeUserPassword);
            }
            if ((this.onChangeUserPasswordCompletedDelegate == null)) {
                this.onChangeUserPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeUserPasswordCompleted);
            }
            // The array order companyId, userId, password is the contract read by index in
            // OnBeginChangeUserPassword.
            base.InvokeAsync(this.onBeginChangeUserPasswordDelegate, new object[] {
                        companyId,
                        userId,
                        password}, this.onEndChangeUserPasswordDelegate, this.onChangeUserPasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginUploadCSVData(int companyId, System.Collections.ObjectModel.ObservableCollection<string> data, int importDefintionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadCSVData(companyId, data, importDefintionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndUploadCSVData(System.IAsyncResult result) {
            return base.Channel.EndUploadCSVData(result);
        }
        
        /// <summary>
        /// Indexes match the array in UploadCSVDataAsync: companyId, data, importDefintionId.
        /// </summary>
        private System.IAsyncResult OnBeginUploadCSVData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A reference cast, so the begin call receives the very collection the caller passed.
            // Nothing is copied before it is handed to the channel.
            System.Collections.ObjectModel.ObservableCollection<string> data = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            // Unboxes an int. The value boxed in UploadCSVDataAsync must be an int for this to
            // succeed.
            int importDefintionId = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginUploadCSVData(companyId, data, importDefintionId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the single entry of e.Results for
        /// UploadCSVDataCompletedEventArgs.
        /// </summary>
        private object[] OnEndUploadCSVData(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndUploadCSVData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Drops the outcome, including errors, when no handler is attached.
        /// </summary>
        private void OnUploadCSVDataCompleted(object state) {
            if ((this.UploadCSVDataCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadCSVDataCompleted(this, new UploadCSVDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadCSVDataAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<string> data, int importDefintionId) {
            this.UploadCSVDataAsync(companyId, data, importDefintionId, null);
        }
        
        /// <summary>
        /// Delegates are created once and then reused. The data collection is placed in the
        /// argument array by reference.
        /// </summary>
        public void UploadCSVDataAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<string> data, int importDefintionId, object userState) {
            if ((this.onBeginUploadCSVDataDelegate == null)) {
                this.onBeginUploadCSVDataDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginUploadCSVData);
            }
            if ((this.onEndUploadCSVDataDelegate == null)) {
                this.onEndUploadCSVDataDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndUploadCSVData);
            }
            if ((this.onUploadCSVDataCompletedDelegate == null)) {
                this.onUploadCSVDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadCSVDataCompleted);
            }
            // Order here must match the index reads in OnBeginUploadCSVData.
            base.InvokeAsync(this.onBeginUploadCSVDataDelegate, new object[] {
                        companyId,
                        data,
                        importDefintionId}, this.onEndUploadCSVDataDelegate, this.onUploadCSVDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginUploadTrafficAddresses(int companyId, System.Collections.ObjectModel.ObservableCollection<string> data, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadTrafficAddresses(companyId, data, sessionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndUploadTrafficAddresses(System.IAsyncResult result) {
            return base.Channel.EndUploadTrafficAddresses(result);
        }
        
        /// <summary>
        /// Indexes match the array in UploadTrafficAddressesAsync: companyId, data, sessionId.
        /// </summary>
        private System.IAsyncResult OnBeginUploadTrafficAddresses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The same collection instance the caller passed, not a copy.
            System.Collections.ObjectModel.ObservableCollection<string> data = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            string sessionId = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginUploadTrafficAddresses(companyId, data, sessionId, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string becomes the only element of e.Results.
        /// </summary>
        private object[] OnEndUploadTrafficAddresses(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndUploadTrafficAddresses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the result is discarded.
        /// </summary>
        private void OnUploadTrafficAddressesCompleted(object state) {
            if ((this.UploadTrafficAddressesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadTrafficAddressesCompleted(this, new UploadTrafficAddressesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadTrafficAddressesAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<string> data, string sessionId) {
            this.UploadTrafficAddressesAsync(companyId, data, sessionId, null);
        }
        
        public void UploadTrafficAddressesAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<string> data, string sessionId, object userState) {
            if ((this.onBeginUploadTrafficAddressesDelegate == null)) {
                this.onBeginUploadTrafficAddressesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginUploadTrafficAddresses);
            }
            if ((this.onEndUploadTrafficAddressesDelegate == null)) {
                this.onEndUploadTrafficAddressesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndUploadTrafficAddresses);
            }
            if ((this.onUploadTrafficAddressesCompletedDelegate == null)) {
                this.onUploadTrafficAddressesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadTrafficAddressesCompleted);
            }
            // Order must match the index reads in OnBeginUploadTrafficAddresses.
            base.InvokeAsync(this.onBeginUploadTrafficAddressesDelegate, new object[] {
                        companyId,
                        data,
                        sessionId}, this.onEndUploadTrafficAddressesDelegate, this.onUploadTrafficAddressesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobStageDetail(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStageDetail(companyId, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobStageDetail(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStageDetail(result);
        }
        
        /// <summary>
        /// Two arguments only: index 0 is companyId and index 1 is jobId, in the order built by
        /// FetchJobStageDetailAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStageDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchJobStageDetail(companyId, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped as the single entry handed to
        /// FetchJobStageDetailCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchJobStageDetail(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobStageDetail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The result is dropped when nothing is subscribed.
        /// </summary>
        private void OnFetchJobStageDetailCompleted(object state) {
            if ((this.FetchJobStageDetailCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStageDetailCompleted(this, new FetchJobStageDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchJobStageDetailAsync(int companyId, string jobId) {
            this.FetchJobStageDetailAsync(companyId, jobId, null);
        }
        
        public void FetchJobStageDetailAsync(int companyId, string jobId, object userState) {
            if ((this.onBeginFetchJobStageDetailDelegate == null)) {
                this.onBeginFetchJobStageDetailDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobStageDetail);
            }
            if ((this.onEndFetchJobStageDetailDelegate == null)) {
                this.onEndFetchJobStageDetailDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobStageDetail);
            }
            if ((this.onFetchJobStageDetailCompletedDelegate == null)) {
                this.onFetchJobStageDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStageDetailCompleted);
            }
            // The two-element order is read back by index in OnBeginFetchJobStageDetail.
            base.InvokeAsync(this.onBeginFetchJobStageDetailDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchJobStageDetailDelegate, this.onFetchJobStageDetailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveMessageIn(int companyId, Pelratia.AdvancedServices.Jobs.MessagesIn instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMessageIn(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveMessageIn(System.IAsyncResult result) {
            base.Channel.EndSaveMessageIn(result);
        }
        
        /// <summary>
        /// Index 0 is companyId and index 1 is instance, matching the array in SaveMessageInAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMessageIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A reference cast; the MessagesIn instance given to SaveMessageInAsync is passed on
            // as is.
            Pelratia.AdvancedServices.Jobs.MessagesIn instance = ((Pelratia.AdvancedServices.Jobs.MessagesIn)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveMessageIn(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the save has no result. Faults surface as e.Error in the completed
        /// handler.
        /// </summary>
        private object[] OnEndSaveMessageIn(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveMessageIn(result);
            return null;
        }
        
        private void OnSaveMessageInCompleted(object state) {
            if ((this.SaveMessageInCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No Results are forwarded because OnEndSaveMessageIn returns null.
                this.SaveMessageInCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMessageInAsync(int companyId, Pelratia.AdvancedServices.Jobs.MessagesIn instance) {
            this.SaveMessageInAsync(companyId, instance, null);
        }
        
        public void SaveMessageInAsync(int companyId, Pelratia.AdvancedServices.Jobs.MessagesIn instance, object userState) {
            if ((this.onBeginSaveMessageInDelegate == null)) {
                this.onBeginSaveMessageInDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveMessageIn);
            }
            if ((this.onEndSaveMessageInDelegate == null)) {
                this.onEndSaveMessageInDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveMessageIn);
            }
            if ((this.onSaveMessageInCompletedDelegate == null)) {
                this.onSaveMessageInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMessageInCompleted);
            }
            // Order must match the index reads in OnBeginSaveMessageIn.
            base.InvokeAsync(this.onBeginSaveMessageInDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveMessageInDelegate, this.onSaveMessageInCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveMessageInCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMessageInCollection(companyId, messageInCollectionToSave, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveMessageInCollection(System.IAsyncResult result) {
            base.Channel.EndSaveMessageInCollection(result);
        }
        
        /// <summary>
        /// Index 0 is companyId and index 1 is the collection, in the order built by
        /// SaveMessageInCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMessageInCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The caller's collection instance is passed through without copying.
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn>)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveMessageInCollection(companyId, messageInCollectionToSave, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the save has no result. Errors from the End call reach the handler
        /// as e.Error.
        /// </summary>
        private object[] OnEndSaveMessageInCollection(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveMessageInCollection(result);
            return null;
        }
        
        /// <summary>
        /// Discards the outcome, including errors, when no handler is attached.
        /// </summary>
        private void OnSaveMessageInCollectionCompleted(object state) {
            if ((this.SaveMessageInCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMessageInCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMessageInCollectionAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave) {
            this.SaveMessageInCollectionAsync(companyId, messageInCollectionToSave, null);
        }
        
        public void SaveMessageInCollectionAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave, object userState) {
            if ((this.onBeginSaveMessageInCollectionDelegate == null)) {
                this.onBeginSaveMessageInCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveMessageInCollection);
            }
            if ((this.onEndSaveMessageInCollectionDelegate == null)) {
                this.onEndSaveMessageInCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveMessageInCollection);
            }
            if ((this.onSaveMessageInCollectionCompletedDelegate == null)) {
                this.onSaveMessageInCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMessageInCollectionCompleted);
            }
            // Order must match the index reads in OnBeginSaveMessageInCollection.
            base.InvokeAsync(this.onBeginSaveMessageInCollectionDelegate, new object[] {
                        companyId,
                        messageInCollectionToSave}, this.onEndSaveMessageInCollectionDelegate, this.onSaveMessageInCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMessagesIn(int companyId, string stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessagesIn(companyId, stageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMessagesIn(System.IAsyncResult result) {
            return base.Channel.EndFetchMessagesIn(result);
        }
        
        /// <summary>
        /// Index 0 is companyId and index 1 is stageId, in the order built by FetchMessagesInAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMessagesIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string stageId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchMessagesIn(companyId, stageId, callback, asyncState);
        }
        
        /// <summary>
        /// The string result becomes the single element of e.Results for
        /// FetchMessagesInCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchMessagesIn(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMessagesIn(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The result is dropped when nothing is subscribed.
        /// </summary>
        private void OnFetchMessagesInCompleted(object state) {
            if ((this.FetchMessagesInCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMessagesInCompleted(this, new FetchMessagesInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMessagesInAsync(int companyId, string stageId) {
            this.FetchMessagesInAsync(companyId, stageId, null);
        }
        
        public void FetchMessagesInAsync(int companyId, string stageId, object userState) {
            if ((this.onBeginFetchMessagesInDelegate == null)) {
                this.onBeginFetchMessagesInDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMessagesIn);
            }
            if ((this.onEndFetchMessagesInDelegate == null)) {
                this.onEndFetchMessagesInDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchMessagesIn);
            }
            if ((this.onFetchMessagesInCompletedDelegate == null)) {
                this.onFetchMessagesInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessagesInCompleted);
            }
            // The two-element order is read back by index in OnBeginFetchMessagesIn.
            base.InvokeAsync(this.onBeginFetchMessagesInDelegate, new object[] {
                        companyId,
                        stageId}, this.onEndFetchMessagesInDelegate, this.onFetchMessagesInCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMessagesInByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMessagesInByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMessagesInByLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchMessagesInByLoad(result);
        }
        
        /// <summary>
        /// Index 0 is companyId, index 1 is loadId and index 2 is loadDate.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMessagesInByLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string loadId = ((string)(inValues[1]));
            // Unboxes a DateTime value; the slot at index 2 must hold exactly a boxed DateTime.
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchMessagesInByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as a one-element results array.
        /// </summary>
        private object[] OnEndFetchMessagesInByLoad(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMessagesInByLoad(result);
            return new object[] {
                    retVal};
        }
    }
}
