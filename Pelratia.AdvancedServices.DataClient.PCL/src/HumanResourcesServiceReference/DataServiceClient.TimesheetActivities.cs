/*
 * Adds event-based asynchronous calls to the service client for pushing staff, fetching, saving
 * and deleting timesheet activities and their groups, and fetching staff categories. Every
 * operation uses the same chain of members. A public Async method creates three delegates on first
 * use and keeps them in fields. It passes them, with an object array of its arguments, to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBegin method, which unpacks the array by
 * position and starts the channel call through the explicit IDataService Begin member; when the
 * call ends it runs the OnEnd method, which finishes the call and packs any return value into an
 * array. Finally the OnCompleted method receives the outcome through the synchronization context
 * captured at call time and raises the matching Completed event if it has subscribers.
 */
namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Finishes the push through the explicit End member. A fault reported by the service
        /// surfaces here as an exception, which InvokeAsync records as the event's Error. The
        /// operation returns nothing, so this returns null rather than an empty array.
        /// </summary>
        private object[] OnEndPushStaffToStaffDevices(System.IAsyncResult result) {
            ((IDataService)(this)).EndPushStaffToStaffDevices(result);
            return null;
        }
        
        /// <summary>
        /// InvokeAsync posts an InvokeAsyncCompletedEventArgs as state, which is why the cast
        /// holds. With no subscriber the outcome, including any error, is simply dropped.
        /// </summary>
        private void OnPushStaffToStaffDevicesCompleted(object state) {
            if ((this.PushStaffToStaffDevicesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A plain AsyncCompletedEventArgs is enough because the push yields no value; only
                // the error, the cancellation flag and the caller's token are passed on.
                this.PushStaffToStaffDevicesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without a token: handlers see a null UserState, so they cannot tell overlapping
        /// push calls apart.
        /// </summary>
        public void PushStaffToStaffDevicesAsync(int companyId, Pelratia.AdvancedServices.HumanResources.Staff staff) {
            this.PushStaffToStaffDevicesAsync(companyId, staff, null);
        }
        
        public void PushStaffToStaffDevicesAsync(int companyId, Pelratia.AdvancedServices.HumanResources.Staff staff, object userState) {
            // The three delegates are built once per client instance and cached in fields, so
            // repeated calls reuse them instead of allocating new delegates each time.
            if ((this.onBeginPushStaffToStaffDevicesDelegate == null)) {
                this.onBeginPushStaffToStaffDevicesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginPushStaffToStaffDevices);
            }
            if ((this.onEndPushStaffToStaffDevicesDelegate == null)) {
                this.onEndPushStaffToStaffDevicesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndPushStaffToStaffDevices);
            }
            if ((this.onPushStaffToStaffDevicesCompletedDelegate == null)) {
                this.onPushStaffToStaffDevicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushStaffToStaffDevicesCompleted);
            }
            // The array order is a contract with OnBeginPushStaffToStaffDevices: companyId at
            // index 0, staff at index 1. userState is kept apart from the array and comes back to
            // handlers as e.UserState.
            base.InvokeAsync(this.onBeginPushStaffToStaffDevicesDelegate, new object[] {
                        companyId,
                        staff}, this.onEndPushStaffToStaffDevicesDelegate, this.onPushStaffToStaffDevicesCompletedDelegate, userState);
        }
        /// <summary>
        /// This is an explicit implementation, so it is reachable only through an IDataService
        /// reference, and the attribute hides it from default IntelliSense listings. It forwards
        /// directly to the channel proxy, which sends the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTimesheetActivityCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimesheetActivityCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply string exactly as the channel yields it; this client does not parse or
        /// check its content.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTimesheetActivityCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTimesheetActivityCollection(result);
        }
        
        /// <summary>
        /// Reads element 0 of the array built by FetchTimesheetActivityCollectionAsync. Unboxing to
        /// int needs a boxed int, which that method's int parameter guarantees.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTimesheetActivityCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast to IDataService is required because Begin is an explicit interface member
            // and cannot be called on this directly.
            return ((IDataService)(this)).BeginFetchTimesheetActivityCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result in a one-element array; InvokeAsync hands this array to
        /// the completed callback as e.Results.
        /// </summary>
        private object[] OnEndFetchTimesheetActivityCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTimesheetActivityCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTimesheetActivityCollectionCompleted(object state) {
            if ((this.FetchTimesheetActivityCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args receive e.Results, the one-element array from
                // OnEndFetchTimesheetActivityCollection, along with the error, the cancellation
                // flag and the caller's token.
                this.FetchTimesheetActivityCollectionCompleted(this, new FetchTimesheetActivityCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the token overload with a null userState.
        /// </summary>
        public void FetchTimesheetActivityCollectionAsync(int companyId) {
            this.FetchTimesheetActivityCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Each call starts a separate channel request. Passing a distinct userState per call is
        /// the only way for a handler to match a result to the call that caused it.
        /// </summary>
        public void FetchTimesheetActivityCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTimesheetActivityCollectionDelegate == null)) {
                this.onBeginFetchTimesheetActivityCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTimesheetActivityCollection);
            }
            if ((this.onEndFetchTimesheetActivityCollectionDelegate == null)) {
                this.onEndFetchTimesheetActivityCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTimesheetActivityCollection);
            }
            if ((this.onFetchTimesheetActivityCollectionCompletedDelegate == null)) {
                this.onFetchTimesheetActivityCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimesheetActivityCollectionCompleted);
            }
            // Only companyId goes into the array, so the OnBegin method reads index 0 and nothing
            // else.
            base.InvokeAsync(this.onBeginFetchTimesheetActivityCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTimesheetActivityCollectionDelegate, this.onFetchTimesheetActivityCollectionCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTimesheetActivity(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimesheetActivity(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTimesheetActivity(System.IAsyncResult result) {
            return base.Channel.EndFetchTimesheetActivity(result);
        }
        
        private System.IAsyncResult OnBeginFetchTimesheetActivity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. The Async method boxes id as a long, so this
            // cast succeeds; a boxed int at index 1, such as 42 instead of 42L, would throw
            // InvalidCastException.
            long id = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchTimesheetActivity(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// If End throws, no array is returned, so e.Results holds nothing and e.Error carries the
        /// exception instead.
        /// </summary>
        private object[] OnEndFetchTimesheetActivity(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTimesheetActivity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTimesheetActivityCompleted(object state) {
            if ((this.FetchTimesheetActivityCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The event args are built even when e.Error is set, so a handler must check Error
                // before reading the result.
                this.FetchTimesheetActivityCompleted(this, new FetchTimesheetActivityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the token overload with a null userState.
        /// </summary>
        public void FetchTimesheetActivityAsync(int companyId, long id) {
            this.FetchTimesheetActivityAsync(companyId, id, null);
        }
        
        public void FetchTimesheetActivityAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchTimesheetActivityDelegate == null)) {
                this.onBeginFetchTimesheetActivityDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTimesheetActivity);
            }
            if ((this.onEndFetchTimesheetActivityDelegate == null)) {
                this.onEndFetchTimesheetActivityDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTimesheetActivity);
            }
            if ((this.onFetchTimesheetActivityCompletedDelegate == null)) {
                this.onFetchTimesheetActivityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimesheetActivityCompleted);
            }
            // The order companyId then id must match the indices 0 and 1 that
            // OnBeginFetchTimesheetActivity reads.
            base.InvokeAsync(this.onBeginFetchTimesheetActivityDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchTimesheetActivityDelegate, this.onFetchTimesheetActivityCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTimesheetActivity(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTimesheetActivity(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTimesheetActivity(System.IAsyncResult result) {
            return base.Channel.EndSaveTimesheetActivity(result);
        }
        
        private System.IAsyncResult OnBeginSaveTimesheetActivity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A cast to a reference type lets null through unchanged, so a null instance reaches
            // the channel as is.
            Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance = ((Pelratia.AdvancedServices.HumanResources.TimesheetActivity)(inValues[1]));
            return ((IDataService)(this)).BeginSaveTimesheetActivity(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveTimesheetActivity(System.IAsyncResult result) {
            // The one-element array built here becomes e.Results for
            // OnSaveTimesheetActivityCompleted.
            string retVal = ((IDataService)(this)).EndSaveTimesheetActivity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTimesheetActivityCompleted(object state) {
            if ((this.SaveTimesheetActivityCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the reply array from OnEndSaveTimesheetActivity; this event
                // is raised only when a handler is attached.
                this.SaveTimesheetActivityCompleted(this, new SaveTimesheetActivityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the token overload with a null userState.
        /// </summary>
        public void SaveTimesheetActivityAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance) {
            this.SaveTimesheetActivityAsync(companyId, instance, null);
        }
        
        public void SaveTimesheetActivityAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance, object userState) {
            if ((this.onBeginSaveTimesheetActivityDelegate == null)) {
                this.onBeginSaveTimesheetActivityDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveTimesheetActivity);
            }
            if ((this.onEndSaveTimesheetActivityDelegate == null)) {
                this.onEndSaveTimesheetActivityDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveTimesheetActivity);
            }
            if ((this.onSaveTimesheetActivityCompletedDelegate == null)) {
                this.onSaveTimesheetActivityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTimesheetActivityCompleted);
            }
            // The array holds a reference to the caller's instance, not a copy, and
            // OnBeginSaveTimesheetActivity reads it back from index 1.
            base.InvokeAsync(this.onBeginSaveTimesheetActivityDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveTimesheetActivityDelegate, this.onSaveTimesheetActivityCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTimesheetActivity(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTimesheetActivity(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTimesheetActivity(System.IAsyncResult result) {
            base.Channel.EndDeleteTimesheetActivity(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTimesheetActivity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Reads the instance from index 1, in the order set by DeleteTimesheetActivityAsync.
            Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance = ((Pelratia.AdvancedServices.HumanResources.TimesheetActivity)(inValues[1]));
            return ((IDataService)(this)).BeginDeleteTimesheetActivity(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the save chain, this returns null because the delete has no result; handlers get
        /// no Results to read.
        /// </summary>
        private object[] OnEndDeleteTimesheetActivity(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteTimesheetActivity(result);
            return null;
        }
        
        private void OnDeleteTimesheetActivityCompleted(object state) {
            if ((this.DeleteTimesheetActivityCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A plain AsyncCompletedEventArgs, as for the push, since there is no value to
                // carry.
                this.DeleteTimesheetActivityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the token overload with a null userState.
        /// </summary>
        public void DeleteTimesheetActivityAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance) {
            this.DeleteTimesheetActivityAsync(companyId, instance, null);
        }
        
        public void DeleteTimesheetActivityAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance, object userState) {
            if ((this.onBeginDeleteTimesheetActivityDelegate == null)) {
                this.onBeginDeleteTimesheetActivityDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteTimesheetActivity);
            }
            if ((this.onEndDeleteTimesheetActivityDelegate == null)) {
                this.onEndDeleteTimesheetActivityDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteTimesheetActivity);
            }
            if ((this.onDeleteTimesheetActivityCompletedDelegate == null)) {
                this.onDeleteTimesheetActivityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimesheetActivityCompleted);
            }
            // companyId goes at index 0 and the instance at index 1, matching
            // OnBeginDeleteTimesheetActivity.
            base.InvokeAsync(this.onBeginDeleteTimesheetActivityDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteTimesheetActivityDelegate, this.onDeleteTimesheetActivityCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTimesheetActivityGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimesheetActivityGroupCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTimesheetActivityGroupCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTimesheetActivityGroupCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchTimesheetActivityGroupCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Single-element array: only index 0 exists here, so reading index 1 would throw
            // IndexOutOfRangeException.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTimesheetActivityGroupCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchTimesheetActivityGroupCollection(System.IAsyncResult result) {
            // The string reply becomes the only element of the array that reaches handlers as
            // e.Results.
            string retVal = ((IDataService)(this)).EndFetchTimesheetActivityGroupCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTimesheetActivityGroupCollectionCompleted(object state) {
            if ((this.FetchTimesheetActivityGroupCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Raised on the captured synchronization context, so a handler created on a UI
                // thread can use UI objects without marshalling.
                this.FetchTimesheetActivityGroupCollectionCompleted(this, new FetchTimesheetActivityGroupCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the token overload with a null userState.
        /// </summary>
        public void FetchTimesheetActivityGroupCollectionAsync(int companyId) {
            this.FetchTimesheetActivityGroupCollectionAsync(companyId, null);
        }
        
        public void FetchTimesheetActivityGroupCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTimesheetActivityGroupCollectionDelegate == null)) {
                this.onBeginFetchTimesheetActivityGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTimesheetActivityGroupCollection);
            }
            if ((this.onEndFetchTimesheetActivityGroupCollectionDelegate == null)) {
                this.onEndFetchTimesheetActivityGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTimesheetActivityGroupCollection);
            }
            if ((this.onFetchTimesheetActivityGroupCollectionCompletedDelegate == null)) {
                this.onFetchTimesheetActivityGroupCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimesheetActivityGroupCollectionCompleted);
            }
            // Starts the call and returns at once; the outcome arrives only through
            // FetchTimesheetActivityGroupCollectionCompleted.
            base.InvokeAsync(this.onBeginFetchTimesheetActivityGroupCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTimesheetActivityGroupCollectionDelegate, this.onFetchTimesheetActivityGroupCollectionCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTimesheetActivityGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimesheetActivityGroup(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTimesheetActivityGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchTimesheetActivityGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchTimesheetActivityGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // As in the activity fetch, index 1 must hold a boxed long, or the unboxing cast
            // throws.
            long id = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchTimesheetActivityGroup(companyId, id, callback, asyncState);
        }
        
        private object[] OnEndFetchTimesheetActivityGroup(System.IAsyncResult result) {
            // Wraps the group reply string for e.Results.
            string retVal = ((IDataService)(this)).EndFetchTimesheetActivityGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTimesheetActivityGroupCompleted(object state) {
            if ((this.FetchTimesheetActivityGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the reply array, error, cancellation flag and token into the typed args
                // for this event.
                this.FetchTimesheetActivityGroupCompleted(this, new FetchTimesheetActivityGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the token overload with a null userState.
        /// </summary>
        public void FetchTimesheetActivityGroupAsync(int companyId, long id) {
            this.FetchTimesheetActivityGroupAsync(companyId, id, null);
        }
        
        public void FetchTimesheetActivityGroupAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchTimesheetActivityGroupDelegate == null)) {
                this.onBeginFetchTimesheetActivityGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTimesheetActivityGroup);
            }
            if ((this.onEndFetchTimesheetActivityGroupDelegate == null)) {
                this.onEndFetchTimesheetActivityGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTimesheetActivityGroup);
            }
            if ((this.onFetchTimesheetActivityGroupCompletedDelegate == null)) {
                this.onFetchTimesheetActivityGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimesheetActivityGroupCompleted);
            }
            // The array order companyId then id must stay in step with
            // OnBeginFetchTimesheetActivityGroup.
            base.InvokeAsync(this.onBeginFetchTimesheetActivityGroupDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchTimesheetActivityGroupDelegate, this.onFetchTimesheetActivityGroupCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTimesheetActivityGroup(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTimesheetActivityGroup(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTimesheetActivityGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveTimesheetActivityGroup(result);
        }
        
        private System.IAsyncResult OnBeginSaveTimesheetActivityGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The element at index 1 must be a TimesheetActivityGroup or null; any other type
            // makes this cast throw.
            Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance = ((Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup)(inValues[1]));
            return ((IDataService)(this)).BeginSaveTimesheetActivityGroup(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveTimesheetActivityGroup(System.IAsyncResult result) {
            // One-element array with the save reply, which handlers read through
            // SaveTimesheetActivityGroupCompletedEventArgs.
            string retVal = ((IDataService)(this)).EndSaveTimesheetActivityGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTimesheetActivityGroupCompleted(object state) {
            if ((this.SaveTimesheetActivityGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // If the End call threw, these args carry the exception in Error and no reply.
                this.SaveTimesheetActivityGroupCompleted(this, new SaveTimesheetActivityGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the token overload with a null userState.
        /// </summary>
        public void SaveTimesheetActivityGroupAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance) {
            this.SaveTimesheetActivityGroupAsync(companyId, instance, null);
        }
        
        public void SaveTimesheetActivityGroupAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance, object userState) {
            if ((this.onBeginSaveTimesheetActivityGroupDelegate == null)) {
                this.onBeginSaveTimesheetActivityGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveTimesheetActivityGroup);
            }
            if ((this.onEndSaveTimesheetActivityGroupDelegate == null)) {
                this.onEndSaveTimesheetActivityGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveTimesheetActivityGroup);
            }
            if ((this.onSaveTimesheetActivityGroupCompletedDelegate == null)) {
                this.onSaveTimesheetActivityGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTimesheetActivityGroupCompleted);
            }
            // The caller's group instance goes into the array by reference, at index 1 after
            // companyId.
            base.InvokeAsync(this.onBeginSaveTimesheetActivityGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveTimesheetActivityGroupDelegate, this.onSaveTimesheetActivityGroupCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTimesheetActivityGroup(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTimesheetActivityGroup(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTimesheetActivityGroup(System.IAsyncResult result) {
            base.Channel.EndDeleteTimesheetActivityGroup(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTimesheetActivityGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Reads the group from index 1, as placed by DeleteTimesheetActivityGroupAsync.
            Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance = ((Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup)(inValues[1]));
            return ((IDataService)(this)).BeginDeleteTimesheetActivityGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null since the delete yields nothing; the completed args below carry no results.
        /// </summary>
        private object[] OnEndDeleteTimesheetActivityGroup(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteTimesheetActivityGroup(result);
            return null;
        }
        
        private void OnDeleteTimesheetActivityGroupCompleted(object state) {
            if ((this.DeleteTimesheetActivityGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A plain AsyncCompletedEventArgs is used, matching the other operations that
                // return nothing.
                this.DeleteTimesheetActivityGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the token overload with a null userState.
        /// </summary>
        public void DeleteTimesheetActivityGroupAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance) {
            this.DeleteTimesheetActivityGroupAsync(companyId, instance, null);
        }
        
        public void DeleteTimesheetActivityGroupAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance, object userState) {
            if ((this.onBeginDeleteTimesheetActivityGroupDelegate == null)) {
                this.onBeginDeleteTimesheetActivityGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteTimesheetActivityGroup);
            }
            if ((this.onEndDeleteTimesheetActivityGroupDelegate == null)) {
                this.onEndDeleteTimesheetActivityGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteTimesheetActivityGroup);
            }
            if ((this.onDeleteTimesheetActivityGroupCompletedDelegate == null)) {
                this.onDeleteTimesheetActivityGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimesheetActivityGroupCompleted);
            }
            // Starts the delete; success or failure is reported only through
            // DeleteTimesheetActivityGroupCompleted.
            base.InvokeAsync(this.onBeginDeleteTimesheetActivityGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteTimesheetActivityGroupDelegate, this.onDeleteTimesheetActivityGroupCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStaffCategoryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStaffCategoryCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStaffCategoryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchStaffCategoryCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchStaffCategoryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the company id from index 0, the only element that
            // FetchStaffCategoryCollectionAsync supplies.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchStaffCategoryCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchStaffCategoryCollection(System.IAsyncResult result) {
            // The reply string is wrapped in a one-element array for e.Results.
            string retVal = ((IDataService)(this)).EndFetchStaffCategoryCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchStaffCategoryCollectionCompleted(object state) {
            if ((this.FetchStaffCategoryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive the reply array from OnEndFetchStaffCategoryCollection
                // together with the error and the caller's token.
                this.FetchStaffCategoryCollectionCompleted(this, new FetchStaffCategoryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the token overload with a null userState.
        /// </summary>
        public void FetchStaffCategoryCollectionAsync(int companyId) {
            this.FetchStaffCategoryCollectionAsync(companyId, null);
        }
        
        public void FetchStaffCategoryCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchStaffCategoryCollectionDelegate == null)) {
                this.onBeginFetchStaffCategoryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchStaffCategoryCollection);
            }
            if ((this.onEndFetchStaffCategoryCollectionDelegate == null)) {
                this.onEndFetchStaffCategoryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchStaffCategoryCollection);
            }
            if ((this.onFetchStaffCategoryCollectionCompletedDelegate == null)) {
                this.onFetchStaffCategoryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffCategoryCollectionCompleted);
            }
            // The array carries only companyId; userState travels beside it and is returned
            // unchanged to the handler.
            base.InvokeAsync(this.onBeginFetchStaffCategoryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchStaffCategoryCollectionDelegate, this.onFetchStaffCategoryCollectionCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStaffCategory(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStaffCategory(companyId, id, callback, asyncState);
        }
    }
}
