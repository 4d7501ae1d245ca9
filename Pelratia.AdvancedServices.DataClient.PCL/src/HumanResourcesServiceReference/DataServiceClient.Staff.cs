namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;
    
        
            public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// The event-based async members in this file all follow one shape. *Async packs the
        /// arguments into an object[], OnBegin* unpacks them by position and starts the channel
        /// call, OnEnd* packs the result, and On*Completed raises the public event. The element
        /// order in each *Async array must match the indexes read in the matching OnBegin*.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLeaveDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the exact boxed type. companyId is boxed from an int parameter, so
            // the (int) cast succeeds. Boxing any other numeric type into slot 0 would throw
            // InvalidCastException here.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.LeaveDescription instance = ((Pelratia.AdvancedServices.HumanResources.LeaveDescription)(inValues[1]));
            // The cast to IDataService is required because BeginSaveLeaveDescription is
            // implemented explicitly and cannot be reached through this alone.
            return ((IDataService)(this)).BeginSaveLeaveDescription(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The completed event args read the result from Results[0], so the returned string must
        /// stay the sole element at index 0.
        /// </summary>
        private object[] OnEndSaveLeaveDescription(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveLeaveDescription(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs that ClientBase builds after OnEnd* runs. Its
        /// Results is the array returned by OnEndSaveLeaveDescription.
        /// </summary>
        private void OnSaveLeaveDescriptionCompleted(object state) {
            // With no subscriber, the outcome, including any error, is dropped. Exceptions from
            // the call are never thrown to the caller of *Async; they arrive only as e.Error.
            if ((this.SaveLeaveDescriptionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLeaveDescriptionCompleted(this, new SaveLeaveDescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Callers that start several overlapping saves should use the
        /// other overload, so that handlers can tell completions apart by UserState.
        /// </summary>
        public void SaveLeaveDescriptionAsync(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveDescription instance) {
            this.SaveLeaveDescriptionAsync(companyId, instance, null);
        }
        
        public void SaveLeaveDescriptionAsync(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveDescription instance, object userState) {
            // The three delegates are created on first use and then reused for every later call on
            // this client instance.
            if ((this.onBeginSaveLeaveDescriptionDelegate == null)) {
                this.onBeginSaveLeaveDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveLeaveDescription);
            }
            if ((this.onEndSaveLeaveDescriptionDelegate == null)) {
                this.onEndSaveLeaveDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveLeaveDescription);
            }
            if ((this.onSaveLeaveDescriptionCompletedDelegate == null)) {
                this.onSaveLeaveDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLeaveDescriptionCompleted);
            }
            // The argument order here, companyId then instance, is the order
            // OnBeginSaveLeaveDescription reads back as inValues[0] and inValues[1].
            base.InvokeAsync(this.onBeginSaveLeaveDescriptionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveLeaveDescriptionDelegate, this.onSaveLeaveDescriptionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit implementation is hidden from IntelliSense by
        /// EditorBrowsableState.Advanced. It is still callable through an IDataService reference
        /// and forwards directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteLeaveDescription(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveDescription instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLeaveDescription(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteLeaveDescription(System.IAsyncResult result) {
            base.Channel.EndDeleteLeaveDescription(result);
        }
        
        /// <summary>
        /// Mirrors DeleteLeaveDescriptionAsync. Slot 0 holds the boxed int companyId and slot 1
        /// holds the LeaveDescription. A null instance passes through the reference cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLeaveDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.LeaveDescription instance = ((Pelratia.AdvancedServices.HumanResources.LeaveDescription)(inValues[1]));
            return ((IDataService)(this)).BeginDeleteLeaveDescription(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no return value, so nothing is packed for the completion step.
        /// </summary>
        private object[] OnEndDeleteLeaveDescription(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteLeaveDescription(result);
            // Returning null is acceptable only because OnDeleteLeaveDescriptionCompleted never
            // reads e.Results.
            return null;
        }
        
        private void OnDeleteLeaveDescriptionCompleted(object state) {
            if ((this.DeleteLeaveDescriptionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used because there is no result to expose.
                // Subscribers see only Error, Cancelled and UserState.
                this.DeleteLeaveDescriptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteLeaveDescriptionAsync(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveDescription instance) {
            this.DeleteLeaveDescriptionAsync(companyId, instance, null);
        }
        
        public void DeleteLeaveDescriptionAsync(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveDescription instance, object userState) {
            if ((this.onBeginDeleteLeaveDescriptionDelegate == null)) {
                this.onBeginDeleteLeaveDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteLeaveDescription);
            }
            if ((this.onEndDeleteLeaveDescriptionDelegate == null)) {
                this.onEndDeleteLeaveDescriptionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteLeaveDescription);
            }
            if ((this.onDeleteLeaveDescriptionCompletedDelegate == null)) {
                this.onDeleteLeaveDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLeaveDescriptionCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLeaveDescriptionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteLeaveDescriptionDelegate, this.onDeleteLeaveDescriptionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStaffCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStaffCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStaffCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchStaffCollection(result);
        }
        
        /// <summary>
        /// Only one argument travels in the array, so inValues has length 1 and only index 0 is
        /// read.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStaffCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchStaffCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Index 0 carries the service's string result unchanged. No parsing happens in this class.
        /// </summary>
        private object[] OnEndFetchStaffCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStaffCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStaffCollectionCompleted(object state) {
            if ((this.FetchStaffCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStaffCollectionCompleted(this, new FetchStaffCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Equivalent to FetchStaffCollectionAsync(companyId, null).
        /// </summary>
        public void FetchStaffCollectionAsync(int companyId) {
            this.FetchStaffCollectionAsync(companyId, null);
        }
        
        public void FetchStaffCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchStaffCollectionDelegate == null)) {
                this.onBeginFetchStaffCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStaffCollection);
            }
            if ((this.onEndFetchStaffCollectionDelegate == null)) {
                this.onEndFetchStaffCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStaffCollection);
            }
            if ((this.onFetchStaffCollectionCompletedDelegate == null)) {
                this.onFetchStaffCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffCollectionCompleted);
            }
            // The array has one element, matching OnBeginFetchStaffCollection, which reads only
            // inValues[0].
            base.InvokeAsync(this.onBeginFetchStaffCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchStaffCollectionDelegate, this.onFetchStaffCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStaff(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStaff(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStaff(System.IAsyncResult result) {
            return base.Channel.EndFetchStaff(result);
        }
        
        /// <summary>
        /// For FetchStaffAsync(5, 42L) the array is {5, 42L}. Here inValues[0] unboxes to int 5 and
        /// inValues[1] to long 42.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStaff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // This must be a long box. The id parameter of FetchStaffAsync is typed long, so an
            // int literal passed by a caller is widened before boxing and the unbox succeeds.
            long id = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchStaff(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is placed at index 0, where FetchStaffCompletedEventArgs reads it.
        /// </summary>
        private object[] OnEndFetchStaff(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStaff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStaffCompleted(object state) {
            if ((this.FetchStaffCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStaffCompleted(this, new FetchStaffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStaffAsync(int companyId, long id) {
            this.FetchStaffAsync(companyId, id, null);
        }
        
        public void FetchStaffAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchStaffDelegate == null)) {
                this.onBeginFetchStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStaff);
            }
            if ((this.onEndFetchStaffDelegate == null)) {
                this.onEndFetchStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStaff);
            }
            if ((this.onFetchStaffCompletedDelegate == null)) {
                this.onFetchStaffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffCompleted);
            }
            // The element order, companyId then id, must not change without also changing
            // OnBeginFetchStaff.
            base.InvokeAsync(this.onBeginFetchStaffDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchStaffDelegate, this.onFetchStaffCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateStaffCodeUnique(int companyId, long id, string code, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateStaffCodeUnique(companyId, id, code, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateStaffCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateStaffCodeUnique(result);
        }
        
        /// <summary>
        /// Three positional arguments are read: int, long, then string. The array built in
        /// ValidateStaffCodeUniqueAsync uses the same order.
        /// </summary>
        private System.IAsyncResult OnBeginValidateStaffCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            // Casting null to string yields null, so a null code reaches the channel as null
            // rather than failing here.
            string code = ((string)(inValues[2]));
            return ((IDataService)(this)).BeginValidateStaffCodeUnique(companyId, id, code, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed into Results[0]. ValidateStaffCodeUniqueCompletedEventArgs is
        /// expected to unbox it from there.
        /// </summary>
        private object[] OnEndValidateStaffCodeUnique(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndValidateStaffCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateStaffCodeUniqueCompleted(object state) {
            if ((this.ValidateStaffCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateStaffCodeUniqueCompleted(this, new ValidateStaffCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateStaffCodeUniqueAsync(int companyId, long id, string code) {
            this.ValidateStaffCodeUniqueAsync(companyId, id, code, null);
        }
        
        /// <summary>
        /// id and code are sent together. The call's answer arrives only through
        /// ValidateStaffCodeUniqueCompleted, never as a return value.
        /// </summary>
        public void ValidateStaffCodeUniqueAsync(int companyId, long id, string code, object userState) {
            if ((this.onBeginValidateStaffCodeUniqueDelegate == null)) {
                this.onBeginValidateStaffCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateStaffCodeUnique);
            }
            if ((this.onEndValidateStaffCodeUniqueDelegate == null)) {
                this.onEndValidateStaffCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateStaffCodeUnique);
            }
            if ((this.onValidateStaffCodeUniqueCompletedDelegate == null)) {
                this.onValidateStaffCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateStaffCodeUniqueCompleted);
            }
            base.InvokeAsync(this.onBeginValidateStaffCodeUniqueDelegate, new object[] {
                        companyId,
                        id,
                        code}, this.onEndValidateStaffCodeUniqueDelegate, this.onValidateStaffCodeUniqueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateStaffEmailUnique(int companyId, long id, string emailAddress, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateStaffEmailUnique(companyId, id, emailAddress, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateStaffEmailUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateStaffEmailUnique(result);
        }
        
        /// <summary>
        /// This has the same layout as the code check: int companyId, long id, and then the address
        /// string at index 2.
        /// </summary>
        private System.IAsyncResult OnBeginValidateStaffEmailUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            string emailAddress = ((string)(inValues[2]));
            return ((IDataService)(this)).BeginValidateStaffEmailUnique(companyId, id, emailAddress, callback, asyncState);
        }
        
        /// <summary>
        /// The boolean outcome travels boxed at index 0 of Results.
        /// </summary>
        private object[] OnEndValidateStaffEmailUnique(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndValidateStaffEmailUnique(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateStaffEmailUniqueCompleted(object state) {
            if ((this.ValidateStaffEmailUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateStaffEmailUniqueCompleted(this, new ValidateStaffEmailUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateStaffEmailUniqueAsync(int companyId, long id, string emailAddress) {
            this.ValidateStaffEmailUniqueAsync(companyId, id, emailAddress, null);
        }
        
        /// <summary>
        /// If nothing is subscribed to ValidateStaffEmailUniqueCompleted, the check still runs but
        /// its answer is discarded.
        /// </summary>
        public void ValidateStaffEmailUniqueAsync(int companyId, long id, string emailAddress, object userState) {
            if ((this.onBeginValidateStaffEmailUniqueDelegate == null)) {
                this.onBeginValidateStaffEmailUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateStaffEmailUnique);
            }
            if ((this.onEndValidateStaffEmailUniqueDelegate == null)) {
                this.onEndValidateStaffEmailUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateStaffEmailUnique);
            }
            if ((this.onValidateStaffEmailUniqueCompletedDelegate == null)) {
                this.onValidateStaffEmailUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateStaffEmailUniqueCompleted);
            }
            base.InvokeAsync(this.onBeginValidateStaffEmailUniqueDelegate, new object[] {
                        companyId,
                        id,
                        emailAddress}, this.onEndValidateStaffEmailUniqueDelegate, this.onValidateStaffEmailUniqueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveStaff(int companyId, Pelratia.AdvancedServices.HumanResources.Staff instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStaff(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveStaff(System.IAsyncResult result) {
            return base.Channel.EndSaveStaff(result);
        }
        
        /// <summary>
        /// inValues[1] is cast to Staff. The array is built only by SaveStaffAsync, whose parameter
        /// is already typed Staff, so the cast matches.
        /// </summary>
        private System.IAsyncResult OnBeginSaveStaff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.Staff instance = ((Pelratia.AdvancedServices.HumanResources.Staff)(inValues[1]));
            return ((IDataService)(this)).BeginSaveStaff(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by the service is passed through at index 0 without interpretation.
        /// </summary>
        private object[] OnEndSaveStaff(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveStaff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveStaffCompleted(object state) {
            if ((this.SaveStaffCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveStaffCompleted(this, new SaveStaffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveStaffAsync(int companyId, Pelratia.AdvancedServices.HumanResources.Staff instance) {
            this.SaveStaffAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The Staff object is held by reference in the argument array until the channel call
        /// begins. Changes made to it after this method returns, but before the request is sent,
        /// may be included in what is sent.
        /// </summary>
        public void SaveStaffAsync(int companyId, Pelratia.AdvancedServices.HumanResources.Staff instance, object userState) {
            if ((this.onBeginSaveStaffDelegate == null)) {
                this.onBeginSaveStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveStaff);
            }
            if ((this.onEndSaveStaffDelegate == null)) {
                this.onEndSaveStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveStaff);
            }
            if ((this.onSaveStaffCompletedDelegate == null)) {
                this.onSaveStaffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStaffCompleted);
            }
            base.InvokeAsync(this.onBeginSaveStaffDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveStaffDelegate, this.onSaveStaffCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteStaff(int companyId, Pelratia.AdvancedServices.HumanResources.Staff instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStaff(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteStaff(System.IAsyncResult result) {
            base.Channel.EndDeleteStaff(result);
        }
        
        private System.IAsyncResult OnBeginDeleteStaff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.Staff instance = ((Pelratia.AdvancedServices.HumanResources.Staff)(inValues[1]));
            return ((IDataService)(this)).BeginDeleteStaff(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The call is void. EndDeleteStaff is still invoked so that any fault from the call
        /// surfaces here and reaches subscribers as e.Error.
        /// </summary>
        private object[] OnEndDeleteStaff(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteStaff(result);
            // Nothing is returned, so DeleteStaffCompleted must keep using AsyncCompletedEventArgs
            // without Results.
            return null;
        }
        
        private void OnDeleteStaffCompleted(object state) {
            if ((this.DeleteStaffCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteStaffCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteStaffAsync(int companyId, Pelratia.AdvancedServices.HumanResources.Staff instance) {
            this.DeleteStaffAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The same three-step pattern applies: lazy delegates, positional packing, then
        /// InvokeAsync. Handlers receive only error, cancel and user state.
        /// </summary>
        public void DeleteStaffAsync(int companyId, Pelratia.AdvancedServices.HumanResources.Staff instance, object userState) {
            if ((this.onBeginDeleteStaffDelegate == null)) {
                this.onBeginDeleteStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteStaff);
            }
            if ((this.onEndDeleteStaffDelegate == null)) {
                this.onEndDeleteStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteStaff);
            }
            if ((this.onDeleteStaffCompletedDelegate == null)) {
                this.onDeleteStaffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteStaffCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteStaffDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteStaffDelegate, this.onDeleteStaffCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginAddStaffLeaveAllowanceForRangeOfStaff(int companyId, System.Collections.ObjectModel.ObservableCollection<long> staffIdCollection, Pelratia.AdvancedServices.HumanResources.StaffLeaveAllowance staffLeaveAllowance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddStaffLeaveAllowanceForRangeOfStaff(companyId, staffIdCollection, staffLeaveAllowance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndAddStaffLeaveAllowanceForRangeOfStaff(System.IAsyncResult result) {
            return base.Channel.EndAddStaffLeaveAllowanceForRangeOfStaff(result);
        }
        
        /// <summary>
        /// Three slots are read: int companyId, the ObservableCollection&lt;long&gt; of staff ids,
        /// and the StaffLeaveAllowance. Each cast is by reference, so a null collection or
        /// allowance passes through as null.
        /// </summary>
        private System.IAsyncResult OnBeginAddStaffLeaveAllowanceForRangeOfStaff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The collection is the caller's own instance, not a copy made here. Editing it after
            // AddStaffLeaveAllowanceForRangeOfStaffAsync returns can race with serialization of
            // the request.
            System.Collections.ObjectModel.ObservableCollection<long> staffIdCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            Pelratia.AdvancedServices.HumanResources.StaffLeaveAllowance staffLeaveAllowance = ((Pelratia.AdvancedServices.HumanResources.StaffLeaveAllowance)(inValues[2]));
            return ((IDataService)(this)).BeginAddStaffLeaveAllowanceForRangeOfStaff(companyId, staffIdCollection, staffLeaveAllowance, callback, asyncState);
        }
        
        /// <summary>
        /// The single allowance value is applied to every id in the collection by one service call.
        /// The client receives one string result at index 0.
        /// </summary>
        private object[] OnEndAddStaffLeaveAllowanceForRangeOfStaff(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndAddStaffLeaveAllowanceForRangeOfStaff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddStaffLeaveAllowanceForRangeOfStaffCompleted(object state) {
            if ((this.AddStaffLeaveAllowanceForRangeOfStaffCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddStaffLeaveAllowanceForRangeOfStaffCompleted(this, new AddStaffLeaveAllowanceForRangeOfStaffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddStaffLeaveAllowanceForRangeOfStaffAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> staffIdCollection, Pelratia.AdvancedServices.HumanResources.StaffLeaveAllowance staffLeaveAllowance) {
            this.AddStaffLeaveAllowanceForRangeOfStaffAsync(companyId, staffIdCollection, staffLeaveAllowance, null);
        }
        
        public void AddStaffLeaveAllowanceForRangeOfStaffAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> staffIdCollection, Pelratia.AdvancedServices.HumanResources.StaffLeaveAllowance staffLeaveAllowance, object userState) {
            if ((this.onBeginAddStaffLeaveAllowanceForRangeOfStaffDelegate == null)) {
                this.onBeginAddStaffLeaveAllowanceForRangeOfStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginAddStaffLeaveAllowanceForRangeOfStaff);
            }
            if ((this.onEndAddStaffLeaveAllowanceForRangeOfStaffDelegate == null)) {
                this.onEndAddStaffLeaveAllowanceForRangeOfStaffDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndAddStaffLeaveAllowanceForRangeOfStaff);
            }
            if ((this.onAddStaffLeaveAllowanceForRangeOfStaffCompletedDelegate == null)) {
                this.onAddStaffLeaveAllowanceForRangeOfStaffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddStaffLeaveAllowanceForRangeOfStaffCompleted);
            }
            // The order companyId, staffIdCollection, staffLeaveAllowance must match
            // inValues[0..2] in OnBeginAddStaffLeaveAllowanceForRangeOfStaff.
            base.InvokeAsync(this.onBeginAddStaffLeaveAllowanceForRangeOfStaffDelegate, new object[] {
                        companyId,
                        staffIdCollection,
                        staffLeaveAllowance}, this.onEndAddStaffLeaveAllowanceForRangeOfStaffDelegate, this.onAddStaffLeaveAllowanceForRangeOfStaffCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCountLicences(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountLicences(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndCountLicences(System.IAsyncResult result) {
            return base.Channel.EndCountLicences(result);
        }
        
        /// <summary>
        /// Only companyId is sent. The count comes back as a string, not a number, so any numeric
        /// use requires parsing by the subscriber.
        /// </summary>
        private System.IAsyncResult OnBeginCountLicences(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginCountLicences(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Results[0] holds that string for CountLicencesCompletedEventArgs.
        /// </summary>
        private object[] OnEndCountLicences(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndCountLicences(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCountLicencesCompleted(object state) {
            if ((this.CountLicencesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CountLicencesCompleted(this, new CountLicencesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CountLicencesAsync(int companyId) {
            this.CountLicencesAsync(companyId, null);
        }
        
        /// <summary>
        /// With a null userState from the shorter overload, overlapping count requests cannot be
        /// told apart in CountLicencesCompleted.
        /// </summary>
        public void CountLicencesAsync(int companyId, object userState) {
            if ((this.onBeginCountLicencesDelegate == null)) {
                this.onBeginCountLicencesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginCountLicences);
            }
            if ((this.onEndCountLicencesDelegate == null)) {
                this.onEndCountLicencesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndCountLicences);
            }
            if ((this.onCountLicencesCompletedDelegate == null)) {
                this.onCountLicencesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountLicencesCompleted);
            }
            base.InvokeAsync(this.onBeginCountLicencesDelegate, new object[] {
                        companyId}, this.onEndCountLicencesDelegate, this.onCountLicencesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel like the other explicit members. The operation is void, so
        /// success is signalled only by EndPushStaffToStaffDevices returning without throwing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginPushStaffToStaffDevices(int companyId, Pelratia.AdvancedServices.HumanResources.Staff staff, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPushStaffToStaffDevices(companyId, staff, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndPushStaffToStaffDevices(System.IAsyncResult result) {
            base.Channel.EndPushStaffToStaffDevices(result);
        }
        
        /// <summary>
        /// Slot 1 holds the Staff to push, read by reference. Slot 0 is the boxed int companyId, as
        /// in the other operations.
        /// </summary>
        private System.IAsyncResult OnBeginPushStaffToStaffDevices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.Staff staff = ((Pelratia.AdvancedServices.HumanResources.Staff)(inValues[1]));
            // The cast to IDataService reaches the explicit BeginPushStaffToStaffDevices, which in
            // turn calls base.Channel.
            return ((IDataService)(this)).BeginPushStaffToStaffDevices(companyId, staff, callback, asyncState);
        }
    }
}
