namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Returns before the call completes. The outcome is delivered only through the completion
        /// delegate, with userState handed back to let the caller match it to this request.
        /// </summary>
        public void FetchStatusDurationCollectionAsync(long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchStatusDurationCollectionDelegate == null)) {
                this.onBeginFetchStatusDurationCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchStatusDurationCollection);
            }
            if ((this.onEndFetchStatusDurationCollectionDelegate == null)) {
                this.onEndFetchStatusDurationCollectionDelegate = new EndOperationDelegate(this.OnEndFetchStatusDurationCollection);
            }
            if ((this.onFetchStatusDurationCollectionCompletedDelegate == null)) {
                this.onFetchStatusDurationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusDurationCollectionCompleted);
            }
            // The position of each value in this array is the contract with
            // OnBeginFetchStatusDurationCollection, which reads the values back by index.
            // Reordering or inserting a parameter means changing both places together.
            base.InvokeAsync(this.onBeginFetchStatusDurationCollectionDelegate, new object[] {
                        unitId,
                        bandedField,
                        fromDate,
                        toDate}, this.onEndFetchStatusDurationCollectionDelegate, this.onFetchStatusDurationCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// EditorBrowsable Advanced hides the Begin/End pair from code completion in most editors,
        /// which steers callers to the event-based ...Async methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriverHoursForPeriod(int companyId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, System.AsyncCallback callback, object asyncState) {
            // Reading Channel creates the underlying channel on first use. Every operation in this
            // class shares that one channel.
            return base.Channel.BeginFetchDriverHoursForPeriod(companyId, driverIds, beginsOnDate, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriverHoursForPeriod(System.IAsyncResult result) {
            // The result passed in must be the IAsyncResult returned by the matching Begin call on
            // this client. OnEndFetchDriverHoursForPeriod always supplies it.
            return base.Channel.EndFetchDriverHoursForPeriod(result);
        }
        private System.IAsyncResult OnBeginFetchDriverHoursForPeriod(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // These indexes and casts must match the order and types in the array built by
            // FetchDriverHoursForPeriodAsync. Unboxing is exact, so reading a boxed int as long,
            // or the reverse, throws InvalidCastException instead of converting.
            int companyId = ((int)(inValues[0]));
            // Casting null to a reference type succeeds, so a null driverIds reaches the channel
            // unchanged and is not rejected here. The collection is passed by reference, not
            // duplicated, at this point.
            System.Collections.ObjectModel.ObservableCollection<long> driverIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            System.DateTime beginsOnDate = ((System.DateTime)(inValues[2]));
            // The cast to IDataService is needed because the Begin and End methods are explicit
            // interface implementations, reachable only through the interface. Calling
            // base.Channel directly would also work but would bypass those members.
            return ((IDataService)(this)).BeginFetchDriverHoursForPeriod(companyId, driverIds, beginsOnDate, callback, asyncState);
        }
        private object[] OnEndFetchDriverHoursForPeriod(System.IAsyncResult result) {
            // Any exception thrown by End is caught by ClientBase and delivered as Error on the
            // completed event. It never reaches the code that called
            // FetchDriverHoursForPeriodAsync.
            string retVal = ((IDataService)(this)).EndFetchDriverHoursForPeriod(result);
            // This single-element array becomes e.Results and is passed unchanged to the completed
            // event args. The result must stay at position 0.
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// InvokeAsync posts this through the SendOrPostCallback, normally on the synchronization
        /// context captured when the call started. Handlers can therefore touch objects owned by
        /// that context. With no subscriber, the result and any error are dropped without notice.
        /// </summary>
        private void OnFetchDriverHoursForPeriodCompleted(object state) {
            if ((this.FetchDriverHoursForPeriodCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs built by ClientBase. A fault or
                // communication error from the End call arrives in Error rather than being thrown
                // here, so handlers must check Error and Cancelled before reading the result.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed through in the order the
                // event args constructor expects. Reordering them would still compile wherever the
                // types happen to line up.
                this.FetchDriverHoursForPeriodCompleted(this, new FetchDriverHoursForPeriodCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchDriverHoursForPeriodAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate) {
            // A null userState means the completed event cannot tell concurrent calls of this
            // operation apart. Use the overload that takes userState when several may be
            // outstanding.
            this.FetchDriverHoursForPeriodAsync(companyId, driverIds, beginsOnDate, null);
        }
        public void FetchDriverHoursForPeriodAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, object userState) {
            // The three delegates are created on the first call and reused afterwards. The null
            // checks are not locked, so two threads making the first call together may each build
            // an equivalent delegate, and the last assignment stays.
            if ((this.onBeginFetchDriverHoursForPeriodDelegate == null)) {
                this.onBeginFetchDriverHoursForPeriodDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverHoursForPeriod);
            }
            if ((this.onEndFetchDriverHoursForPeriodDelegate == null)) {
                this.onEndFetchDriverHoursForPeriodDelegate = new EndOperationDelegate(this.OnEndFetchDriverHoursForPeriod);
            }
            if ((this.onFetchDriverHoursForPeriodCompletedDelegate == null)) {
                this.onFetchDriverHoursForPeriodCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverHoursForPeriodCompleted);
            }
            // Array order is companyId, driverIds, beginsOnDate, matching indexes 0 to 2 in
            // OnBeginFetchDriverHoursForPeriod.
            base.InvokeAsync(this.onBeginFetchDriverHoursForPeriodDelegate, new object[] {
                        companyId,
                        driverIds,
                        beginsOnDate}, this.onEndFetchDriverHoursForPeriodDelegate, this.onFetchDriverHoursForPeriodCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriverWorkingPattern(long driverId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverWorkingPattern(driverId, fromDate, toDate, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriverWorkingPattern(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverWorkingPattern(result);
        }
        private System.IAsyncResult OnBeginFetchDriverWorkingPattern(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The public overload's parameter is long, so the boxed value is always a long, even
            // when a caller passes an int literal. That is why the exact unbox here cannot fail.
            long driverId = ((long)(inValues[0]));
            // fromDate and toDate are both DateTime at indexes 1 and 2. A swap here would not
            // throw and would silently invert the range sent to the service.
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchDriverWorkingPattern(driverId, fromDate, toDate, callback, asyncState);
        }
        private object[] OnEndFetchDriverWorkingPattern(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriverWorkingPattern(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchDriverWorkingPatternCompleted(object state) {
            if ((this.FetchDriverWorkingPatternCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Same pass-through as the other completion handlers. The handler for this
                // operation runs only if FetchDriverWorkingPatternCompleted has a subscriber at
                // the moment of completion.
                this.FetchDriverWorkingPatternCompleted(this, new FetchDriverWorkingPatternCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchDriverWorkingPatternAsync(long driverId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDriverWorkingPatternAsync(driverId, fromDate, toDate, null);
        }
        public void FetchDriverWorkingPatternAsync(long driverId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDriverWorkingPatternDelegate == null)) {
                this.onBeginFetchDriverWorkingPatternDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverWorkingPattern);
            }
            if ((this.onEndFetchDriverWorkingPatternDelegate == null)) {
                this.onEndFetchDriverWorkingPatternDelegate = new EndOperationDelegate(this.OnEndFetchDriverWorkingPattern);
            }
            if ((this.onFetchDriverWorkingPatternCompletedDelegate == null)) {
                this.onFetchDriverWorkingPatternCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverWorkingPatternCompleted);
            }
            // Array order is driverId, fromDate, toDate, matching the indexes read back in
            // OnBeginFetchDriverWorkingPattern. Both dates share a type, so swapping them compiles
            // and runs without error.
            base.InvokeAsync(this.onBeginFetchDriverWorkingPatternDelegate, new object[] {
                        driverId,
                        fromDate,
                        toDate}, this.onEndFetchDriverWorkingPatternDelegate, this.onFetchDriverWorkingPatternCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriverDailyEventDuration(long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDailyEventDuration(driverId, forDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriverDailyEventDuration(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDailyEventDuration(result);
        }
        
        private System.IAsyncResult OnBeginFetchDriverDailyEventDuration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long driverId = ((long)(inValues[0]));
            System.DateTime forDate = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDriverDailyEventDuration(driverId, forDate, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverDailyEventDuration(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriverDailyEventDuration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDriverDailyEventDurationCompleted(object state) {
            if ((this.FetchDriverDailyEventDurationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDailyEventDurationCompleted(this, new FetchDriverDailyEventDurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDriverDailyEventDurationAsync(long driverId, System.DateTime forDate) {
            this.FetchDriverDailyEventDurationAsync(driverId, forDate, null);
        }
        
        public void FetchDriverDailyEventDurationAsync(long driverId, System.DateTime forDate, object userState) {
            if ((this.onBeginFetchDriverDailyEventDurationDelegate == null)) {
                this.onBeginFetchDriverDailyEventDurationDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverDailyEventDuration);
            }
            if ((this.onEndFetchDriverDailyEventDurationDelegate == null)) {
                this.onEndFetchDriverDailyEventDurationDelegate = new EndOperationDelegate(this.OnEndFetchDriverDailyEventDuration);
            }
            if ((this.onFetchDriverDailyEventDurationCompletedDelegate == null)) {
                this.onFetchDriverDailyEventDurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDailyEventDurationCompleted);
            }
            // Two values, driverId then forDate, read back at indexes 0 and 1 by
            // OnBeginFetchDriverDailyEventDuration.
            base.InvokeAsync(this.onBeginFetchDriverDailyEventDurationDelegate, new object[] {
                        driverId,
                        forDate}, this.onEndFetchDriverDailyEventDurationDelegate, this.onFetchDriverDailyEventDurationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDriverHoursDetailCollection(long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverHoursDetailCollection(driverId, forDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDriverHoursDetailCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverHoursDetailCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDriverHoursDetailCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long driverId = ((long)(inValues[0]));
            System.DateTime forDate = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDriverHoursDetailCollection(driverId, forDate, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverHoursDetailCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDriverHoursDetailCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDriverHoursDetailCollectionCompleted(object state) {
            if ((this.FetchDriverHoursDetailCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverHoursDetailCollectionCompleted(this, new FetchDriverHoursDetailCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDriverHoursDetailCollectionAsync(long driverId, System.DateTime forDate) {
            this.FetchDriverHoursDetailCollectionAsync(driverId, forDate, null);
        }
        
        public void FetchDriverHoursDetailCollectionAsync(long driverId, System.DateTime forDate, object userState) {
            if ((this.onBeginFetchDriverHoursDetailCollectionDelegate == null)) {
                this.onBeginFetchDriverHoursDetailCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverHoursDetailCollection);
            }
            if ((this.onEndFetchDriverHoursDetailCollectionDelegate == null)) {
                this.onEndFetchDriverHoursDetailCollectionDelegate = new EndOperationDelegate(this.OnEndFetchDriverHoursDetailCollection);
            }
            if ((this.onFetchDriverHoursDetailCollectionCompletedDelegate == null)) {
                this.onFetchDriverHoursDetailCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverHoursDetailCollectionCompleted);
            }
            // Same order as the daily event duration call: driverId, then forDate.
            // OnBeginFetchDriverHoursDetailCollection reads them in that order.
            base.InvokeAsync(this.onBeginFetchDriverHoursDetailCollectionDelegate, new object[] {
                        driverId,
                        forDate}, this.onEndFetchDriverHoursDetailCollectionDelegate, this.onFetchDriverHoursDetailCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchFuelTypeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFuelTypeCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchFuelTypeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchFuelTypeCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchFuelTypeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is boxed as int by FetchFuelTypeCollectionAsync, so it must be unboxed as
            // int. Widening the public parameter to long without changing this cast would throw at
            // runtime.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchFuelTypeCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchFuelTypeCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchFuelTypeCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchFuelTypeCollectionCompleted(object state) {
            if ((this.FetchFuelTypeCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchFuelTypeCollectionCompleted(this, new FetchFuelTypeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchFuelTypeCollectionAsync(int companyId) {
            this.FetchFuelTypeCollectionAsync(companyId, null);
        }
        
        public void FetchFuelTypeCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchFuelTypeCollectionDelegate == null)) {
                this.onBeginFetchFuelTypeCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchFuelTypeCollection);
            }
            if ((this.onEndFetchFuelTypeCollectionDelegate == null)) {
                this.onEndFetchFuelTypeCollectionDelegate = new EndOperationDelegate(this.OnEndFetchFuelTypeCollection);
            }
            if ((this.onFetchFuelTypeCollectionCompletedDelegate == null)) {
                this.onFetchFuelTypeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFuelTypeCollectionCompleted);
            }
            // A one-element array, still required because InvokeAsync always takes an object
            // array. The begin delegate reads companyId from index 0.
            base.InvokeAsync(this.onBeginFetchFuelTypeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchFuelTypeCollectionDelegate, this.onFetchFuelTypeCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchFuelType(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFuelType(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchFuelType(System.IAsyncResult result) {
            return base.Channel.EndFetchFuelType(result);
        }
        
        private System.IAsyncResult OnBeginFetchFuelType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id is boxed as long by FetchFuelTypeAsync, so it must be unboxed as long.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchFuelType(id, callback, asyncState);
        }
        
        private object[] OnEndFetchFuelType(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchFuelType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchFuelTypeCompleted(object state) {
            if ((this.FetchFuelTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchFuelTypeCompleted(this, new FetchFuelTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchFuelTypeAsync(long id) {
            this.FetchFuelTypeAsync(id, null);
        }

        public void FetchFuelTypeAsync(long id, object userState) {
            if ((this.onBeginFetchFuelTypeDelegate == null)) {
                this.onBeginFetchFuelTypeDelegate = new BeginOperationDelegate(this.OnBeginFetchFuelType);
            }
            if ((this.onEndFetchFuelTypeDelegate == null)) {
                this.onEndFetchFuelTypeDelegate = new EndOperationDelegate(this.OnEndFetchFuelType);
            }
            if ((this.onFetchFuelTypeCompletedDelegate == null)) {
                this.onFetchFuelTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFuelTypeCompleted);
            }
            // A single boxed long, read back by OnBeginFetchFuelType at index 0.
            base.InvokeAsync(this.onBeginFetchFuelTypeDelegate, new object[] {
                        id}, this.onEndFetchFuelTypeDelegate, this.onFetchFuelTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveFuelType(Pelratia.AdvancedServices.Fuel.FuelType fuelType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFuelType(fuelType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveFuelType(System.IAsyncResult result) {
            return base.Channel.EndSaveFuelType(result);
        }
        
        private System.IAsyncResult OnBeginSaveFuelType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null fuelType passes this cast and is forwarded as is. Whatever happens to null is
            // decided by the channel and the service.
            Pelratia.AdvancedServices.Fuel.FuelType fuelType = ((Pelratia.AdvancedServices.Fuel.FuelType)(inValues[0]));
            return ((IDataService)(this)).BeginSaveFuelType(fuelType, callback, asyncState);
        }
        
        private object[] OnEndSaveFuelType(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveFuelType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveFuelTypeCompleted(object state) {
            if ((this.SaveFuelTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveFuelTypeCompleted(this, new SaveFuelTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveFuelTypeAsync(Pelratia.AdvancedServices.Fuel.FuelType fuelType) {
            this.SaveFuelTypeAsync(fuelType, null);
        }
        
        public void SaveFuelTypeAsync(Pelratia.AdvancedServices.Fuel.FuelType fuelType, object userState) {
            if ((this.onBeginSaveFuelTypeDelegate == null)) {
                this.onBeginSaveFuelTypeDelegate = new BeginOperationDelegate(this.OnBeginSaveFuelType);
            }
            if ((this.onEndSaveFuelTypeDelegate == null)) {
                this.onEndSaveFuelTypeDelegate = new EndOperationDelegate(this.OnEndSaveFuelType);
            }
            if ((this.onSaveFuelTypeCompletedDelegate == null)) {
                this.onSaveFuelTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFuelTypeCompleted);
            }
            // Holds a reference to fuelType. The object is not duplicated here, so later changes
            // to it by the caller may affect what is sent, depending on when the channel
            // serializes it.
            base.InvokeAsync(this.onBeginSaveFuelTypeDelegate, new object[] {
                        fuelType}, this.onEndSaveFuelTypeDelegate, this.onSaveFuelTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteFuelType(Pelratia.AdvancedServices.Fuel.FuelType fuelType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFuelType(fuelType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndDeleteFuelType(System.IAsyncResult result) {
            return base.Channel.EndDeleteFuelType(result);
        }
        
        private System.IAsyncResult OnBeginDeleteFuelType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Fuel.FuelType fuelType = ((Pelratia.AdvancedServices.Fuel.FuelType)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteFuelType(fuelType, callback, asyncState);
        }
        
        private object[] OnEndDeleteFuelType(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndDeleteFuelType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteFuelTypeCompleted(object state) {
            if ((this.DeleteFuelTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // A subscriber added after the call finishes does not receive this result, because
                // the check happens once, at completion time.
                this.DeleteFuelTypeCompleted(this, new DeleteFuelTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteFuelTypeAsync(Pelratia.AdvancedServices.Fuel.FuelType fuelType) {
            this.DeleteFuelTypeAsync(fuelType, null);
        }
        
        public void DeleteFuelTypeAsync(Pelratia.AdvancedServices.Fuel.FuelType fuelType, object userState) {
            if ((this.onBeginDeleteFuelTypeDelegate == null)) {
                this.onBeginDeleteFuelTypeDelegate = new BeginOperationDelegate(this.OnBeginDeleteFuelType);
            }
            if ((this.onEndDeleteFuelTypeDelegate == null)) {
                this.onEndDeleteFuelTypeDelegate = new EndOperationDelegate(this.OnEndDeleteFuelType);
            }
            if ((this.onDeleteFuelTypeCompletedDelegate == null)) {
                this.onDeleteFuelTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFuelTypeCompleted);
            }
            // Same shape as SaveFuelTypeAsync. The whole FuelType object is sent, not just its
            // identifier.
            base.InvokeAsync(this.onBeginDeleteFuelTypeDelegate, new object[] {
                        fuelType}, this.onEndDeleteFuelTypeDelegate, this.onDeleteFuelTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveFuelCostPosting(Pelratia.AdvancedServices.Fuel.CostPosting costPosting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFuelCostPosting(costPosting, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        long IDataService.EndSaveFuelCostPosting(System.IAsyncResult result) {
            return base.Channel.EndSaveFuelCostPosting(result);
        }
        
        private System.IAsyncResult OnBeginSaveFuelCostPosting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Fuel.CostPosting costPosting = ((Pelratia.AdvancedServices.Fuel.CostPosting)(inValues[0]));
            return ((IDataService)(this)).BeginSaveFuelCostPosting(costPosting, callback, asyncState);
        }
        
        private object[] OnEndSaveFuelCostPosting(System.IAsyncResult result) {
            // This operation returns a long, unlike the others here, which return strings. It is
            // boxed into the array, so the completed args must unbox it as long.
            long retVal = ((IDataService)(this)).EndSaveFuelCostPosting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveFuelCostPostingCompleted(object state) {
            if ((this.SaveFuelCostPostingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The args carry the boxed long produced by OnEndSaveFuelCostPosting in Results.
                this.SaveFuelCostPostingCompleted(this, new SaveFuelCostPostingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveFuelCostPostingAsync(Pelratia.AdvancedServices.Fuel.CostPosting costPosting) {
            this.SaveFuelCostPostingAsync(costPosting, null);
        }
        
        public void SaveFuelCostPostingAsync(Pelratia.AdvancedServices.Fuel.CostPosting costPosting, object userState) {
            if ((this.onBeginSaveFuelCostPostingDelegate == null)) {
                this.onBeginSaveFuelCostPostingDelegate = new BeginOperationDelegate(this.OnBeginSaveFuelCostPosting);
            }
            if ((this.onEndSaveFuelCostPostingDelegate == null)) {
                this.onEndSaveFuelCostPostingDelegate = new EndOperationDelegate(this.OnEndSaveFuelCostPosting);
            }
            if ((this.onSaveFuelCostPostingCompletedDelegate == null)) {
                this.onSaveFuelCostPostingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFuelCostPostingCompleted);
            }
            // The begin delegate reads the cost posting back from index 0. The service result
            // comes back as a long through OnEndSaveFuelCostPosting.
            base.InvokeAsync(this.onBeginSaveFuelCostPostingDelegate, new object[] {
                        costPosting}, this.onEndSaveFuelCostPostingDelegate, this.onSaveFuelCostPostingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchReportingGroup(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportingGroup(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchReportingGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchReportingGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchReportingGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxed as long to match the long parameter of FetchReportingGroupAsync.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchReportingGroup(id, callback, asyncState);
        }
        
        private object[] OnEndFetchReportingGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchReportingGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportingGroupCompleted(object state) {
            if ((this.FetchReportingGroupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportingGroupCompleted(this, new FetchReportingGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This convenience overload passes a null userState, so concurrent reporting group fetches
        /// cannot be told apart in the completed event.
        /// </summary>
        public void FetchReportingGroupAsync(long id) {
            this.FetchReportingGroupAsync(id, null);
        }
    }
}
