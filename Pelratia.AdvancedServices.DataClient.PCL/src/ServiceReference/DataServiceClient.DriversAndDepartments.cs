namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        private System.IAsyncResult OnBeginDriverCardIdValid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 always holds the driver, because DriverCardIdValidAsync puts exactly one
            // element in the array. A null driver passes through the cast unchanged and is sent as
            // is.
            Pelratia.AdvancedServices.Vehicles.Driver driver = ((Pelratia.AdvancedServices.Vehicles.Driver)(inValues[0]));
            // The Begin and End members are explicit interface implementations. They can be
            // reached only through an IDataService reference, so the cast is what makes this call
            // compile.
            return ((IDataService)(this)).BeginDriverCardIdValid(driver, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase runs this after the service replies. If the End call throws because of a
        /// fault, a timeout or a lost connection, the exception is caught there and reported
        /// through the completed event's Error. It is never thrown to the code that called
        /// DriverCardIdValidAsync.
        /// </summary>
        private object[] OnEndDriverCardIdValid(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndDriverCardIdValid(result);
            // The bool is wrapped in a one-element array because ClientBase passes whatever this
            // returns to the completed handler as e.Results. DriverCardIdValidCompletedEventArgs
            // receives that array, so its shape must stay the same.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs through the SendOrPostCallback handed to InvokeAsync. It therefore executes on
        /// the synchronization context that was current when the call started, which is the UI
        /// thread in a UI app. state is always the InvokeAsyncCompletedEventArgs that ClientBase
        /// builds, so the cast below holds.
        /// </summary>
        private void OnDriverCardIdValidCompleted(object state) {
            // With no subscriber attached, the outcome of the call is dropped, including any
            // error.
            if ((this.DriverCardIdValidCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DriverCardIdValidCompleted(this, new DriverCardIdValidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DriverCardIdValidAsync(Pelratia.AdvancedServices.Vehicles.Driver driver) {
            // A null userState is passed on. Handlers then see UserState as null and cannot use it
            // to tell overlapping calls apart.
            this.DriverCardIdValidAsync(driver, null);
        }
        
        /// <remarks/>
        public void DriverCardIdValidAsync(Pelratia.AdvancedServices.Vehicles.Driver driver, object userState) {
            // The three delegates are created on the first call and kept in fields, so every later
            // call reuses the same instances instead of allocating new ones.
            if ((this.onBeginDriverCardIdValidDelegate == null)) {
                this.onBeginDriverCardIdValidDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDriverCardIdValid);
            }
            if ((this.onEndDriverCardIdValidDelegate == null)) {
                this.onEndDriverCardIdValidDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDriverCardIdValid);
            }
            if ((this.onDriverCardIdValidCompletedDelegate == null)) {
                this.onDriverCardIdValidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDriverCardIdValidCompleted);
            }
            // This array becomes the inValues that OnBeginDriverCardIdValid unpacks, so the order
            // here and there must match. The method returns at once. The outcome arrives only
            // through DriverCardIdValidCompleted.
            base.InvokeAsync(this.onBeginDriverCardIdValidDelegate, new object[] {
                        driver}, this.onEndDriverCardIdValidDelegate, this.onDriverCardIdValidCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This member is hidden from IntelliSense so that callers use the event-based Async
        /// methods. It hands its arguments to the channel without checking them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriverCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverCollection(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriverCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDriverCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Positions and types here must mirror the array built in FetchDriverCollectionAsync,
            // with companyId boxed as int at index 0 and userId boxed as long at index 1. Unboxing
            // needs the exact type, so reading a boxed int as long throws InvalidCastException.
            // Changing the order or a parameter type on one side only breaks every call at run
            // time, not at compile time.
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDriverCollection(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverCollection(System.IAsyncResult result) {
            // The reply arrives as a string and is passed on unchanged. Any parsing of it is up to
            // the event subscriber.
            string retVal = ((IDataService)(this)).EndFetchDriverCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDriverCollectionCompleted(object state) {
            if ((this.FetchDriverCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverCollectionCompleted(this, new FetchDriverCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDriverCollectionAsync(int companyId, long userId) {
            this.FetchDriverCollectionAsync(companyId, userId, null);
        }
        
        /// <remarks/>
        public void FetchDriverCollectionAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchDriverCollectionDelegate == null)) {
                this.onBeginFetchDriverCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDriverCollection);
            }
            if ((this.onEndFetchDriverCollectionDelegate == null)) {
                this.onEndFetchDriverCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDriverCollection);
            }
            if ((this.onFetchDriverCollectionCompletedDelegate == null)) {
                this.onFetchDriverCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverCollectionCompleted);
            }
            // companyId and userId must stay in this order, because OnBeginFetchDriverCollection
            // reads them by index.
            base.InvokeAsync(this.onBeginFetchDriverCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchDriverCollectionDelegate, this.onFetchDriverCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriverCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriverCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverCollectionWithoutRestrictedAccess(result);
        }
        
        private System.IAsyncResult OnBeginFetchDriverCollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is boxed as int by FetchDriverCollectionWithoutRestrictedAccessAsync, so
            // it must be unboxed as int.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDriverCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriverCollectionWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDriverCollectionWithoutRestrictedAccessCompleted(object state) {
            if ((this.FetchDriverCollectionWithoutRestrictedAccessCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverCollectionWithoutRestrictedAccessCompleted(this, new FetchDriverCollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDriverCollectionWithoutRestrictedAccessAsync(int companyId) {
            this.FetchDriverCollectionWithoutRestrictedAccessAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchDriverCollectionWithoutRestrictedAccessAsync(int companyId, object userState) {
            if ((this.onBeginFetchDriverCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onBeginFetchDriverCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDriverCollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchDriverCollectionWithoutRestrictedAccessDelegate == null)) {
                this.onEndFetchDriverCollectionWithoutRestrictedAccessDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDriverCollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchDriverCollectionWithoutRestrictedAccessCompletedDelegate == null)) {
                this.onFetchDriverCollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverCollectionWithoutRestrictedAccessCompleted);
            }
            // This is a single-element array, matching the one index that
            // OnBeginFetchDriverCollectionWithoutRestrictedAccess reads.
            base.InvokeAsync(this.onBeginFetchDriverCollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchDriverCollectionWithoutRestrictedAccessDelegate, this.onFetchDriverCollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDepartment(long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDepartment(Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDepartment(System.IAsyncResult result) {
            return base.Channel.EndFetchDepartment(result);
        }
        
        private System.IAsyncResult OnBeginFetchDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // FetchDepartmentAsync takes a long, so an int argument is widened before boxing and
            // always arrives here as a long. Unboxing it as int instead would throw.
            long Id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDepartment(Id, callback, asyncState);
        }
        
        private object[] OnEndFetchDepartment(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDepartment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDepartmentCompleted(object state) {
            if ((this.FetchDepartmentCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array returned by OnEndFetchDepartment, or no
                // result when e.Error is set.
                this.FetchDepartmentCompleted(this, new FetchDepartmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDepartmentAsync(long Id) {
            this.FetchDepartmentAsync(Id, null);
        }
        
        /// <remarks/>
        public void FetchDepartmentAsync(long Id, object userState) {
            if ((this.onBeginFetchDepartmentDelegate == null)) {
                this.onBeginFetchDepartmentDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDepartment);
            }
            if ((this.onEndFetchDepartmentDelegate == null)) {
                this.onEndFetchDepartmentDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDepartment);
            }
            if ((this.onFetchDepartmentCompletedDelegate == null)) {
                this.onFetchDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDepartmentCompleted);
            }
            // Id is boxed here as a long, which is the only type OnBeginFetchDepartment can unbox
            // it as.
            base.InvokeAsync(this.onBeginFetchDepartmentDelegate, new object[] {
                        Id}, this.onEndFetchDepartmentDelegate, this.onFetchDepartmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveDepartment(Pelratia.AdvancedServices.Vehicles.Department department, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDepartment(department, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveDepartment(System.IAsyncResult result) {
            return base.Channel.EndSaveDepartment(result);
        }
        
        private System.IAsyncResult OnBeginSaveDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The department passes through by reference. A null department is not rejected here
            // and reaches the channel as null.
            Pelratia.AdvancedServices.Vehicles.Department department = ((Pelratia.AdvancedServices.Vehicles.Department)(inValues[0]));
            return ((IDataService)(this)).BeginSaveDepartment(department, callback, asyncState);
        }
        
        /// <summary>
        /// Save returns a string result, unlike Delete, so a one-element Results array is still
        /// built here.
        /// </summary>
        private object[] OnEndSaveDepartment(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveDepartment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDepartmentCompleted(object state) {
            if ((this.SaveDepartmentCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results comes from OnEndSaveDepartment. When the End call threw, there is no
                // result and the exception is in e.Error.
                this.SaveDepartmentCompleted(this, new SaveDepartmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveDepartmentAsync(Pelratia.AdvancedServices.Vehicles.Department department) {
            this.SaveDepartmentAsync(department, null);
        }
        
        /// <remarks/>
        public void SaveDepartmentAsync(Pelratia.AdvancedServices.Vehicles.Department department, object userState) {
            if ((this.onBeginSaveDepartmentDelegate == null)) {
                this.onBeginSaveDepartmentDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveDepartment);
            }
            if ((this.onEndSaveDepartmentDelegate == null)) {
                this.onEndSaveDepartmentDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveDepartment);
            }
            if ((this.onSaveDepartmentCompletedDelegate == null)) {
                this.onSaveDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDepartmentCompleted);
            }
            // The same department object is placed in the array and read back in
            // OnBeginSaveDepartment. Nothing is serialized until the channel call.
            base.InvokeAsync(this.onBeginSaveDepartmentDelegate, new object[] {
                        department}, this.onEndSaveDepartmentDelegate, this.onSaveDepartmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteDepartment(Pelratia.AdvancedServices.Vehicles.Department department, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDepartment(department, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteDepartment(System.IAsyncResult result) {
            base.Channel.EndDeleteDepartment(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the department put there by DeleteDepartmentAsync. Anything else at that
            // position would fail the cast.
            Pelratia.AdvancedServices.Vehicles.Department department = ((Pelratia.AdvancedServices.Vehicles.Department)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteDepartment(department, callback, asyncState);
        }
        
        /// <summary>
        /// EndDeleteDepartment returns nothing, but it must still be called. That completes the
        /// operation and lets a service fault surface as the completed event's Error.
        /// </summary>
        private object[] OnEndDeleteDepartment(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteDepartment(result);
            // There is no result to pass on, so null is returned. The completed handler builds a
            // plain AsyncCompletedEventArgs, which carries no Results.
            return null;
        }
        
        private void OnDeleteDepartmentCompleted(object state) {
            if ((this.DeleteDepartmentCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers get only Error, Cancelled and UserState. A delete is known to have
                // succeeded only when Error is null.
                this.DeleteDepartmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteDepartmentAsync(Pelratia.AdvancedServices.Vehicles.Department department) {
            this.DeleteDepartmentAsync(department, null);
        }
        
        /// <remarks/>
        public void DeleteDepartmentAsync(Pelratia.AdvancedServices.Vehicles.Department department, object userState) {
            if ((this.onBeginDeleteDepartmentDelegate == null)) {
                this.onBeginDeleteDepartmentDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteDepartment);
            }
            if ((this.onEndDeleteDepartmentDelegate == null)) {
                this.onEndDeleteDepartmentDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteDepartment);
            }
            if ((this.onDeleteDepartmentCompletedDelegate == null)) {
                this.onDeleteDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDepartmentCompleted);
            }
            // The call runs in the background even when no DeleteDepartmentCompleted handler is
            // attached. In that case its outcome goes unseen.
            base.InvokeAsync(this.onBeginDeleteDepartmentDelegate, new object[] {
                        department}, this.onEndDeleteDepartmentDelegate, this.onDeleteDepartmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDepartmentCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDepartmentCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDepartmentCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDepartmentCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDepartmentCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId arrives boxed as int, matching the int parameter of
            // FetchDepartmentCollectionAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDepartmentCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchDepartmentCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDepartmentCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDepartmentCollectionCompleted(object state) {
            if ((this.FetchDepartmentCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // This follows the same rule as the other completed handlers: it runs on the
                // starting synchronization context and only when a subscriber exists.
                this.FetchDepartmentCollectionCompleted(this, new FetchDepartmentCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDepartmentCollectionAsync(int companyId) {
            this.FetchDepartmentCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchDepartmentCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchDepartmentCollectionDelegate == null)) {
                this.onBeginFetchDepartmentCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDepartmentCollection);
            }
            if ((this.onEndFetchDepartmentCollectionDelegate == null)) {
                this.onEndFetchDepartmentCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDepartmentCollection);
            }
            if ((this.onFetchDepartmentCollectionCompletedDelegate == null)) {
                this.onFetchDepartmentCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDepartmentCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDepartmentCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDepartmentCollectionDelegate, this.onFetchDepartmentCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDailyScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime datePeriod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyScoreCardCollection(unitIds, datePeriod, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailyScoreCardCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyScoreCardCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDailyScoreCardCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The collection reference itself is passed, not a copy. Changing it before the
            // channel call starts can affect what gets sent.
            System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            // DateTime is a value type, so it was boxed when the array was built and is copied out
            // again here.
            System.DateTime datePeriod = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDailyScoreCardCollection(unitIds, datePeriod, callback, asyncState);
        }
        
        private object[] OnEndFetchDailyScoreCardCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDailyScoreCardCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDailyScoreCardCollectionCompleted(object state) {
            if ((this.FetchDailyScoreCardCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyScoreCardCollectionCompleted(this, new FetchDailyScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDailyScoreCardCollectionAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime datePeriod) {
            this.FetchDailyScoreCardCollectionAsync(unitIds, datePeriod, null);
        }
        
        /// <remarks/>
        public void FetchDailyScoreCardCollectionAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime datePeriod, object userState) {
            if ((this.onBeginFetchDailyScoreCardCollectionDelegate == null)) {
                this.onBeginFetchDailyScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDailyScoreCardCollection);
            }
            if ((this.onEndFetchDailyScoreCardCollectionDelegate == null)) {
                this.onEndFetchDailyScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDailyScoreCardCollection);
            }
            if ((this.onFetchDailyScoreCardCollectionCompletedDelegate == null)) {
                this.onFetchDailyScoreCardCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyScoreCardCollectionCompleted);
            }
            // unitIds must stay at index 0 and datePeriod at index 1 to match
            // OnBeginFetchDailyScoreCardCollection.
            base.InvokeAsync(this.onBeginFetchDailyScoreCardCollectionDelegate, new object[] {
                        unitIds,
                        datePeriod}, this.onEndFetchDailyScoreCardCollectionDelegate, this.onFetchDailyScoreCardCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDailyRangeScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyRangeScoreCardCollection(unitIds, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailyRangeScoreCardCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyRangeScoreCardCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDailyRangeScoreCardCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            // fromDate sits at index 1 and toDate at index 2. Both are DateTime, so swapping them
            // in the Async method's array would not fail any cast. It would silently send the
            // range reversed.
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchDailyRangeScoreCardCollection(unitIds, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchDailyRangeScoreCardCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDailyRangeScoreCardCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDailyRangeScoreCardCollectionCompleted(object state) {
            if ((this.FetchDailyRangeScoreCardCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyRangeScoreCardCollectionCompleted(this, new FetchDailyRangeScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDailyRangeScoreCardCollectionAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDailyRangeScoreCardCollectionAsync(unitIds, fromDate, toDate, null);
        }
        
        /// <remarks/>
        public void FetchDailyRangeScoreCardCollectionAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDailyRangeScoreCardCollectionDelegate == null)) {
                this.onBeginFetchDailyRangeScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDailyRangeScoreCardCollection);
            }
            if ((this.onEndFetchDailyRangeScoreCardCollectionDelegate == null)) {
                this.onEndFetchDailyRangeScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDailyRangeScoreCardCollection);
            }
            if ((this.onFetchDailyRangeScoreCardCollectionCompletedDelegate == null)) {
                this.onFetchDailyRangeScoreCardCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyRangeScoreCardCollectionCompleted);
            }
            // The order must be unitIds, fromDate, toDate. Only the position, not the type, tells
            // the two dates apart on the reading side.
            base.InvokeAsync(this.onBeginFetchDailyRangeScoreCardCollectionDelegate, new object[] {
                        unitIds,
                        fromDate,
                        toDate}, this.onEndFetchDailyRangeScoreCardCollectionDelegate, this.onFetchDailyRangeScoreCardCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPreviousDailyScoreCard(long unitId, System.DateTime lastDatePeriod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPreviousDailyScoreCard(unitId, lastDatePeriod, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPreviousDailyScoreCard(System.IAsyncResult result) {
            return base.Channel.EndFetchPreviousDailyScoreCard(result);
        }
        
        private System.IAsyncResult OnBeginFetchPreviousDailyScoreCard(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // unitId was boxed as long and lastDatePeriod as DateTime. Each must be unboxed as
            // exactly that type.
            long unitId = ((long)(inValues[0]));
            System.DateTime lastDatePeriod = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchPreviousDailyScoreCard(unitId, lastDatePeriod, callback, asyncState);
        }
        
        private object[] OnEndFetchPreviousDailyScoreCard(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPreviousDailyScoreCard(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchPreviousDailyScoreCardCompleted(object state) {
            if ((this.FetchPreviousDailyScoreCardCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPreviousDailyScoreCardCompleted(this, new FetchPreviousDailyScoreCardCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPreviousDailyScoreCardAsync(long unitId, System.DateTime lastDatePeriod) {
            this.FetchPreviousDailyScoreCardAsync(unitId, lastDatePeriod, null);
        }
        
        /// <remarks/>
        public void FetchPreviousDailyScoreCardAsync(long unitId, System.DateTime lastDatePeriod, object userState) {
            if ((this.onBeginFetchPreviousDailyScoreCardDelegate == null)) {
                this.onBeginFetchPreviousDailyScoreCardDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPreviousDailyScoreCard);
            }
            if ((this.onEndFetchPreviousDailyScoreCardDelegate == null)) {
                this.onEndFetchPreviousDailyScoreCardDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPreviousDailyScoreCard);
            }
            if ((this.onFetchPreviousDailyScoreCardCompletedDelegate == null)) {
                this.onFetchPreviousDailyScoreCardCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPreviousDailyScoreCardCompleted);
            }
            // This order must match OnBeginFetchPreviousDailyScoreCard, which reads unitId at
            // index 0 and lastDatePeriod at index 1.
            base.InvokeAsync(this.onBeginFetchPreviousDailyScoreCardDelegate, new object[] {
                        unitId,
                        lastDatePeriod}, this.onEndFetchPreviousDailyScoreCardDelegate, this.onFetchPreviousDailyScoreCardCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The arguments go to the channel in the order unitIds, companyId, weekNumber. companyId
        /// and weekNumber are both int, so swapping them would compile and still send the wrong
        /// values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchWeeklyScoreCardCollection(System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int weekNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchWeeklyScoreCardCollection(unitIds, companyId, weekNumber, callback, asyncState);
        }
    }
}
